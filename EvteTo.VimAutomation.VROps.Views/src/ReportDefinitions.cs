/*
 * Wraps a collection of report definitions, converting between the schema collection and an array
 * of ReportDefinition views in both directions. The constructor that takes a client fills the view
 * from a received schema object, and ToSchemaObject builds a new schema object for sending.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
   using Schema.Http.Rest;
   using Spring.Rest.Client;
   using Schema = EvteTo.VimAutomation.VROps.Schema;

   [SchemaType(typeof(Schema.reportDefinitions))]
   public class ReportDefinitions : ViewBase {

      public ReportDefinitions(IRestOperations client, Schema.reportDefinitions schemaObject)
         : base(client) {
         PopulateFromSchemaObject(schemaObject);
      }

      public ReportDefinitions() {}

      protected void PopulateFromSchemaObject(Schema.reportDefinitions schemaObject) {
         base.PopulateFromSchemaObject(schemaObject);
         // Each element is converted on its own through FromSchemaObject and given this view's
         // Client, so each ReportDefinition in the array carries the same client as the
         // collection.
         this.Reportdefinition = ConvertArray<Schema.reportDefinition, ReportDefinition>(schemaObject.reportdefinition, (x) => FromSchemaObject<ReportDefinition>(this.Client, x));
      }

      protected void PopulateSchemaObject(Schema.reportDefinitions schemaObject) {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.reportdefinition = ConvertArray<ReportDefinition, Schema.reportDefinition>(this.Reportdefinition, ToSchemaObject<Schema.reportDefinition>);
      }

      protected override object ToSchemaObject() {
         var schemaObject = new Schema.reportDefinitions();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      public ReportDefinition[] Reportdefinition { get; set; }

   }
}
