/*
 * Represents a report definition and lets callers list, create and fetch its schedules on the
 * server. Its fields are copied to and from the schema class as in the other views. Nested
 * traversal specs and links become view objects built with Client. Every schedule call puts this
 * object's Id into the {id} placeholder of a path under /api/reportdefinitions. It then sends the
 * request through the inherited exchange helpers and wraps the schema reply in a new
 * ReportSchedule or ReportSchedules view. Each call comes in three forms: synchronous,
 * asynchronous with a cancellation token, and asynchronous without one. The token is the first
 * parameter so that the optional page arguments can still trail it.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
   using System;
   using System.Xml;
   using System.Xml.Serialization;
   using EvteTo.VimAutomation.VROps;
   using EvteTo.VimAutomation.VROps.Schema;
   using EvteTo.VimAutomation.VROps.Interop;
   using Spring.Http;
   using Spring.Rest.Client;

   [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.reportDefinition))]
   public class ReportDefinition : ViewBase
   {
      public ReportDefinition(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.reportDefinition schemaObject) : base(client)
      {
        this.PopulateFromSchemaObject(schemaObject);
      }

      public ReportDefinition() 
      {
      }
      
      protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.reportDefinition schemaObject)
      {
        // The base overload fills inherited state before this type's fields are copied.
        base.PopulateFromSchemaObject(schemaObject);

        Name = schemaObject.name;
        Description = schemaObject.description;
        // Subject is a string array and is assigned by reference, so the view and the schema
        // object share it.
        Subject = schemaObject.subject;
          {
            // Each schema traversal spec becomes its own TraversalSpec view built with Client.
            Traversalspecs = ConvertArray<EvteTo.VimAutomation.VROps.Schema.traversalSpec, TraversalSpec>(schemaObject.traversalspecs, x => FromSchemaObject<TraversalSpec>(Client, x));
          }
        LastRunTime = schemaObject.lastRunTime;
        // Each Specified flag is copied next to its value; the value and the flag are separate
        // properties, so setting LastRunTime or Active alone leaves its flag as it was.
        LastRunTimeSpecified = schemaObject.lastRunTimeSpecified;
        Owner = schemaObject.owner;
          {
            // Links are converted one element at a time into LinkTag views.
            Links = ConvertArray<EvteTo.VimAutomation.VROps.Schema.linkTag, LinkTag>(schemaObject.links, x => FromSchemaObject<LinkTag>(Client, x));
          }
        Any = schemaObject.Any;
        Id = schemaObject.id;
        CreationTime = schemaObject.creationTime;
        Active = schemaObject.active;
        ActiveSpecified = schemaObject.activeSpecified;
        AnyAttr = schemaObject.AnyAttr;
      }

      protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.reportDefinition schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);

        schemaObject.name = Name;
        schemaObject.description = Description;
        schemaObject.subject = Subject;
          {
            // Traversal specs go back through the generic ToSchemaObject so the schema object
            // holds schema types, not views.
            schemaObject.traversalspecs = ConvertArray<TraversalSpec, EvteTo.VimAutomation.VROps.Schema.traversalSpec>(Traversalspecs, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.traversalSpec>);
          }
        schemaObject.lastRunTime = LastRunTime;
        schemaObject.lastRunTimeSpecified = LastRunTimeSpecified;
        schemaObject.owner = Owner;
          {
            schemaObject.links = ConvertArray<LinkTag, EvteTo.VimAutomation.VROps.Schema.linkTag>(Links, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.linkTag>);
          }
        schemaObject.Any = Any;
        schemaObject.id = Id;
        schemaObject.creationTime = CreationTime;
        // Active and its flag are written together, mirroring the read side.
        schemaObject.active = Active;
        schemaObject.activeSpecified = ActiveSpecified;
        schemaObject.AnyAttr = AnyAttr;
      }
      
      protected override object ToSchemaObject()
      {
        // A new schema object is built on each call, so results already returned don't follow
        // later property changes.
        var schemaObject = new EvteTo.VimAutomation.VROps.Schema.reportDefinition();
        PopulateSchemaObject(schemaObject);
        return schemaObject;
      }

      public string Name { get; set; }
      public string Description { get; set; }
      public string[] Subject { get; set; }
      public TraversalSpec[] Traversalspecs { get; set; }
      public DateTime LastRunTime { get; set; }
      public bool LastRunTimeSpecified { get; set; }
      public string Owner { get; set; }
      public LinkTag[] Links { get; set; }
      public XmlElement[] Any { get; set; }
      public string Id { get; set; }
      public DateTime CreationTime { get; set; }
      public bool Active { get; set; }
      public bool ActiveSpecified { get; set; }
      public XmlAttribute[] AnyAttr { get; set; }
    
      [EmitterInfo("Href", "/api/reportdefinitions/{id}/schedules")]
      [EmitterInfo("Operation", "Get")]
      public ReportSchedules GetReportSchedules(int? page = null, int? pageSize = null)
      {
        // URI Template Arguments
        var uriParams = new Params();
        
        // Query Arguments
        AddQueryArgument(uriParams, "page", ConvertToString(page));
        AddQueryArgument(uriParams, "pageSize", ConvertToString(pageSize));
        // Id is not checked here; it fills the {id} placeholder as it stands.
        AddTemplateArgument(uriParams, "id", this.Id);

        // GET sends no body; the reply is read as a schema reportSchedules and wrapped with Client
        // into a ReportSchedules view.
        return FromSchemaObject<ReportSchedules>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.reportSchedules>("./api/reportdefinitions/{id}/schedules", HttpMethod.GET, null, uriParams));
      }

      [EmitterInfo("Href", "/api/reportdefinitions/{id}/schedules")]
      [EmitterInfo("Operation", "Get")]
      public async System.Threading.Tasks.Task<ReportSchedules> GetReportSchedulesAsync(System.Threading.CancellationToken cancellationToken, int? page = null, int? pageSize = null)
      {
        // URI Template Arguments
        var uriParams = new Params();
        
        // Query Arguments
        AddQueryArgument(uriParams, "page", ConvertToString(page));
        AddQueryArgument(uriParams, "pageSize", ConvertToString(pageSize));
        AddTemplateArgument(uriParams, "id", this.Id);

        // Same request as GetReportSchedules, with the token handed to the exchange so the wait
        // can be cancelled.
        return FromSchemaObject<ReportSchedules>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.reportSchedules>("./api/reportdefinitions/{id}/schedules", HttpMethod.GET, null, uriParams, cancellationToken));
      }
      
      [EmitterInfo("Href", "/api/reportdefinitions/{id}/schedules")]
      [EmitterInfo("Operation", "Get")]
      public async System.Threading.Tasks.Task<ReportSchedules> GetReportSchedulesAsync(int? page = null, int? pageSize = null)
      {
        // URI Template Arguments
        var uriParams = new Params();
        
        // Query Arguments
        AddQueryArgument(uriParams, "page", ConvertToString(page));
        AddQueryArgument(uriParams, "pageSize", ConvertToString(pageSize));
        AddTemplateArgument(uriParams, "id", this.Id);

        // Same request without a token.
        return FromSchemaObject<ReportSchedules>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.reportSchedules>("./api/reportdefinitions/{id}/schedules", HttpMethod.GET, null, uriParams));
      }
    
      [EmitterInfo("Href", "/api/reportdefinitions/{id}/schedules")]
      [EmitterInfo("Operation", "Post")]
      public ReportSchedule CreateReportSchedule(ReportSchedule input)
      {
        // URI Template Arguments
        var uriParams = new Params();
        
        // Only the id placeholder is filled; POST has no query arguments.
        AddTemplateArgument(uriParams, "id", this.Id);

        // The input schedule is converted to its schema form as the POST body, and the server's
        // reply comes back as a new ReportSchedule rather than being written into input.
        return FromSchemaObject<ReportSchedule>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.reportSchedule>("./api/reportdefinitions/{id}/schedules", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.reportSchedule>(input), uriParams));
      }

      [EmitterInfo("Href", "/api/reportdefinitions/{id}/schedules")]
      [EmitterInfo("Operation", "Post")]
      public async System.Threading.Tasks.Task<ReportSchedule> CreateReportScheduleAsync(System.Threading.CancellationToken cancellationToken, ReportSchedule input)
      {
        // URI Template Arguments
        var uriParams = new Params();
        
        AddTemplateArgument(uriParams, "id", this.Id);

        // The token is passed to the exchange; otherwise this matches CreateReportSchedule.
        return FromSchemaObject<ReportSchedule>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.reportSchedule>("./api/reportdefinitions/{id}/schedules", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.reportSchedule>(input), uriParams, cancellationToken));
      }

      [EmitterInfo("Href", "/api/reportdefinitions/{id}/schedules")]
      [EmitterInfo("Operation", "Post")]
      public async System.Threading.Tasks.Task<ReportSchedule> CreateReportScheduleAsync(ReportSchedule input)
      {
        // URI Template Arguments
        var uriParams = new Params();
        
        AddTemplateArgument(uriParams, "id", this.Id);

        // Same POST without a cancellation token.
        return FromSchemaObject<ReportSchedule>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.reportSchedule>("./api/reportdefinitions/{id}/schedules", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.reportSchedule>(input), uriParams));
      }
    
      [EmitterInfo("Href", "/api/reportdefinitions/{id}/schedules/{scheduleId}")]
      [EmitterInfo("Operation", "Get")]
      public ReportSchedule GetReportSchedule(string scheduleId)
      {
        // A null or empty scheduleId is rejected with ArgumentException before any request is
        // built, so no call reaches the server; for example, "" throws here.
        if (string.IsNullOrEmpty(scheduleId))
        {
          throw new ArgumentException("Parameter cannot be null or empty.", "scheduleId");
        }
        // URI Template Arguments
        var uriParams = new Params();
        
        AddTemplateArgument(uriParams, "id", this.Id);
        // Two template arguments fill the two placeholders in the path: {id} from this definition
        // and {scheduleId} from the argument.
        AddTemplateArgument(uriParams, "scheduleId", scheduleId);

        // GET sends no body and returns the single schedule wrapped with Client.
        return FromSchemaObject<ReportSchedule>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.reportSchedule>("./api/reportdefinitions/{id}/schedules/{scheduleId}", HttpMethod.GET, null, uriParams));
      }

      [EmitterInfo("Href", "/api/reportdefinitions/{id}/schedules/{scheduleId}")]
      [EmitterInfo("Operation", "Get")]
      public async System.Threading.Tasks.Task<ReportSchedule> GetReportScheduleAsync(System.Threading.CancellationToken cancellationToken, string scheduleId)
      {
        // The same scheduleId check as the synchronous version; it runs when the method is called,
        // before the first await.
        if (string.IsNullOrEmpty(scheduleId))
        {
          throw new ArgumentException("Parameter cannot be null or empty.", "scheduleId");
        }
        // URI Template Arguments
        var uriParams = new Params();
        
        AddTemplateArgument(uriParams, "id", this.Id);
        AddTemplateArgument(uriParams, "scheduleId", scheduleId);

        // The token is handed to the exchange for the single-schedule GET.
        return FromSchemaObject<ReportSchedule>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.reportSchedule>("./api/reportdefinitions/{id}/schedules/{scheduleId}", HttpMethod.GET, null, uriParams, cancellationToken));
      }
      
      [EmitterInfo("Href", "/api/reportdefinitions/{id}/schedules/{scheduleId}")]
      [EmitterInfo("Operation", "Get")]
      public async System.Threading.Tasks.Task<ReportSchedule> GetReportScheduleAsync(string scheduleId)
      {
        // The check runs before any request is made, as in the other two forms.
        if (string.IsNullOrEmpty(scheduleId))
        {
          throw new ArgumentException("Parameter cannot be null or empty.", "scheduleId");
        }
        // URI Template Arguments
        var uriParams = new Params();
        
        AddTemplateArgument(uriParams, "id", this.Id);
        AddTemplateArgument(uriParams, "scheduleId", scheduleId);

        // Same GET without a cancellation token.
        return FromSchemaObject<ReportSchedule>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.reportSchedule>("./api/reportdefinitions/{id}/schedules/{scheduleId}", HttpMethod.GET, null, uriParams));
      }
    
   }

}
