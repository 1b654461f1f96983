using System;
using System.Xml;
using Spring.Http;
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;
using EvteTo.VimAutomation.VROps;
using EvteTo.VimAutomation.VROps.Binding;
using EvteTo.VimAutomation.VROps.Views;

namespace EvteTo.VimAutomation.VROps.Views
{
   /// <summary>
   /// Controller for Alert Type.
   /// </summary>
   [SchemaType(typeof(alert))]
   public class Alert : ViewBase
   {

      /// <summary>
      /// The constructor converts REST application object into a schema object.
      /// </summary>
      /// <param name="client">REST client corresponding to our vROps instance.</param>
      /// <param name="schemaObject">REST schema object defining the controller.</param>
      public Alert(IRestOperations client, alert schemaObject) : base(client)
      {
         // The client must be set before the fields are filled in, because the Extension and link
         // views are built with it.
         PopulateFromSchemaObject(schemaObject);
      }
      
      /// <summary>
      /// This form has no client and a null AlertId, so the note operations only work once both are
      /// set.
      /// </summary>
      public Alert() { }

      protected void PopulateFromSchemaObject(alert schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         // The alert's fields are copied one to one; AlertId later becomes the path key for every
         // note request.
         AlertId = schemaObject.alertId;
         ResourceId = schemaObject.resourceId;
         AlertLevel = schemaObject.alertLevel;
         Type = schemaObject.type;
         SubType = schemaObject.subType;
         Status = schemaObject.status;
         // The four time values are longs and are copied as they are, with no conversion; a
         // missing element reads as 0.
         StartTimeUTC = schemaObject.startTimeUTC;
         CancelTimeUTC = schemaObject.cancelTimeUTC;
         UpdateTimeUTC = schemaObject.updateTimeUTC;
         SuspendUntilTimeUTC = schemaObject.suspendUntilTimeUTC;
         ControlState = schemaObject.controlState;
         StatKey = schemaObject.statKey;
         OwnerId = schemaObject.ownerId;
         AlertDefinitionId = schemaObject.alertDefinitionId;
         AlertDefinitionName = schemaObject.alertDefinitionName;
         // Extension is a single nested object, not an array, and is wrapped in its own view that
         // shares this client.
         Extension = FromSchemaObject<Extension>(Client, schemaObject.extension);
         Links = ConvertArray<EvteTo.VimAutomation.VROps.Schema.linkTag, LinkTag>(schemaObject.links, x => FromSchemaObject<LinkTag>(Client, x));
         Any = schemaObject.Any;
         AnyAttr = schemaObject.AnyAttr;
      }

      /// <summary>
      /// This must list the same fields as PopulateFromSchemaObject, or a field will be lost when
      /// the alert is sent back.
      /// </summary>
      protected void PopulateSchemaObject(alert schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.alertId = AlertId;
         schemaObject.resourceId = ResourceId;
         schemaObject.alertLevel = AlertLevel;
         schemaObject.type = Type;
         schemaObject.subType = SubType;
         schemaObject.status = Status;
         // There is no "specified" flag for these longs, so a value of 0 is always written out.
         schemaObject.startTimeUTC = StartTimeUTC;
         schemaObject.cancelTimeUTC = CancelTimeUTC;
         schemaObject.updateTimeUTC = UpdateTimeUTC;
         schemaObject.suspendUntilTimeUTC = SuspendUntilTimeUTC;
         schemaObject.controlState = ControlState;
         schemaObject.statKey = StatKey;
         schemaObject.ownerId = OwnerId;
         schemaObject.alertDefinitionId = AlertDefinitionId;
         schemaObject.alertDefinitionName = AlertDefinitionName;
         // The Extension view is turned back into its schema type.
         schemaObject.extension = ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.extension>(Extension);
         schemaObject.links = ConvertArray<LinkTag, EvteTo.VimAutomation.VROps.Schema.linkTag>(Links, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.linkTag>);
         schemaObject.Any = Any;
         schemaObject.AnyAttr = AnyAttr;
      }

