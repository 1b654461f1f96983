using EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   /// <summary>
   /// A list of object ids sent in one request body, e.g. the alerts to modify or the related resources.
   /// </summary>
   [SchemaType(typeof(uuidvalues))]
   public class Uuidvalues : ViewBase
   {
      public Uuidvalues(IRestOperations client, uuidvalues schemaObject) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }
      public Uuidvalues()
      {
      }

      protected void PopulateFromSchemaObject(uuidvalues schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         Uuids = schemaObject.uuids;
      }

      protected void PopulateSchemaObject(uuidvalues schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.uuids = Uuids;
      }
      protected override object ToSchemaObject() {
         uuidvalues schemaObject = new uuidvalues();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      ///<summary>
      /// Gets or sets the ids.
      ///</summary>
      public string[] Uuids { get; set; }

   }
}
