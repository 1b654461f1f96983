/*
 * Wraps server REST operations as methods on the partial ServerApi class: resource properties,
 * maintenance marks, monitoring state, adapter kinds, solutions, license keys, events and report
 * definitions. Each method builds its own Params and adds query or path-template arguments. It
 * sends the request through Exchange, ExchangeAsync, ExchangeForMessage or
 * ExchangeForMessageAsync. When a body comes back, it is mapped to the public type with
 * FromSchemaObject and Client, while request bodies go out through ToSchemaObject. Most operations
 * come as a blocking call, an async call taking a CancellationToken first, and an async call
 * without one.
 */
using System;
using Spring.Http.Converters.Json;
using Spring.Http;
using Spring.Http.Converters;
using Spring.Rest.Client;
using Spring.Http.Converters.Xml;
using Spring.Http.Converters.Feed;
using Spring.Rest;

namespace EvteTo.VimAutomation.VROps.Views
{
    public partial class ServerApi : ViewBase {

        /// <summary>
        /// Fetches properties for the given resource ids with GET. ConvertArrayToString turns the
        /// id array into the resourceId query value, and the returned schema resourcePropertiesList
        /// is mapped to ResourcePropertiesList. The token comes first because C# requires optional
        /// parameters such as resourceId to follow required ones.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/properties")]
        [EmitterInfo("Operation", "Get")]
       public async System.Threading.Tasks.Task<ResourcePropertiesList> GetResourcePropertiesListAsync(System.Threading.CancellationToken cancellationToken, string[] resourceId= null) {
        // Each call builds its own Params, so arguments never carry over from one request to the
        // next.
        Params args = new Params();

           // With the default null, the null array is still handed to ConvertArrayToString; how an
           // absent filter is sent is decided there and in AddQueryArgument, not here.
           AddQueryArgument(args, "resourceId", ConvertArrayToString(resourceId));
            // The await yields the schema object before FromSchemaObject runs, so a cancelled or
            // failed exchange surfaces as the task's exception and no mapping is attempted.
            return FromSchemaObject<ResourcePropertiesList>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.resourcePropertiesList>("./api/resources/properties", HttpMethod.GET, null, args, cancellationToken));
        }