      /// <summary>
      /// Always builds a new schema alert each time it is called.
      /// </summary>
      protected override object ToSchemaObject()
      {
         var schemaObject = new EvteTo.VimAutomation.VROps.Schema.alert();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }


      /// <summary>
      /// Property referring to element "alertId", <em>xs:string</em>.
      /// </summary>
      public string AlertId { get; set; }

      /// <summary>
      /// Property referring to element "resourceId", <em>xs:string</em>.
      /// </summary>
      public string ResourceId { get; set; }

      /// <summary>
      /// Property referring to element "alertLevel", <em>xs:string</em>.
      /// </summary>
      public string AlertLevel { get; set; }

      /// <summary>
      /// Property referring to element "type", <em>xs:string</em>.
      /// </summary>
      public string Type { get; set; }

      /// <summary>
      /// Property referring to element "subType", <em>xs:string</em>.
      /// </summary>
      public string SubType { get; set; }

      /// <summary>
      /// Property referring to element "status", <em>xs:string</em>.
      /// </summary>
      public string Status { get; set; }

      /// <summary>
      /// Property referring to element "startTimeUTC", <em>xs:long</em>.
      /// </summary>
      public long StartTimeUTC { get; set; }

      /// <summary>
      /// Property referring to element "cancelTimeUTC", <em>xs:long</em>.
      /// </summary>
      public long CancelTimeUTC { get; set; }

      /// <summary>
      /// Property referring to element "updateTimeUTC", <em>xs:long</em>.
      /// </summary>
      public long UpdateTimeUTC { get; set; }

      /// <summary>
      /// Property referring to element "suspendUntilTimeUTC", <em>xs:long</em>.
      /// </summary>
      public long SuspendUntilTimeUTC { get; set; }

      /// <summary>
      /// Property referring to element "controlState", <em>xs:string</em>.
      /// </summary>
      public string ControlState { get; set; }

      /// <summary>
      /// Property referring to element "statKey", <em>xs:string</em>.
      /// </summary>
      public string StatKey { get; set; }

      /// <summary>
      /// Property referring to element "ownerId", <em>xs:string</em>.
      /// </summary>
      public string OwnerId { get; set; }

      /// <summary>
      /// Property referring to element "alertDefinitionId", <em>xs:string</em>.
      /// </summary>
      public string AlertDefinitionId { get; set; }

      /// <summary>
      /// Property referring to element "alertDefinitionName", <em>xs:string</em>.
      /// </summary>
      public string AlertDefinitionName { get; set; }

      /// <summary>
      /// Property referring to element "extension", <em>Extension</em>.
      /// </summary>
      public Extension Extension { get; set; }

      /// <summary>
      /// Property referring to element "links", <em>LinkTag[]</em>.
      /// </summary>
      public LinkTag[] Links { get; set; }

      /// <summary>
      /// Property referring to element "Any", <em>XmlElement[]</em>.
      /// </summary>
      public XmlElement[] Any { get; set; }

      /// <summary>
      /// Property referring to element "AnyAttr", <em>XmlAttribute[]</em>.
      /// </summary>
      public XmlAttribute[] AnyAttr { get; set; }


      /// <summary>
      /// Operation relationship for "notes".
      ///
      /// For example: Alert notes
      ///
      /// GET /api/alerts/{alertId}/notes.
      /// </summary>
      [EmitterInfo("Href", "/api/alerts/{alertId}/notes")]
      [EmitterInfo("Operation", "Get")]
      public AlertNotes GetAlertNotes(Nullable<int> page = default(Nullable<int>), Nullable<int> pageSize = default(Nullable<int>))
      {
         // Paging is optional; when an argument is null, the server's defaults apply.
         var queryParams = new Params();
         AddQueryArgument(queryParams, "page", ConvertToString(page));
         AddQueryArgument(queryParams, "pageSize", ConvertToString(pageSize));
         // Notes are looked up by this alert's AlertId, so the instance must have been loaded from
         // the server or have its id set.
         AddTemplateArgument(queryParams, "alertId", AlertId);
         return FromSchemaObject<AlertNotes>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.alertNotes>("./api/alerts/{alertId}/notes", HttpMethod.GET, null, queryParams));
      }

