/*
 * Wraps a schema impersonateuserrequest whose single field, the user name, is copied to Username
 * when read and back into a new schema object when written.
 */
using System.Xml.Serialization;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.impersonateuserrequest))]
   public  class Impersonateuserrequest : ViewBase
   {
      public Impersonateuserrequest(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.impersonateuserrequest schemaObject)
         : base(client)
      {
         // Runs after base(client) and resolves to this class's overload because the argument is
         // typed as impersonateuserrequest.
         PopulateFromSchemaObject(schemaObject);
      }

      public Impersonateuserrequest()
      {      
      }

      protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.impersonateuserrequest schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         Username = schemaObject.username;
      }

      protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.impersonateuserrequest schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.username = Username;
      }

      protected override object ToSchemaObject()
      {
         EvteTo.VimAutomation.VROps.Schema.impersonateuserrequest schemaObject = new EvteTo.VimAutomation.VROps.Schema.impersonateuserrequest();
         PopulateSchemaObject(schemaObject);
         
         return schemaObject;
      }

      /// <summary>
      /// There is no null or empty check; whatever string is set is written back as is.
      /// </summary>
      public string Username { set; get; }
   }
}
