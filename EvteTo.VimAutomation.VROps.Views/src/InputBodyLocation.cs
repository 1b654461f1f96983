/*
 * Holds a line and column position within an input body, copied as ints between the view and its
 * schema object in both directions.
 */
using System.Xml.Serialization;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.inputBodyLocation))]
   public  class InputBodyLocation : ViewBase
   {
      public InputBodyLocation(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.inputBodyLocation schemaObject)
         : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }

      public InputBodyLocation()
      {      
      }

      protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.inputBodyLocation schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         // Both numbers are copied as given with no range check, so 0 or negative values pass
         // through; whether counting starts at 0 or 1 depends on whatever produced the schema
         // object.
         LineNumber = schemaObject.lineNumber;
         ColumnNumber = schemaObject.columnNumber;
      }

      protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.inputBodyLocation schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.lineNumber = LineNumber;
         schemaObject.columnNumber = ColumnNumber;
      }

      protected override object ToSchemaObject()
      {
         EvteTo.VimAutomation.VROps.Schema.inputBodyLocation schemaObject = new EvteTo.VimAutomation.VROps.Schema.inputBodyLocation();
         // Both fields are ints written onto a fresh schema object, so later edits to this view do
         // not reach the returned object.
         PopulateSchemaObject(schemaObject);
         
         return schemaObject;
      }

      public int LineNumber { set; get; }
      public int ColumnNumber { set; get; }
   }
}
