/*
 * Holds one key with its list of string values, copied between the view and a schema
 * keyValuesEntry.
 */
using System.Xml.Serialization;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.keyValuesEntry))]
   public  class KeyValuesEntry : ViewBase
   {
      public KeyValuesEntry(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.keyValuesEntry schemaObject)
         : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }

      public KeyValuesEntry()
      {      
      }

      protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.keyValuesEntry schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
            Key = schemaObject.key;
            // Values is assigned by reference, so the view and the schema object share one string
            // array. Changing an element through either is seen by both, but replacing the whole
            // array on one side is not.
            Values = schemaObject.values;
      }

      protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.keyValuesEntry schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.key = Key;
         // On writing, the same array reference is handed to the schema object, so the two stay
         // linked in the same way.
         schemaObject.values = Values;
      }

      protected override object ToSchemaObject()
      {
         EvteTo.VimAutomation.VROps.Schema.keyValuesEntry schemaObject = new EvteTo.VimAutomation.VROps.Schema.keyValuesEntry();
         PopulateSchemaObject(schemaObject);
         
         return schemaObject;
      }

         public string Key { set; get; }
         public string[] Values { set; get; }
   }
}