      /// <summary>
      /// The paging rules are the same as for the synchronous form; the token only controls
      /// cancellation.
      /// </summary>
      [EmitterInfo("Href", "/api/alerts/{alertId}/notes")]
      [EmitterInfo("Operation", "Get")]
      public async System.Threading.Tasks.Task<AlertNotes> GetAlertNotesAsync(System.Threading.CancellationToken cancellationToken, Nullable<int> page = default(Nullable<int>), Nullable<int> pageSize = default(Nullable<int>))
      {
         var queryParams = new Params();
         AddQueryArgument(queryParams, "page", ConvertToString(page));
         AddQueryArgument(queryParams, "pageSize", ConvertToString(pageSize));
         AddTemplateArgument(queryParams, "alertId", AlertId);
         return FromSchemaObject<AlertNotes>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.alertNotes>("./api/alerts/{alertId}/notes", HttpMethod.GET, null, queryParams, cancellationToken));
      }

      /// <summary>
      /// This overload is the same as the one above, except that no cancellation token is passed
      /// on.
      /// </summary>
      [EmitterInfo("Href", "/api/alerts/{alertId}/notes")]
      [EmitterInfo("Operation", "Get")]
      public async System.Threading.Tasks.Task<AlertNotes> GetAlertNotesAsync(Nullable<int> page = default(Nullable<int>), Nullable<int> pageSize = default(Nullable<int>))
      {
         var queryParams = new Params();
         AddQueryArgument(queryParams, "page", ConvertToString(page));
         AddQueryArgument(queryParams, "pageSize", ConvertToString(pageSize));
         AddTemplateArgument(queryParams, "alertId", AlertId);
         return FromSchemaObject<AlertNotes>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.alertNotes>("./api/alerts/{alertId}/notes", HttpMethod.GET, null, queryParams));
      }

      /// <summary>
      /// Operation relationship for "notes".
      ///
      /// For example: Note for a particular alert
      ///
      /// POST /api/alerts/{alertId}/notes.
      /// </summary>
      [EmitterInfo("Href", "/api/alerts/{alertId}/notes")]
      [EmitterInfo("Operation", "Post")]
      public AlertNote AddAlertNote(AlertNoteContent input)
      {
         // The note content is posted under AlertId, and the server's reply is returned as a new
         // AlertNote view that uses this client.
         var queryParams = new Params();
         AddTemplateArgument(queryParams, "alertId", AlertId);
         return FromSchemaObject<AlertNote>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.alertNote>("./api/alerts/{alertId}/notes", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.alertNoteContent>(input), queryParams));
      }

      /// <summary>
      /// This is the asynchronous form of adding a note, and the token can cancel the request.
      /// </summary>
      [EmitterInfo("Href", "/api/alerts/{alertId}/notes")]
      [EmitterInfo("Operation", "Post")]
      public async System.Threading.Tasks.Task<AlertNote> AddAlertNoteAsync(System.Threading.CancellationToken cancellationToken, AlertNoteContent input)
      {
         var queryParams = new Params();
         AddTemplateArgument(queryParams, "alertId", AlertId);
         return FromSchemaObject<AlertNote>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.alertNote>("./api/alerts/{alertId}/notes", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.alertNoteContent>(input), queryParams, cancellationToken));
      }

      /// <summary>
      /// This overload is the same as the one above, except that no cancellation token is passed
      /// on.
      /// </summary>
      [EmitterInfo("Href", "/api/alerts/{alertId}/notes")]
      [EmitterInfo("Operation", "Post")]
      public async System.Threading.Tasks.Task<AlertNote> AddAlertNoteAsync(AlertNoteContent input)
      {
         var queryParams = new Params();
         AddTemplateArgument(queryParams, "alertId", AlertId);
         return FromSchemaObject<AlertNote>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.alertNote>("./api/alerts/{alertId}/notes", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.alertNoteContent>(input), queryParams));
      }
   }
}
