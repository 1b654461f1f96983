/*
 * Represents one report schedule as an editable view. The constructor that takes a client copies
 * every field from a received schema object, and ToSchemaObject copies them back into a new schema
 * object. The delete and update operations fill their URI templates from these fields, so
 * ReportDefinitionId, and for deletes also Id, must be set before calling them. Each operation
 * comes in three forms: async with a cancellation token, async without one, and synchronous. All
 * three forms build the same request.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
   using System;
   using System.Threading;
   using System.Threading.Tasks;
   using System.Xml;
   using Schema.Http.Rest;
   using Spring.Rest.Client;
   using Schema = EvteTo.VimAutomation.VROps.Schema;

   [SchemaType(typeof(Schema.reportSchedule))]
   public class ReportSchedule : ViewBase {

      public ReportSchedule(IRestOperations client, Schema.reportSchedule schemaObject)
         : base(client) {
         PopulateFromSchemaObject(schemaObject);
      }

      /// <summary>
      /// Passes no client to the base, unlike the other constructor, and leaves every property at
      /// its default value.
      /// </summary>
      public ReportSchedule() {}

      protected void PopulateFromSchemaObject(Schema.reportSchedule schemaObject) {
         // The base class fills its own fields first. The lines below copy this type's fields, and
         // TraversalSpec is the only field wrapped as its own view, sharing this Client.
         base.PopulateFromSchemaObject(schemaObject);
         this.ResourceId = schemaObject.resourceId;
         this.TraversalSpec = FromSchemaObject<TraversalSpec>(this.Client, schemaObject.traversalSpec);
         this.StartDate = schemaObject.startDate;
         this.WeekOfMonth = schemaObject.weekOfMonth;
         this.ReportScheduleType = schemaObject.reportScheduleType;
         this.DaysOfTheWeek = schemaObject.daysOfTheWeek;
         this.StartHour = schemaObject.startHour;
         // Each Specified flag is copied separately from its value. Setting StartHour, Recurrence
         // or DayOfTheMonth does not change the matching flag, so a caller who changes one of
         // these ints must set its flag as well.
         this.StartHourSpecified = schemaObject.startHourSpecified;
         this.Recurrence = schemaObject.recurrence;
         this.RecurrenceSpecified = schemaObject.recurrenceSpecified;
         this.DayOfTheMonth = schemaObject.dayOfTheMonth;
         this.DayOfTheMonthSpecified = schemaObject.dayOfTheMonthSpecified;
         this.EmailAddresses = schemaObject.emailAddresses;
         this.RelativePath = schemaObject.relativePath;
         // Any and AnyAttr hold extra XML elements and attributes. The arrays are assigned by
         // reference, so the view and the schema object share the same array instances.
         this.Any = schemaObject.Any;
         this.Id = schemaObject.id;
         this.ReportDefinitionId = schemaObject.reportDefinitionId;
         this.AnyAttr = schemaObject.AnyAttr;
      }

      protected void PopulateSchemaObject(Schema.reportSchedule schemaObject) {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.resourceId = this.ResourceId;
         // Every other line mirrors PopulateFromSchemaObject. A new property must be added to both
         // methods, or it will be lost in one direction.
         schemaObject.traversalSpec = ToSchemaObject<Schema.traversalSpec>(this.TraversalSpec);
         schemaObject.startDate = this.StartDate;
         schemaObject.weekOfMonth = this.WeekOfMonth;
         schemaObject.reportScheduleType = this.ReportScheduleType;
         schemaObject.daysOfTheWeek = this.DaysOfTheWeek;
         schemaObject.startHour = this.StartHour;
         schemaObject.startHourSpecified = this.StartHourSpecified;
         schemaObject.recurrence = this.Recurrence;
         schemaObject.recurrenceSpecified = this.RecurrenceSpecified;
         schemaObject.dayOfTheMonth = this.DayOfTheMonth;
         schemaObject.dayOfTheMonthSpecified = this.DayOfTheMonthSpecified;
         schemaObject.emailAddresses = this.EmailAddresses;
         schemaObject.relativePath = this.RelativePath;
         schemaObject.Any = this.Any;
         schemaObject.id = this.Id;
         schemaObject.reportDefinitionId = this.ReportDefinitionId;
         schemaObject.AnyAttr = this.AnyAttr;
      }

      /// <summary>
      /// Creates a new schema object on each call from the view's current values.
      /// </summary>
      protected override object ToSchemaObject() {
         var schemaObject = new Schema.reportSchedule();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      public string ResourceId { get; set; }

      public TraversalSpec TraversalSpec { get; set; }

      public string StartDate { get; set; }

      public string WeekOfMonth { get; set; }

      public string ReportScheduleType { get; set; }

      public string DaysOfTheWeek { get; set; }

      public int StartHour { get; set; }

      public bool StartHourSpecified { get; set; }

      public int Recurrence { get; set; }

      public bool RecurrenceSpecified { get; set; }

      public int DayOfTheMonth { get; set; }

      public bool DayOfTheMonthSpecified { get; set; }

      public string EmailAddresses { get; set; }

      public string RelativePath { get; set; }

      public XmlElement[] Any { get; set; }

      public string Id { get; set; }

      public string ReportDefinitionId { get; set; }

      public XmlAttribute[] AnyAttr { get; set; }

      [EmitterInfo("Href", "/api/reportdefinitions/{id}/schedules/{scheduleId}")]
      [EmitterInfo("Operation", "Delete")]
      public async Task DeleteScheduleAsync(System.Threading.CancellationToken cancellationToken) {
         // The id placeholder comes from ReportDefinitionId and scheduleId from Id. For example,
         // ReportDefinitionId "r1" and Id "s7" would fill the template as
         // ./api/reportdefinitions/r1/schedules/s7.
         var uriTemplateParameters = new Params();
         AddTemplateArgument(uriTemplateParameters, "id", this.ReportDefinitionId);
         AddTemplateArgument(uriTemplateParameters, "scheduleId", this.Id);
         // No body is sent and nothing is returned. The token is passed through so the request can
         // be cancelled.
         await ExchangeAsync("./api/reportdefinitions/{id}/schedules/{scheduleId}", Spring.Http.HttpMethod.DELETE, null, uriTemplateParameters, cancellationToken);
      }
      
      [EmitterInfo("Href", "/api/reportdefinitions/{id}/schedules/{scheduleId}")]
      [EmitterInfo("Operation", "Delete")]
      public async Task DeleteScheduleAsync() {
         var uriTemplateParameters = new Params();
         AddTemplateArgument(uriTemplateParameters, "id", this.ReportDefinitionId);
         AddTemplateArgument(uriTemplateParameters, "scheduleId", this.Id);
         // Sends the same DELETE as the overload that takes a token, but without cancellation.
         await ExchangeAsync("./api/reportdefinitions/{id}/schedules/{scheduleId}", Spring.Http.HttpMethod.DELETE, null, uriTemplateParameters);
      }

      [EmitterInfo("Href", "/api/reportdefinitions/{id}/schedules/{scheduleId}")]
      [EmitterInfo("Operation", "Delete")]
      public void DeleteSchedule() {
         var uriTemplateParameters = new Params();
         AddTemplateArgument(uriTemplateParameters, "id", this.ReportDefinitionId);
         AddTemplateArgument(uriTemplateParameters, "scheduleId", this.Id);
         // Synchronous form, which calls Exchange without await.
         Exchange("./api/reportdefinitions/{id}/schedules/{scheduleId}", Spring.Http.HttpMethod.DELETE, null, uriTemplateParameters);
      }
      
      [EmitterInfo("Href", "/api/reportdefinitions/{id}/schedules")]
      [EmitterInfo("Operation", "Put")]
      public async Task<ReportSchedule> UpdateReportScheduleAsync(System.Threading.CancellationToken cancellationToken) {
         // Only the definition id goes into the URI. The schedule's own Id travels inside the
         // body, which ToSchemaObject builds from this view.
         var uriTemplateParameters = new Params();
         AddTemplateArgument(uriTemplateParameters, "id", this.ReportDefinitionId);
         // The response is wrapped as a new ReportSchedule on the same Client and returned. This
         // instance is not updated, so callers must use the returned object to see what the
         // response carried.
         var response = FromSchemaObject<global::EvteTo.VimAutomation.VROps.Views.ReportSchedule>(this.Client, await ExchangeForMessageAsync<global::EvteTo.VimAutomation.VROps.Schema.reportSchedule>("./api/reportdefinitions/{id}/schedules", Spring.Http.HttpMethod.PUT, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.reportSchedule>(this), uriTemplateParameters, cancellationToken));
         return response;
      }
      
      [EmitterInfo("Href", "/api/reportdefinitions/{id}/schedules")]
      [EmitterInfo("Operation", "Put")]
      public async Task<ReportSchedule> UpdateReportScheduleAsync() {
         var uriTemplateParameters = new Params();
         AddTemplateArgument(uriTemplateParameters, "id", this.ReportDefinitionId);
         // Sends the same PUT as the overload that takes a token, but without cancellation.
         var response = FromSchemaObject<global::EvteTo.VimAutomation.VROps.Views.ReportSchedule>(this.Client, await ExchangeForMessageAsync<global::EvteTo.VimAutomation.VROps.Schema.reportSchedule>("./api/reportdefinitions/{id}/schedules", Spring.Http.HttpMethod.PUT, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.reportSchedule>(this), uriTemplateParameters));
         return response;
      }

      [EmitterInfo("Href", "/api/reportdefinitions/{id}/schedules")]
      [EmitterInfo("Operation", "Put")]
      public ReportSchedule UpdateReportSchedule() {
         var uriTemplateParameters = new Params();
         AddTemplateArgument(uriTemplateParameters, "id", this.ReportDefinitionId);
         // ExchangeForMessage is called without await, and its schema object is converted directly
         // into the returned view.
         var response = FromSchemaObject<global::EvteTo.VimAutomation.VROps.Views.ReportSchedule>(this.Client, ExchangeForMessage<global::EvteTo.VimAutomation.VROps.Schema.reportSchedule>("./api/reportdefinitions/{id}/schedules", Spring.Http.HttpMethod.PUT, ToSchemaObject<global::EvteTo.VimAutomation.VROps.Schema.reportSchedule>(this), uriTemplateParameters));
         return response;
      }
   }
}