        /// <summary>
        /// Same path, verb and argument as the overload above, but with no token, so the caller has
        /// no way to cancel this request once it starts.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/properties")]
        [EmitterInfo("Operation", "Get")]
       public async System.Threading.Tasks.Task<ResourcePropertiesList> GetResourcePropertiesListAsync(string[] resourceId= null) {
        Params args = new Params();

           AddQueryArgument(args, "resourceId", ConvertArrayToString(resourceId));
            // Differs from the token overload only in omitting the last ExchangeForMessageAsync
            // argument; keep the path and schema type identical in both.
            return FromSchemaObject<ResourcePropertiesList>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.resourcePropertiesList>("./api/resources/properties", HttpMethod.GET, null, args));
        }



        /// <summary>
        /// Blocking PUT that marks the listed ids as maintained. The duration parameter is an int?
        /// and goes through ConvertToString rather than ConvertArrayToString. Nothing is read back
        /// from the response.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/maintained")]
        [EmitterInfo("Operation", "Put")]
        public void MarkResourcesAsBeingMaintained(string[] id= null, int? duration= null) {
        Params args = new Params();

           AddQueryArgument(args, "id", ConvertArrayToString(id));
           // Leaving duration null still passes null to ConvertToString; id and duration are
           // independent query arguments, added in this order.
           AddQueryArgument(args, "duration", ConvertToString(duration));
             // Exchange is used instead of ExchangeForMessage because no result is returned;
             // nothing in this method catches an exception thrown by Exchange.
             Exchange("./api/resources/maintained", HttpMethod.PUT, null, args);

        }



        /// <summary>
        /// Async form of the maintenance PUT. Because the method is async, any exception from
        /// building or sending the request is stored in the returned Task rather than thrown at the
        /// call site.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/maintained")]
        [EmitterInfo("Operation", "Put")]
       public async System.Threading.Tasks.Task MarkResourcesAsBeingMaintainedAsync(System.Threading.CancellationToken cancellationToken, string[] id= null, int? duration= null) {
        Params args = new Params();

           AddQueryArgument(args, "id", ConvertArrayToString(id));
           AddQueryArgument(args, "duration", ConvertToString(duration));
                // The token is forwarded to ExchangeAsync, which is the only point in this method
                // where cancellation can take effect.
                await ExchangeAsync("./api/resources/maintained", HttpMethod.PUT, null, args, cancellationToken);

        }



        /// <summary>
        /// Tokenless async form. Its path, verb and arguments match the two overloads above
        /// exactly, so a change to one has to be repeated in all three.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/maintained")]
        [EmitterInfo("Operation", "Put")]
       public async System.Threading.Tasks.Task MarkResourcesAsBeingMaintainedAsync(string[] id= null, int? duration= null) {
        Params args = new Params();

           AddQueryArgument(args, "id", ConvertArrayToString(id));
           AddQueryArgument(args, "duration", ConvertToString(duration));
                await ExchangeAsync("./api/resources/maintained", HttpMethod.PUT, null, args);

        }



        /// <summary>
        /// DELETE on the same path as the maintenance PUT removes the mark. Only id is sent, with
        /// no duration.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/maintained")]
        [EmitterInfo("Operation", "Delete")]
        public void UnmarkResourcesAsBeingMaintained(string[] id= null) {
        Params args = new Params();

           AddQueryArgument(args, "id", ConvertArrayToString(id));
             Exchange("./api/resources/maintained", HttpMethod.DELETE, null, args);

        }



        /// <summary>
        /// Async DELETE with a caller token; an exception surfaces when the returned Task is
        /// awaited.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/maintained")]
        [EmitterInfo("Operation", "Delete")]
       public async System.Threading.Tasks.Task UnmarkResourcesAsBeingMaintainedAsync(System.Threading.CancellationToken cancellationToken, string[] id= null) {
        Params args = new Params();

           AddQueryArgument(args, "id", ConvertArrayToString(id));
                await ExchangeAsync("./api/resources/maintained", HttpMethod.DELETE, null, args, cancellationToken);

        }



        /// <summary>
        /// Tokenless async DELETE; otherwise identical to the overload above.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/maintained")]
        [EmitterInfo("Operation", "Delete")]
       public async System.Threading.Tasks.Task UnmarkResourcesAsBeingMaintainedAsync(string[] id= null) {
        Params args = new Params();

           AddQueryArgument(args, "id", ConvertArrayToString(id));
                await ExchangeAsync("./api/resources/maintained", HttpMethod.DELETE, null, args);

        }



        /// <summary>
        /// Stops monitoring with a PUT to monitoringstate/stop. The id and adapterId arrays are
        /// converted separately and added as two independent query arguments, either of which may
        /// be left null.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/monitoringstate/stop")]
        [EmitterInfo("Operation", "Put")]
        public void StopMonitoringResources(string[] id= null, string[] adapterId= null) {
        Params args = new Params();

           AddQueryArgument(args, "id", ConvertArrayToString(id));
           // The adapterId argument is added after id; both go through the same array conversion.
           AddQueryArgument(args, "adapterId", ConvertArrayToString(adapterId));
             Exchange("./api/resources/monitoringstate/stop", HttpMethod.PUT, null, args);

        }



        /// <summary>
        /// Async stop with a token; the first parameter is required, so the two optional arrays
        /// must follow it.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/monitoringstate/stop")]
        [EmitterInfo("Operation", "Put")]
       public async System.Threading.Tasks.Task StopMonitoringResourcesAsync(System.Threading.CancellationToken cancellationToken, string[] id= null, string[] adapterId= null) {
        Params args = new Params();

           AddQueryArgument(args, "id", ConvertArrayToString(id));
           AddQueryArgument(args, "adapterId", ConvertArrayToString(adapterId));
                await ExchangeAsync("./api/resources/monitoringstate/stop", HttpMethod.PUT, null, args, cancellationToken);

        }



        /// <summary>
        /// Tokenless async stop, sending the same two query arguments as the blocking form.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/monitoringstate/stop")]
        [EmitterInfo("Operation", "Put")]
       public async System.Threading.Tasks.Task StopMonitoringResourcesAsync(string[] id= null, string[] adapterId= null) {
        Params args = new Params();

           AddQueryArgument(args, "id", ConvertArrayToString(id));
           AddQueryArgument(args, "adapterId", ConvertArrayToString(adapterId));
                await ExchangeAsync("./api/resources/monitoringstate/stop", HttpMethod.PUT, null, args);

        }



        /// <summary>
        /// Mirrors StopMonitoringResources, differing only in the start path segment; it sends the
        /// same id and adapterId query arguments.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/monitoringstate/start")]
        [EmitterInfo("Operation", "Put")]
        public void StartMonitoringResources(string[] id= null, string[] adapterId= null) {
        Params args = new Params();

           AddQueryArgument(args, "id", ConvertArrayToString(id));
           AddQueryArgument(args, "adapterId", ConvertArrayToString(adapterId));
             Exchange("./api/resources/monitoringstate/start", HttpMethod.PUT, null, args);

        }



        /// <summary>
        /// Async start with a token forwarded to ExchangeAsync.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/monitoringstate/start")]
        [EmitterInfo("Operation", "Put")]
       public async System.Threading.Tasks.Task StartMonitoringResourcesAsync(System.Threading.CancellationToken cancellationToken, string[] id= null, string[] adapterId= null) {
        Params args = new Params();

           AddQueryArgument(args, "id", ConvertArrayToString(id));
           AddQueryArgument(args, "adapterId", ConvertArrayToString(adapterId));
                await ExchangeAsync("./api/resources/monitoringstate/start", HttpMethod.PUT, null, args, cancellationToken);

        }



        /// <summary>
        /// Tokenless async start; otherwise identical to the two forms above.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/monitoringstate/start")]
        [EmitterInfo("Operation", "Put")]
       public async System.Threading.Tasks.Task StartMonitoringResourcesAsync(string[] id= null, string[] adapterId= null) {
        Params args = new Params();

           AddQueryArgument(args, "id", ConvertArrayToString(id));
           AddQueryArgument(args, "adapterId", ConvertArrayToString(adapterId));
                await ExchangeAsync("./api/resources/monitoringstate/start", HttpMethod.PUT, null, args);

        }



        /// <summary>
        /// GET of all adapter kinds with no arguments. An empty Params is still passed, matching
        /// the signature every exchange call here uses.
        /// </summary>
        [EmitterInfo("Href", "/api/adapterkinds")]
        [EmitterInfo("Operation", "Get")]
        public AdapterKinds GetAdapterTypes() {
        Params args = new Params();

            // The schema adapterKinds result is mapped to AdapterKinds through FromSchemaObject
            // with Client before it is returned.
            return FromSchemaObject<AdapterKinds>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.adapterKinds>("./api/adapterkinds", HttpMethod.GET, null, args));
        }



        /// <summary>
        /// Async list of adapter kinds with a caller token.
        /// </summary>
        [EmitterInfo("Href", "/api/adapterkinds")]
        [EmitterInfo("Operation", "Get")]
       public async System.Threading.Tasks.Task<AdapterKinds> GetAdapterTypesAsync(System.Threading.CancellationToken cancellationToken) {
        Params args = new Params();

            return FromSchemaObject<AdapterKinds>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.adapterKinds>("./api/adapterkinds", HttpMethod.GET, null, args, cancellationToken));
        }



        [EmitterInfo("Href", "/api/adapterkinds")]
        [EmitterInfo("Operation", "Get")]
       public async System.Threading.Tasks.Task<AdapterKinds> GetAdapterTypesAsync() {
        Params args = new Params();

            return FromSchemaObject<AdapterKinds>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.adapterKinds>("./api/adapterkinds", HttpMethod.GET, null, args));
        }



        /// <summary>
        /// Fetches one adapter kind by id. The id is placed into the {id} segment of the path
        /// rather than sent as a query argument.
        /// </summary>
        [EmitterInfo("Href", "/api/adapterkinds/{id}")]
        [EmitterInfo("Operation", "Get")]
        public AdapterKind GetAdapterType(string id) {
            // string.IsNullOrEmpty rejects null and "" before any request is built, but a
            // whitespace-only id such as " " passes and is sent. For example, GetAdapterType("")
            // throws ArgumentException naming id, and Params is never created.
            if (string.IsNullOrEmpty(id)) {
                throw new ArgumentException("Parameter cannot be null or empty.", "id");
            }
        Params args = new Params();

            // The key "id" matches the {id} placeholder in the path string below; the two must
            // stay in step.
            AddTemplateArgument(args, "id", id);

            return FromSchemaObject<AdapterKind>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.adapterKind>("./api/adapterkinds/{id}", HttpMethod.GET, null, args));
        }



        /// <summary>
        /// In this async overload the ArgumentException is raised inside the async method, so it
        /// appears when the returned Task is awaited, not when the method is called.
        /// </summary>
        [EmitterInfo("Href", "/api/adapterkinds/{id}")]
        [EmitterInfo("Operation", "Get")]
       public async System.Threading.Tasks.Task<AdapterKind> GetAdapterTypeAsync(System.Threading.CancellationToken cancellationToken, string id) {
            if (string.IsNullOrEmpty(id)) {
                throw new ArgumentException("Parameter cannot be null or empty.", "id");
            }
        Params args = new Params();

            AddTemplateArgument(args, "id", id);

            return FromSchemaObject<AdapterKind>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.adapterKind>("./api/adapterkinds/{id}", HttpMethod.GET, null, args, cancellationToken));
        }



        /// <summary>
        /// Tokenless async form with the same validation and template argument.
        /// </summary>
        [EmitterInfo("Href", "/api/adapterkinds/{id}")]
        [EmitterInfo("Operation", "Get")]
       public async System.Threading.Tasks.Task<AdapterKind> GetAdapterTypeAsync(string id) {
            if (string.IsNullOrEmpty(id)) {
                throw new ArgumentException("Parameter cannot be null or empty.", "id");
            }
        Params args = new Params();

            AddTemplateArgument(args, "id", id);

            return FromSchemaObject<AdapterKind>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.adapterKind>("./api/adapterkinds/{id}", HttpMethod.GET, null, args));
        }



        /// <summary>
        /// GET of all solutions with no arguments; the schema solutions result is mapped to
        /// Solutions.
        /// </summary>
        [EmitterInfo("Href", "/api/solutions")]
        [EmitterInfo("Operation", "Get")]
        public Solutions GetSolutions() {
        Params args = new Params();

            return FromSchemaObject<Solutions>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.solutions>("./api/solutions", HttpMethod.GET, null, args));
        }



        /// <summary>
        /// Async form with a caller token.
        /// </summary>
        [EmitterInfo("Href", "/api/solutions")]
        [EmitterInfo("Operation", "Get")]
       public async System.Threading.Tasks.Task<Solutions> GetSolutionsAsync(System.Threading.CancellationToken cancellationToken) {
        Params args = new Params();

            return FromSchemaObject<Solutions>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.solutions>("./api/solutions", HttpMethod.GET, null, args, cancellationToken));
        }



        [EmitterInfo("Href", "/api/solutions")]
        [EmitterInfo("Operation", "Get")]
       public async System.Threading.Tasks.Task<Solutions> GetSolutionsAsync() {
        Params args = new Params();

            return FromSchemaObject<Solutions>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.solutions>("./api/solutions", HttpMethod.GET, null, args));
        }



        /// <summary>
        /// Fetches one solution; solutionId fills the {solutionId} path segment.
        /// </summary>
        [EmitterInfo("Href", "/api/solutions/{solutionId}")]
        [EmitterInfo("Operation", "Get")]
        public Solution GetSolution(string solutionId) {
            // Same null-or-empty rule as the adapter-kind lookups; only the parameter name
            // differs.
            if (string.IsNullOrEmpty(solutionId)) {
                throw new ArgumentException("Parameter cannot be null or empty.", "solutionId");
            }
        Params args = new Params();

            // The key "solutionId" matches the {solutionId} placeholder, so renaming either means
            // renaming both.
            AddTemplateArgument(args, "solutionId", solutionId);

            return FromSchemaObject<Solution>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.solution>("./api/solutions/{solutionId}", HttpMethod.GET, null, args));
        }



        /// <summary>
        /// Async with token; a validation failure shows up on await rather than at the call.
        /// </summary>
        [EmitterInfo("Href", "/api/solutions/{solutionId}")]
        [EmitterInfo("Operation", "Get")]
       public async System.Threading.Tasks.Task<Solution> GetSolutionAsync(System.Threading.CancellationToken cancellationToken, string solutionId) {
            if (string.IsNullOrEmpty(solutionId)) {
                throw new ArgumentException("Parameter cannot be null or empty.", "solutionId");
            }
        Params args = new Params();

            AddTemplateArgument(args, "solutionId", solutionId);

            return FromSchemaObject<Solution>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.solution>("./api/solutions/{solutionId}", HttpMethod.GET, null, args, cancellationToken));
        }



        [EmitterInfo("Href", "/api/solutions/{solutionId}")]
        [EmitterInfo("Operation", "Get")]
       public async System.Threading.Tasks.Task<Solution> GetSolutionAsync(string solutionId) {
            if (string.IsNullOrEmpty(solutionId)) {
                throw new ArgumentException("Parameter cannot be null or empty.", "solutionId");
            }
        Params args = new Params();

            AddTemplateArgument(args, "solutionId", solutionId);

            return FromSchemaObject<Solution>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.solution>("./api/solutions/{solutionId}", HttpMethod.GET, null, args));
        }



        /// <summary>
        /// POST that adds licenses. ToSchemaObject converts the input to the schema
        /// solutionLicenses type, which is sent as the body. The value returned comes from the
        /// server's reply mapped through FromSchemaObject, not from input.
        /// </summary>
        [EmitterInfo("Href", "/api/deployment/licenses")]
        [EmitterInfo("Operation", "Post")]
        public SolutionLicenses AddLicenseKeyToProduct(SolutionLicenses input) {
        Params args = new Params();

            // C# evaluates ToSchemaObject as an argument before ExchangeForMessage is invoked, so
            // a conversion failure stops the call before anything is sent.
            return FromSchemaObject<SolutionLicenses>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.solutionLicenses>("./api/deployment/licenses", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.solutionLicenses>(input), args));
        }



        /// <summary>
        /// Async POST with a token; the body conversion happens inside the async method, so its
        /// exceptions are stored in the Task.
        /// </summary>
        [EmitterInfo("Href", "/api/deployment/licenses")]
        [EmitterInfo("Operation", "Post")]
       public async System.Threading.Tasks.Task<SolutionLicenses> AddLicenseKeyToProductAsync(System.Threading.CancellationToken cancellationToken, SolutionLicenses input) {
        Params args = new Params();

            return FromSchemaObject<SolutionLicenses>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.solutionLicenses>("./api/deployment/licenses", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.solutionLicenses>(input), args, cancellationToken));
        }



        [EmitterInfo("Href", "/api/deployment/licenses")]
        [EmitterInfo("Operation", "Post")]
       public async System.Threading.Tasks.Task<SolutionLicenses> AddLicenseKeyToProductAsync(SolutionLicenses input) {
        Params args = new Params();

            return FromSchemaObject<SolutionLicenses>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.solutionLicenses>("./api/deployment/licenses", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.solutionLicenses>(input), args));
        }



        /// <summary>
        /// GET on the same licenses path reads the current keys; the same schema type serves both
        /// the request and the reply of the POST above.
        /// </summary>
        [EmitterInfo("Href", "/api/deployment/licenses")]
        [EmitterInfo("Operation", "Get")]
        public SolutionLicenses GetLicenseKeysForProduct() {
        Params args = new Params();

            return FromSchemaObject<SolutionLicenses>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.solutionLicenses>("./api/deployment/licenses", HttpMethod.GET, null, args));
        }



        [EmitterInfo("Href", "/api/deployment/licenses")]
        [EmitterInfo("Operation", "Get")]
       public async System.Threading.Tasks.Task<SolutionLicenses> GetLicenseKeysForProductAsync(System.Threading.CancellationToken cancellationToken) {
        Params args = new Params();

            return FromSchemaObject<SolutionLicenses>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.solutionLicenses>("./api/deployment/licenses", HttpMethod.GET, null, args, cancellationToken));
        }



        [EmitterInfo("Href", "/api/deployment/licenses")]
        [EmitterInfo("Operation", "Get")]
       public async System.Threading.Tasks.Task<SolutionLicenses> GetLicenseKeysForProductAsync() {
        Params args = new Params();

            return FromSchemaObject<SolutionLicenses>(Client, await ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.solutionLicenses>("./api/deployment/licenses", HttpMethod.GET, null, args));
        }



        /// <summary>
        /// POST of a single event. Nothing is returned to the caller.
        /// </summary>
        [EmitterInfo("Href", "/api/events")]
        [EmitterInfo("Operation", "Post")]
        public void PushEvent(Event input) {
        Params args = new Params();

             // The schema type is written @event because event is a C# keyword, and the @ prefix
             // lets it be used as an identifier.
             Exchange("./api/events", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.@event>(input), args);

        }



        /// <summary>
        /// Async single-event POST with a token.
        /// </summary>
        [EmitterInfo("Href", "/api/events")]
        [EmitterInfo("Operation", "Post")]
       public async System.Threading.Tasks.Task PushEventAsync(System.Threading.CancellationToken cancellationToken, Event input) {
        Params args = new Params();

                await ExchangeAsync("./api/events", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.@event>(input), args, cancellationToken);

        }



        [EmitterInfo("Href", "/api/events")]
        [EmitterInfo("Operation", "Post")]
       public async System.Threading.Tasks.Task PushEventAsync(Event input) {
        Params args = new Params();

                await ExchangeAsync("./api/events", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.@event>(input), args);

        }



        /// <summary>
        /// POST of several events at once to the bulk path. The Events input is converted as one
        /// body, so all events travel in a single request.
        /// </summary>
        [EmitterInfo("Href", "/api/events/bulk")]
        [EmitterInfo("Operation", "Post")]
        public void PushEvents(Events input) {
        Params args = new Params();

             Exchange("./api/events/bulk", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.events>(input), args);

        }



        /// <summary>
        /// Async bulk POST with a token forwarded to ExchangeAsync.
        /// </summary>
        [EmitterInfo("Href", "/api/events/bulk")]
        [EmitterInfo("Operation", "Post")]
       public async System.Threading.Tasks.Task PushEventsAsync(System.Threading.CancellationToken cancellationToken, Events input) {
        Params args = new Params();

                await ExchangeAsync("./api/events/bulk", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.events>(input), args, cancellationToken);

        }



        [EmitterInfo("Href", "/api/events/bulk")]
        [EmitterInfo("Operation", "Post")]
       public async System.Threading.Tasks.Task PushEventsAsync(Events input) {
        Params args = new Params();

                await ExchangeAsync("./api/events/bulk", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.events>(input), args);

        }



        /// <summary>
        /// Paged GET of report definitions, filtered by name, owner and subject. The page and
        /// pageSize parameters are int? values sent through ConvertToString, while the three
        /// filters go through ConvertArrayToString. For example, GetReportDefinitions(page: 0,
        /// pageSize: 10, owner: new[] {"a"}) passes null for name and subject and still makes five
        /// AddQueryArgument calls, in the order page, pageSize, name, owner, subject.
        /// </summary>
        [EmitterInfo("Href", "/api/reportdefinitions")]
        [EmitterInfo("Operation", "Get")]
        public ReportDefinitions GetReportDefinitions(int? page= null, int? pageSize= null, string[] name= null, string[] owner= null, string[] subject= null) {
        Params args = new Params();

           AddQueryArgument(args, "page", ConvertToString(page));
           AddQueryArgument(args, "pageSize", ConvertToString(pageSize));
           AddQueryArgument(args, "name", ConvertArrayToString(name));
           AddQueryArgument(args, "owner", ConvertArrayToString(owner));
           AddQueryArgument(args, "subject", ConvertArrayToString(subject));
            // Exactly one request is made per call, so reading further pages means calling again
            // with another page value.
            return FromSchemaObject<ReportDefinitions>(Client, ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.reportDefinitions>("./api/reportdefinitions", HttpMethod.GET, null, args));
        }
    }
}
