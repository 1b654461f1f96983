/*
 * Holds a list of report schedules. It converts the schema collection into an array of
 * ReportSchedule views on receipt and back into schema form for sending.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
   using Schema.Http.Rest;
   using Spring.Rest.Client;
   using Schema = EvteTo.VimAutomation.VROps.Schema;

   [SchemaType(typeof(Schema.reportSchedules))]
   public class ReportSchedules : ViewBase {

      public ReportSchedules(IRestOperations client, Schema.reportSchedules schemaObject)
         : base(client) {
         PopulateFromSchemaObject(schemaObject);
      }

      public ReportSchedules() {}

      protected void PopulateFromSchemaObject(Schema.reportSchedules schemaObject) {
         base.PopulateFromSchemaObject(schemaObject);
         // Each element gets this collection's Client and keeps its own ReportDefinitionId and Id.
         // Those are the values its DeleteSchedule and UpdateReportSchedule methods read, so the
         // elements can call them directly.
         this.Reportschedule = ConvertArray<Schema.reportSchedule, ReportSchedule>(schemaObject.reportschedule, (x) => FromSchemaObject<ReportSchedule>(this.Client, x));
      }

      protected void PopulateSchemaObject(Schema.reportSchedules schemaObject) {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.reportschedule = ConvertArray<ReportSchedule, Schema.reportSchedule>(this.Reportschedule, ToSchemaObject<Schema.reportSchedule>);
      }

      protected override object ToSchemaObject() {
         var schemaObject = new Schema.reportSchedules();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      public ReportSchedule[] Reportschedule { get; set; }

   }
}
