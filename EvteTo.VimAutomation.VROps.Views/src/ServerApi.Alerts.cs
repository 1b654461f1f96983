/*
 * Wraps REST endpoints for report definitions, alerts, alert queries, alert notes, alert types and
 * credentials as methods on the partial ServerApi view. Every method follows the same path: it
 * builds a fresh Params collection, adds query arguments or an {id} template argument, and calls
 * ExchangeForMessage or ExchangeForMessageAsync with a relative path, an HTTP verb, an optional
 * body and the expected schema response type. For POST calls the input view object is first
 * converted with ToSchemaObject. The schema reply is then turned into the public view type by
 * FromSchemaObject together with the shared Client. Most endpoints come as a synchronous method,
 * an async method taking a CancellationToken, and an async method without one.
 */
using System;
using System.Threading.Tasks;
using System.Threading;

using Spring.Http;

using EvteTo.VimAutomation.VROps.Schema;
using EvteTo.VimAutomation.VROps.Views;
using IOperations = Spring.Rest.Client.IRestOperations;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views {
   public partial class ServerApi : ViewBase {
      #region Report Definition

      /// <summary>
      /// Lists report definitions through the paged GET endpoint and forwards the caller's token so
      /// the request can be cancelled. The Href and Operation attribute values are separate
      /// literals from the path and verb in the body, so changing the route means editing both
      /// places.
      /// </summary>
      [EmitterInfo("Href", "/api/reportdefinitions")]
      [EmitterInfo("Operation", "Get")]
      public async Task<ReportDefinitions> GetReportDefinitionsAsync(CancellationToken cancellationToken, int? page = null, int? pageSize = null, string[] name = null, string[] owner = null, string[] subject = null) {
         // A new Params is created per call, so concurrent calls on the same ServerApi never share
         // argument state.
         Params parameters = new Params();
         // Nullable paging values go through ConvertToString; whether a null page or pageSize
         // appears in the query at all is decided by AddQueryArgument, not here.
         AddQueryArgument(parameters, @"page", ConvertToString(page));
         AddQueryArgument(parameters, @"pageSize", ConvertToString(pageSize));
         // The name, owner and subject filters are string arrays and are converted with
         // ConvertArrayToString rather than ConvertToString, so several values travel under a
         // single query key.
         AddQueryArgument(parameters, @"name", ConvertArrayToString(name));
         AddQueryArgument(parameters, @"owner", ConvertArrayToString(owner));
         AddQueryArgument(parameters, @"subject", ConvertArrayToString(subject));
         // The generic argument is the lowercase Schema type used to read the reply, while the
         // method returns the view type ReportDefinitions built from it with Client.
         return FromSchemaObject<ReportDefinitions>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.reportDefinitions>("./api/reportdefinitions", HttpMethod.GET, null, parameters, cancellationToken));
      }

      /// <summary>Query Report Definitions</summary>
      /// <remarks>Get a list of Report Definitions</remarks>
      [EmitterInfo("Href", "/api/reportdefinitions")]
      [EmitterInfo("Operation", "Get")]
      public async Task<ReportDefinitions> GetReportDefinitionsAsync(int? page = null, int? pageSize = null, string[] name = null, string[] owner = null, string[] subject = null) {
         // Same query construction as the token overload; keep the argument lists of the two in
         // step when a filter is added.
         Params parameters = new Params();
         AddQueryArgument(parameters, @"page", ConvertToString(page));
         AddQueryArgument(parameters, @"pageSize", ConvertToString(pageSize));
         AddQueryArgument(parameters, @"name", ConvertArrayToString(name));
         AddQueryArgument(parameters, @"owner", ConvertArrayToString(owner));
         AddQueryArgument(parameters, @"subject", ConvertArrayToString(subject));
         // Without a token argument the exchange runs the overload that takes none, so this
         // request cannot be cancelled by the caller.
         return FromSchemaObject<ReportDefinitions>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.reportDefinitions>("./api/reportdefinitions", HttpMethod.GET, null, parameters));
      }
      #endregion

      #region Report Definition

      /// <summary>Get Report Definition</summary>
      /// <remarks>Get the specified Report Definition</remarks>
      [EmitterInfo("Href", "/api/reportdefinitions/{id}")]
      [EmitterInfo("Operation", "Get")]
      public ReportDefinition GetReportDefinition(string id) {
         // The check rejects null and "" before any request is built, but a value such as " "
         // passes and is sent on unchanged.
         if(String.IsNullOrEmpty(id))
            throw new ArgumentException(@"Parameter cannot be null or empty.", @"id");
         Params parameters = new Params();

         // The id fills the {id} placeholder in the path below rather than becoming a query
         // argument, so for id "abc" the target becomes ./api/reportdefinitions/abc.
         AddTemplateArgument(parameters, @"id", id);
         // The synchronous exchange blocks the calling thread until the reply is read and
         // converted.
         return FromSchemaObject<ReportDefinition>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.reportDefinition>("./api/reportdefinitions/{id}", HttpMethod.GET, null, parameters));
      }

      /// <summary>Get Report Definition</summary>
      /// <remarks>Get the specified Report Definition</remarks>
      [EmitterInfo("Href", "/api/reportdefinitions/{id}")]
      [EmitterInfo("Operation", "Get")]
      public async Task<ReportDefinition> GetReportDefinitionAsync(CancellationToken cancellationToken, string id) {
         // Validation happens before the first await, but because the method is async the
         // ArgumentException is delivered through the returned task rather than thrown at the call
         // site.
         if(String.IsNullOrEmpty(id))
            throw new ArgumentException(@"Parameter cannot be null or empty.", @"id");
         Params parameters = new Params();

         AddTemplateArgument(parameters, @"id", id);
         // The token is passed as the last argument of ExchangeForMessageAsync, after the null
         // body and the parameters.
         return FromSchemaObject<ReportDefinition>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.reportDefinition>("./api/reportdefinitions/{id}", HttpMethod.GET, null, parameters, cancellationToken));
      }

      /// <summary>Get Report Definition</summary>
      /// <remarks>Get the specified Report Definition</remarks>
      [EmitterInfo("Href", "/api/reportdefinitions/{id}")]
      [EmitterInfo("Operation", "Get")]
      public async Task<ReportDefinition> GetReportDefinitionAsync(string id) {
         // Tokenless variant of the single report definition fetch; it validates id the same way
         // as its siblings.
         if(String.IsNullOrEmpty(id))
            throw new ArgumentException(@"Parameter cannot be null or empty.", @"id");
         Params parameters = new Params();

         AddTemplateArgument(parameters, @"id", id);
         return FromSchemaObject<ReportDefinition>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.reportDefinition>("./api/reportdefinitions/{id}", HttpMethod.GET, null, parameters));
      }
      #endregion

      #region Alerts

      /// <summary>Query Alerts</summary>
      /// <remarks>Get a list of alerts</remarks>
      [EmitterInfo("Href", "/api/alerts")]
      [EmitterInfo("Operation", "Get")]
      public Alerts GetAlerts(int? page = null, int? pageSize = null, string[] id = null, string[] resourceId = null) {
         // Fetches a page of alerts; with no arguments every filter is null and the request
         // carries only what AddQueryArgument keeps from null values.
         Params parameters = new Params();
         AddQueryArgument(parameters, @"page", ConvertToString(page));
         AddQueryArgument(parameters, @"pageSize", ConvertToString(pageSize));
         // The id filter here is a string array of alert ids, unlike the single string id used by
         // GetAlert below.
         AddQueryArgument(parameters, @"id", ConvertArrayToString(id));
         AddQueryArgument(parameters, @"resourceId", ConvertArrayToString(resourceId));
         // A GET with a null body; only the query arguments shape the request.
         return FromSchemaObject<Alerts>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.alerts>("./api/alerts", HttpMethod.GET, null, parameters));
      }

      /// <summary>Query Alerts</summary>
      /// <remarks>Get a list of alerts</remarks>
      [EmitterInfo("Href", "/api/alerts")]
      [EmitterInfo("Operation", "Get")]
      public async Task<Alerts> GetAlertsAsync(CancellationToken cancellationToken, int? page = null, int? pageSize = null, string[] id = null, string[] resourceId = null) {
         // Builds the same four query arguments as GetAlerts, then awaits the exchange with the
         // caller's token.
         Params parameters = new Params();
         AddQueryArgument(parameters, @"page", ConvertToString(page));
         AddQueryArgument(parameters, @"pageSize", ConvertToString(pageSize));
         AddQueryArgument(parameters, @"id", ConvertArrayToString(id));
         AddQueryArgument(parameters, @"resourceId", ConvertArrayToString(resourceId));
         // The converted result is only produced after the awaited exchange completes, so a
         // cancelled token ends the call before FromSchemaObject runs.
         return FromSchemaObject<Alerts>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.alerts>("./api/alerts", HttpMethod.GET, null, parameters, cancellationToken));
      }

      /// <summary>Query Alerts</summary>
      /// <remarks>Get a list of alerts</remarks>
      [EmitterInfo("Href", "/api/alerts")]
      [EmitterInfo("Operation", "Get")]
      public async Task<Alerts> GetAlertsAsync(int? page = null, int? pageSize = null, string[] id = null, string[] resourceId = null) {
         // Tokenless async alert listing; behaviour otherwise matches the token overload.
         Params parameters = new Params();
         AddQueryArgument(parameters, @"page", ConvertToString(page));
         AddQueryArgument(parameters, @"pageSize", ConvertToString(pageSize));
         AddQueryArgument(parameters, @"id", ConvertArrayToString(id));
         AddQueryArgument(parameters, @"resourceId", ConvertArrayToString(resourceId));
         return FromSchemaObject<Alerts>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.alerts>("./api/alerts", HttpMethod.GET, null, parameters));
      }

      /// <summary>Modify alert status</summary>
      /// <remarks>
      ///   Change alert status with the following options
      ///   (1) acknowledge - /api/alerts?action=acknowledge
      ///   (2) snooze for x minutes - /api/alerts?action=snooze&amp;minutes=[x]
      ///   (3) cancel snooze - /api/alerts?action=unsnooze
      ///   (4) cancel - /api/alerts?action=cancel
      /// </remarks>
      [EmitterInfo("Href", "/api/alerts")]
      [EmitterInfo("Operation", "Post")]
      public Alerts ModifyAlerts(Uuidvalues input, int? page = null, int? pageSize = null, string action = null, int? minutes = null) {
         // Posts a status change for the alerts named in input; the Uuidvalues body selects the
         // alerts and the action query argument selects the change.
         Params parameters = new Params();
         AddQueryArgument(parameters, @"page", ConvertToString(page));
         AddQueryArgument(parameters, @"pageSize", ConvertToString(pageSize));
         // action is a plain string added without conversion or checking, so any value reaches the
         // server and an unknown action is rejected, if at all, only there.
         AddQueryArgument(parameters, @"action", action);
         // minutes is added whatever the action, so pairing it with snooze is left to the caller;
         // snoozing for 30 minutes means action "snooze" and minutes 30, which ConvertToString
         // turns into text.
         AddQueryArgument(parameters, @"minutes", ConvertToString(minutes));
         // The input is converted to the Schema uuidvalues type to form the POST body, and the
         // reply is read as an alerts list rather than a status code.
         return FromSchemaObject<Alerts>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.alerts>("./api/alerts", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.uuidvalues>(input), parameters));
      }

      /// <summary>Modify alert status</summary>
      /// <remarks>
      ///   Change alert status with the following options
      ///   (1) acknowledge - /api/alerts?action=acknowledge
      ///   (2) snooze for x minutes - /api/alerts?action=snooze&amp;minutes=[x]
      ///   (3) cancel snooze - /api/alerts?action=unsnooze
      ///   (4) cancel - /api/alerts?action=cancel
      /// </remarks>
      [EmitterInfo("Href", "/api/alerts")]
      [EmitterInfo("Operation", "Post")]
      public async Task<Alerts> ModifyAlertsAsync(CancellationToken cancellationToken, Uuidvalues input, int? page = null, int? pageSize = null, string action = null, int? minutes = null) {
         // Asynchronous status change with cancellation; query arguments are added in the same
         // order as ModifyAlerts.
         Params parameters = new Params();
         AddQueryArgument(parameters, @"page", ConvertToString(page));
         AddQueryArgument(parameters, @"pageSize", ConvertToString(pageSize));
         AddQueryArgument(parameters, @"action", action);
         AddQueryArgument(parameters, @"minutes", ConvertToString(minutes));
         // The body conversion with ToSchemaObject runs before the request is sent, so a
         // conversion failure surfaces before any network call.
         return FromSchemaObject<Alerts>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.alerts>("./api/alerts", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.uuidvalues>(input), parameters, cancellationToken));
      }

      /// <summary>Modify alert status</summary>
      /// <remarks>
      ///   Change alert status with the following options
      ///   (1) acknowledge - /api/alerts?action=acknowledge
      ///   (2) snooze for x minutes - /api/alerts?action=snooze&amp;minutes=[x]
      ///   (3) cancel snooze - /api/alerts?action=unsnooze
      ///   (4) cancel - /api/alerts?action=cancel
      /// </remarks>
      [EmitterInfo("Href", "/api/alerts")]
      [EmitterInfo("Operation", "Post")]
      public async Task<Alerts> ModifyAlertsAsync(Uuidvalues input, int? page = null, int? pageSize = null, string action = null, int? minutes = null) {
         // Tokenless async status change; the request cannot be cancelled once started.
         Params parameters = new Params();
         AddQueryArgument(parameters, @"page", ConvertToString(page));
         AddQueryArgument(parameters, @"pageSize", ConvertToString(pageSize));
         AddQueryArgument(parameters, @"action", action);
         AddQueryArgument(parameters, @"minutes", ConvertToString(minutes));
         return FromSchemaObject<Alerts>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.alerts>("./api/alerts", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.uuidvalues>(input), parameters));
      }
      #endregion

      #region Alert

      /// <summary>Get Alert</summary>
      /// <remarks>Get the specified alert</remarks>
      [EmitterInfo("Href", "/api/alerts/{id}")]
      [EmitterInfo("Operation", "Get")]
      public Alert GetAlert(string id) {
         // A single alert is addressed by one id; the same null-or-empty guard as the report
         // definition lookup applies.
         if(String.IsNullOrEmpty(id))
            throw new ArgumentException(@"Parameter cannot be null or empty.", @"id");
         Params parameters = new Params();

         // Only a template argument is added, so no query string is built for this request.
         AddTemplateArgument(parameters, @"id", id);
         // The reply is read as the Schema alert type and converted into one Alert view object.
         return FromSchemaObject<Alert>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.alert>("./api/alerts/{id}", HttpMethod.GET, null, parameters));
      }

      /// <summary>Get Alert</summary>
      /// <remarks>Get the specified alert</remarks>
      [EmitterInfo("Href", "/api/alerts/{id}")]
      [EmitterInfo("Operation", "Get")]
      public async Task<Alert> GetAlertAsync(CancellationToken cancellationToken, string id) {
         // Awaitable fetch of one alert with a caller-supplied token; an empty id fails the
         // returned task.
         if(String.IsNullOrEmpty(id))
            throw new ArgumentException(@"Parameter cannot be null or empty.", @"id");
         Params parameters = new Params();

         AddTemplateArgument(parameters, @"id", id);
         return FromSchemaObject<Alert>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.alert>("./api/alerts/{id}", HttpMethod.GET, null, parameters, cancellationToken));
      }

      /// <summary>Get Alert</summary>
      /// <remarks>Get the specified alert</remarks>
      [EmitterInfo("Href", "/api/alerts/{id}")]
      [EmitterInfo("Operation", "Get")]
      public async Task<Alert> GetAlertAsync(string id) {
         // Tokenless async fetch of one alert.
         if(String.IsNullOrEmpty(id))
            throw new ArgumentException(@"Parameter cannot be null or empty.", @"id");
         Params parameters = new Params();

         AddTemplateArgument(parameters, @"id", id);
         return FromSchemaObject<Alert>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.alert>("./api/alerts/{id}", HttpMethod.GET, null, parameters));
      }
      #endregion

      #region Query Alerts

      /// <summary>
      /// Searches alerts by posting an AlertQuery body to the query endpoint, with paging passed as
      /// query arguments alongside the body.
      /// </summary>
      [EmitterInfo("Href", "/api/alerts/query")]
      [EmitterInfo("Operation", "Post")]
      public Alerts QueryAlert(AlertQuery input, int? page = null, int? pageSize = null) {
         // Only paging goes into the query string; all filter criteria travel in the converted
         // AlertQuery body.
         Params parameters = new Params();
         AddQueryArgument(parameters, @"page", ConvertToString(page));
         AddQueryArgument(parameters, @"pageSize", ConvertToString(pageSize));
         // Unlike the GET listing, this uses POST with a body, yet the reply is read as the same
         // alerts schema type and converted to Alerts.
         return FromSchemaObject<Alerts>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.alerts>("./api/alerts/query", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.alertQuery>(input), parameters));
      }

      /// <summary>
      ///   This API endpoint queries alerts by given resource IDs
      ///   (one or more), time range and status.
      ///   Please see QueryAlertPayload for request body, and Alert
      ///   for prototypes of job and list alert objects (response).
      /// 
      ///   Response Code: (OK), Response Object: Alerts
      /// </summary>
      [EmitterInfo("Href", "/api/alerts/query")]
      [EmitterInfo("Operation", "Post")]
      public async Task<Alerts> QueryAlertAsync(CancellationToken cancellationToken, AlertQuery input, int? page = null, int? pageSize = null) {
         // Token-aware version of QueryAlert; the body and paging are built identically.
         Params parameters = new Params();
         AddQueryArgument(parameters, @"page", ConvertToString(page));
         AddQueryArgument(parameters, @"pageSize", ConvertToString(pageSize));
         return FromSchemaObject<Alerts>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.alerts>("./api/alerts/query", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.alertQuery>(input), parameters, cancellationToken));
      }

      /// <summary>
      ///   This API endpoint queries alerts by given resource IDs
      ///   (one or more), time range and status.
      ///   Please see QueryAlertPayload for request body, and Alert
      ///   for prototypes of job and list alert objects (response).
      /// 
      ///   Response Code: (OK), Response Object: Alerts
      /// </summary>
      [EmitterInfo("Href", "/api/alerts/query")]
      [EmitterInfo("Operation", "Post")]
      public async Task<Alerts> QueryAlertAsync(AlertQuery input, int? page = null, int? pageSize = null) {
         // Tokenless async alert search.
         Params parameters = new Params();
         AddQueryArgument(parameters, @"page", ConvertToString(page));
         AddQueryArgument(parameters, @"pageSize", ConvertToString(pageSize));
         return FromSchemaObject<Alerts>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.alerts>("./api/alerts/query", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.alertQuery>(input), parameters));
      }
      #endregion

      #region Query Alert Notes

      /// <summary>
      /// Queries alert notes by posting an AlertNotesQuery body; no paging or other query arguments
      /// are offered.
      /// </summary>
      [EmitterInfo("Href", "/api/alerts/notes/query")]
      [EmitterInfo("Operation", "Post")]
      public AlertNotes QueryAlertNote(AlertNotesQuery input) {
         // An empty Params is still created because the exchange methods take a parameters
         // argument on every call.
         Params parameters = new Params();
         // The AlertNotesQuery input is converted to the Schema alertNotesQuery type for the body
         // and the reply is read as alertNotes.
         return FromSchemaObject<AlertNotes>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.alertNotes>("./api/alerts/notes/query", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.alertNotesQuery>(input), parameters));
      }

      /// <summary>Query alert notes</summary>
      /// <remarks>Query alert notes</remarks>
      [EmitterInfo("Href", "/api/alerts/notes/query")]
      [EmitterInfo("Operation", "Post")]
      public async Task<AlertNotes> QueryAlertNoteAsync(CancellationToken cancellationToken, AlertNotesQuery input) {
         // Token-aware notes query with an otherwise empty parameter set.
         Params parameters = new Params();
         return FromSchemaObject<AlertNotes>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.alertNotes>("./api/alerts/notes/query", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.alertNotesQuery>(input), parameters, cancellationToken));
      }

      /// <summary>Query alert notes</summary>
      /// <remarks>Query alert notes</remarks>
      [EmitterInfo("Href", "/api/alerts/notes/query")]
      [EmitterInfo("Operation", "Post")]
      public async Task<AlertNotes> QueryAlertNoteAsync(AlertNotesQuery input) {
         // Tokenless async notes query.
         Params parameters = new Params();
         return FromSchemaObject<AlertNotes>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.alertNotes>("./api/alerts/notes/query", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.alertNotesQuery>(input), parameters));
      }
      #endregion

      #region Alert Types

      /// <summary>Get Alert Types</summary>
      /// <remarks>Get list of alert types</remarks>
      [EmitterInfo("Href", "/api/alerts/types")]
      [EmitterInfo("Operation", "Get")]
      public AlertTypes GetAlertTypes(bool? ignoreLegacy = null) {
         // Lists alert types with a single optional flag.
         Params parameters = new Params();
         // The nullable bool is converted with ConvertToString like the numeric arguments, so
         // true, false and null are the three cases the argument can carry.
         AddQueryArgument(parameters, @"ignoreLegacy", ConvertToString(ignoreLegacy));
         return FromSchemaObject<AlertTypes>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.alertTypes>("./api/alerts/types", HttpMethod.GET, null, parameters));
      }

      /// <summary>Get Alert Types</summary>
      /// <remarks>Get list of alert types</remarks>
      [EmitterInfo("Href", "/api/alerts/types")]
      [EmitterInfo("Operation", "Get")]
      public async Task<AlertTypes> GetAlertTypesAsync(CancellationToken cancellationToken, bool? ignoreLegacy = null) {
         // Async alert type listing that forwards the caller's token.
         Params parameters = new Params();
         AddQueryArgument(parameters, @"ignoreLegacy", ConvertToString(ignoreLegacy));
         return FromSchemaObject<AlertTypes>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.alertTypes>("./api/alerts/types", HttpMethod.GET, null, parameters, cancellationToken));
      }

      /// <summary>Get Alert Types</summary>
      /// <remarks>Get list of alert types</remarks>
      [EmitterInfo("Href", "/api/alerts/types")]
      [EmitterInfo("Operation", "Get")]
      public async Task<AlertTypes> GetAlertTypesAsync(bool? ignoreLegacy = null) {
         // Tokenless async alert type listing.
         Params parameters = new Params();
         AddQueryArgument(parameters, @"ignoreLegacy", ConvertToString(ignoreLegacy));
         return FromSchemaObject<AlertTypes>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.alertTypes>("./api/alerts/types", HttpMethod.GET, null, parameters));
      }
      #endregion

      #region Solution Credentials

      /// <summary>Get Credentials</summary>
      /// <remarks>Gets all credential instances</remarks>
      [EmitterInfo("Href", "/api/credentials")]
      [EmitterInfo("Operation", "Get")]
      public CredentialInstances GetCredentials(string[] id = null, string[] adapterKind = null) {
         // Reads credential instances, optionally filtered by credential ids and adapter kinds,
         // both given as string arrays.
         Params parameters = new Params();
         // Both filters use ConvertArrayToString, so several ids or adapter kinds are each packed
         // under one query key.
         AddQueryArgument(parameters, @"id", ConvertArrayToString(id));
         AddQueryArgument(parameters, @"adapterKind", ConvertArrayToString(adapterKind));
         return FromSchemaObject<CredentialInstances>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.credentialInstances>("./api/credentials", HttpMethod.GET, null, parameters));
      }

      /// <summary>Get Credentials</summary>
      /// <remarks>Gets all credential instances</remarks>
      [EmitterInfo("Href", "/api/credentials")]
      [EmitterInfo("Operation", "Get")]
      public async Task<CredentialInstances> GetCredentialsAsync(CancellationToken cancellationToken, string[] id = null, string[] adapterKind = null) {
         // Token-aware credential listing with the same two array filters.
         Params parameters = new Params();
         AddQueryArgument(parameters, @"id", ConvertArrayToString(id));
         AddQueryArgument(parameters, @"adapterKind", ConvertArrayToString(adapterKind));
         return FromSchemaObject<CredentialInstances>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.credentialInstances>("./api/credentials", HttpMethod.GET, null, parameters, cancellationToken));
      }

      /// <summary>Get Credentials</summary>
      /// <remarks>Gets all credential instances</remarks>
      [EmitterInfo("Href", "/api/credentials")]
      [EmitterInfo("Operation", "Get")]
      public async Task<CredentialInstances> GetCredentialsAsync(string[] id = null, string[] adapterKind = null) {
         // Tokenless async credential listing.
         Params parameters = new Params();
         AddQueryArgument(parameters, @"id", ConvertArrayToString(id));
         AddQueryArgument(parameters, @"adapterKind", ConvertArrayToString(adapterKind));
         return FromSchemaObject<CredentialInstances>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.credentialInstances>("./api/credentials", HttpMethod.GET, null, parameters));
      }

      /// <summary>Create a Credential</summary>
      /// <remarks>Creates a new credential instance</remarks>
      [EmitterInfo("Href", "/api/credentials")]
      [EmitterInfo("Operation", "Post")]
      public CredentialInstance CreateCredential(CredentialInstance input) {
         // Creates a credential by posting the given instance; the server's reply is converted
         // back into a new CredentialInstance rather than updating input.
         Params parameters = new Params();
         // The same Schema credentialInstance type is used both for the request body and for
         // reading the reply.
         return FromSchemaObject<CredentialInstance>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.credentialInstance>("./api/credentials", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.credentialInstance>(input), parameters));
      }

      /// <summary>Create a Credential</summary>
      /// <remarks>Creates a new credential instance</remarks>
      [EmitterInfo("Href", "/api/credentials")]
      [EmitterInfo("Operation", "Post")]
      public async Task<CredentialInstance> CreateCredentialAsync(CancellationToken cancellationToken, CredentialInstance input) {
         // Token-aware credential creation; cancellation applies to the awaited exchange, and the
         // body conversion has already run by then.
         Params parameters = new Params();
         return FromSchemaObject<CredentialInstance>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.credentialInstance>("./api/credentials", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.credentialInstance>(input), parameters, cancellationToken));
      }
      #endregion

   }
}
