/*
 * Wraps the server's resource REST endpoints as typed methods on the partial ServerApi view. Each
 * method follows the same path: a private builder, or inline code, fills a Params object with
 * query and path-template arguments. ExchangeForMessage or ExchangeForMessageAsync then sends the
 * request to a relative URI template with an HTTP verb and, for POSTs, a body converted by
 * ToSchemaObject. Finally, FromSchemaObject turns the returned schema object into a view type,
 * using the client. Most endpoints come as three methods: synchronous, async taking a
 * CancellationToken first, and async without one. All overloads of an endpoint share one builder,
 * so a builder change reaches all of them.
 */
using System.Threading;
using System.Threading.Tasks;
using Spring.Http;
using Spring.Rest.Client;
using Schema = EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
    public partial class ServerApi : ViewBase
    {
        /// <summary>
        /// Builds its query inline rather than through a builder. Each of the 23 parameters is
        /// converted and added under a query name equal to the parameter name. Array filters go
        /// through ConvertArrayToString, nullable numbers and flags through ConvertToString, and
        /// plain strings pass unchanged. No argument is checked, so a call with every default still
        /// sends a GET to the resources endpoint.
        /// </summary>
        [EmitterInfo("Href", "/api/resources")]
        [EmitterInfo("Operation", "Get")]
        public async Task<ResourceDtoList> GetResourcesAsync(string[] name = null, string[] regex = null, string[] adapterKind = null, string[] resourceKind = null, string[] collectorName = null, int[] collectorId = null, string[] maintenanceScheduleId = null, string[] adapterInstanceId = null, long? recentlyAdded = null, string[] resourceState = null, string[] resourceStatus = null, string[] resourceHealth = null, string[] parentId = null, string[] credentialId = null, string[] resourceId = null, string propertyName = null, string propertyValue = null, string statKey = null, double? statKeyLowerBound = null, double? statKeyUpperBound = null, bool? statKeyInclusive = null, int? page = null, int? pageSize = null)
        {
            Params args = new Params();
            AddQueryArgument(args, "name", ConvertArrayToString<string>(name));
            AddQueryArgument(args, "regex", ConvertArrayToString<string>(regex));
            AddQueryArgument(args, "adapterKind", ConvertArrayToString<string>(adapterKind));
            AddQueryArgument(args, "resourceKind", ConvertArrayToString<string>(resourceKind));
            AddQueryArgument(args, "collectorName", ConvertArrayToString<string>(collectorName));
            // collectorId is the only int array here, so the conversion is instantiated with int
            // instead of string.
            AddQueryArgument(args, "collectorId", ConvertArrayToString<int>(collectorId));
            AddQueryArgument(args, "maintenanceScheduleId", ConvertArrayToString<string>(maintenanceScheduleId));
            AddQueryArgument(args, "adapterInstanceId", ConvertArrayToString<string>(adapterInstanceId));
            // recentlyAdded is a nullable long, so ConvertToString receives null whenever the
            // caller leaves it out.
            AddQueryArgument(args, "recentlyAdded", ConvertToString(recentlyAdded));
            AddQueryArgument(args, "resourceState", ConvertArrayToString<string>(resourceState));
            AddQueryArgument(args, "resourceStatus", ConvertArrayToString<string>(resourceStatus));
            AddQueryArgument(args, "resourceHealth", ConvertArrayToString<string>(resourceHealth));
            AddQueryArgument(args, "parentId", ConvertArrayToString<string>(parentId));
            AddQueryArgument(args, "credentialId", ConvertArrayToString<string>(credentialId));
            AddQueryArgument(args, "resourceId", ConvertArrayToString<string>(resourceId));
            AddQueryArgument(args, "propertyName", propertyName);
            AddQueryArgument(args, "propertyValue", propertyValue);
            AddQueryArgument(args, "statKey", statKey);
            // The two bounds and the inclusive flag are added independently of each other and of
            // statKey; no relation between them is enforced here.
            AddQueryArgument(args, "statKeyLowerBound", ConvertToString(statKeyLowerBound));
            AddQueryArgument(args, "statKeyUpperBound", ConvertToString(statKeyUpperBound));
            AddQueryArgument(args, "statKeyInclusive", ConvertToString(statKeyInclusive));
            AddQueryArgument(args, "page", ConvertToString(page));
            AddQueryArgument(args, "pageSize", ConvertToString(pageSize));
            // Client is read into a local before the await, so FromSchemaObject gets the value
            // read before the request went out even if the property is reassigned while the call
            // is pending.
            IRestOperations client = Client;
            // A GET carries no body, hence null. The response is read as the Schema namespace's
            // resourceDtoList and converted to the view type only on the next line.
            Schema.resourceDtoList result = await ExchangeForMessageAsync<Schema.resourceDtoList>("./api/resources", HttpMethod.GET, null, args);
            return FromSchemaObject<ResourceDtoList>(client, result);
        }

        /// <summary>
        /// Synchronous GET of the resources of one adapter kind. Example: adapterKindKey "myKind",
        /// page 0, pageSize 50 gives the template ./api/adapterkinds/{adapterKindKey}/resources
        /// with myKind as its template argument, and page and pageSize as query arguments.
        /// </summary>
        [EmitterInfo("Href", "/api/adapterkinds/{adapterKindKey}/resources")]
        [EmitterInfo("Operation", "Get")]
        public ResourceDtoList GetResourcesWithAdapterKind(string adapterKindKey, int? page = null, int? pageSize = null)
        {
            Params args = BuildAdapterKindResourcesParams(adapterKindKey, page, pageSize);
            // C# evaluates arguments left to right, so Client is read before ExchangeForMessage
            // sends the request. This matches the order the async overloads get from their local.
            return FromSchemaObject<ResourceDtoList>(Client, ExchangeForMessage<Schema.resourceDtoList>("./api/adapterkinds/{adapterKindKey}/resources", HttpMethod.GET, null, args));
        }

        /// <summary>
        /// The token is passed as the last argument to ExchangeForMessageAsync. Because the method
        /// is async, an ArgumentException from the key check does not throw at the call site; it
        /// faults the returned Task instead.
        /// </summary>
        [EmitterInfo("Href", "/api/adapterkinds/{adapterKindKey}/resources")]
        [EmitterInfo("Operation", "Get")]
        public async Task<ResourceDtoList> GetResourcesWithAdapterKindAsync(CancellationToken cancellationToken, string adapterKindKey, int? page = null, int? pageSize = null)
        {
            Params args = BuildAdapterKindResourcesParams(adapterKindKey, page, pageSize);
            IRestOperations client = Client;
            Schema.resourceDtoList result = await ExchangeForMessageAsync<Schema.resourceDtoList>("./api/adapterkinds/{adapterKindKey}/resources", HttpMethod.GET, null, args, cancellationToken);
            return FromSchemaObject<ResourceDtoList>(client, result);
        }

        /// <summary>
        /// Sends the same request as the overload above, but the caller has no token through which
        /// to cancel the exchange.
        /// </summary>
        [EmitterInfo("Href", "/api/adapterkinds/{adapterKindKey}/resources")]
        [EmitterInfo("Operation", "Get")]
        public async Task<ResourceDtoList> GetResourcesWithAdapterKindAsync(string adapterKindKey, int? page = null, int? pageSize = null)
        {
            Params args = BuildAdapterKindResourcesParams(adapterKindKey, page, pageSize);
            IRestOperations client = Client;
            Schema.resourceDtoList result = await ExchangeForMessageAsync<Schema.resourceDtoList>("./api/adapterkinds/{adapterKindKey}/resources", HttpMethod.GET, null, args);
            return FromSchemaObject<ResourceDtoList>(client, result);
        }

        /// <summary>
        /// POST that creates a resource under an adapter kind. The view-side ResourceDto becomes a
        /// Schema.resourceDto via ToSchemaObject and is sent as the body. The return value is the
        /// server's response converted back, not the input object.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/adapterkinds/{adapterKindKey}")]
        [EmitterInfo("Operation", "Post")]
        public ResourceDto CreateResourceUsingAdapterKind(string adapterKindKey, ResourceDto input)
        {
            // If the key is null or empty, this throws ArgumentException naming "adapterKindKey"
            // before anything is sent; input itself is not checked in this method.
            Params args = BuildTemplateParams("adapterKindKey", adapterKindKey);
            return FromSchemaObject<ResourceDto>(Client, ExchangeForMessage<Schema.resourceDto>("./api/resources/adapterkinds/{adapterKindKey}", HttpMethod.POST, ToSchemaObject<Schema.resourceDto>(input), args));
        }

        /// <summary>
        /// Same request as the synchronous version, with the token forwarded to the exchange. A bad
        /// key faults the returned Task rather than throwing directly.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/adapterkinds/{adapterKindKey}")]
        [EmitterInfo("Operation", "Post")]
        public async Task<ResourceDto> CreateResourceUsingAdapterKindAsync(CancellationToken cancellationToken, string adapterKindKey, ResourceDto input)
        {
            Params args = BuildTemplateParams("adapterKindKey", adapterKindKey);
            IRestOperations client = Client;
            // ToSchemaObject runs before the await, so conversion of input happens as part of
            // starting the request.
            Schema.resourceDto result = await ExchangeForMessageAsync<Schema.resourceDto>("./api/resources/adapterkinds/{adapterKindKey}", HttpMethod.POST, ToSchemaObject<Schema.resourceDto>(input), args, cancellationToken);
            return FromSchemaObject<ResourceDto>(client, result);
        }

        /// <summary>
        /// Token-less async form of the same POST; it shares the key check and body conversion with
        /// the two overloads above.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/adapterkinds/{adapterKindKey}")]
        [EmitterInfo("Operation", "Post")]
        public async Task<ResourceDto> CreateResourceUsingAdapterKindAsync(string adapterKindKey, ResourceDto input)
        {
            Params args = BuildTemplateParams("adapterKindKey", adapterKindKey);
            IRestOperations client = Client;
            Schema.resourceDto result = await ExchangeForMessageAsync<Schema.resourceDto>("./api/resources/adapterkinds/{adapterKindKey}", HttpMethod.POST, ToSchemaObject<Schema.resourceDto>(input), args);
            return FromSchemaObject<ResourceDto>(client, result);
        }

        /// <summary>
        /// Same shape as the adapter-kind create, but the path placeholder is adapterInstanceId,
        /// and that name is what BuildTemplateParams reports in its ArgumentException.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/adapters/{adapterInstanceId}")]
        [EmitterInfo("Operation", "Post")]
        public ResourceDto CreateResourceUsingAdapterInstance(string adapterInstanceId, ResourceDto input)
        {
            // The name given here is used both as the template argument key and as the exception's
            // parameter name, so it has to match the placeholder in the URI string below.
            Params args = BuildTemplateParams("adapterInstanceId", adapterInstanceId);
            return FromSchemaObject<ResourceDto>(Client, ExchangeForMessage<Schema.resourceDto>("./api/resources/adapters/{adapterInstanceId}", HttpMethod.POST, ToSchemaObject<Schema.resourceDto>(input), args));
        }

        /// <summary>
        /// The cancellation token reaches only ExchangeForMessageAsync; the validation and
        /// ToSchemaObject steps before it run regardless of the token.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/adapters/{adapterInstanceId}")]
        [EmitterInfo("Operation", "Post")]
        public async Task<ResourceDto> CreateResourceUsingAdapterInstanceAsync(CancellationToken cancellationToken, string adapterInstanceId, ResourceDto input)
        {
            Params args = BuildTemplateParams("adapterInstanceId", adapterInstanceId);
            IRestOperations client = Client;
            Schema.resourceDto result = await ExchangeForMessageAsync<Schema.resourceDto>("./api/resources/adapters/{adapterInstanceId}", HttpMethod.POST, ToSchemaObject<Schema.resourceDto>(input), args, cancellationToken);
            return FromSchemaObject<ResourceDto>(client, result);
        }

        /// <summary>
        /// Token-less async POST to the adapter-instance endpoint, built exactly like the two
        /// overloads above.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/adapters/{adapterInstanceId}")]
        [EmitterInfo("Operation", "Post")]
        public async Task<ResourceDto> CreateResourceUsingAdapterInstanceAsync(string adapterInstanceId, ResourceDto input)
        {
            Params args = BuildTemplateParams("adapterInstanceId", adapterInstanceId);
            IRestOperations client = Client;
            Schema.resourceDto result = await ExchangeForMessageAsync<Schema.resourceDto>("./api/resources/adapters/{adapterInstanceId}", HttpMethod.POST, ToSchemaObject<Schema.resourceDto>(input), args);
            return FromSchemaObject<ResourceDto>(client, result);
        }

        /// <summary>
        /// Sends the same GET to ./api/resources/stats, with the same builder and result type, as
        /// GetStatsOfResources. In this code the two method families differ only in name.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/stats")]
        [EmitterInfo("Operation", "Get")]
        public ResourcesStats GetStatsOfResourcesCSV(long? begin = null, bool? dt = null, long? end = null, int? intervalQuantifier = null, string intervalType = null, int? latestMaxSamples = null, string[] resourceId = null, string rollUpType = null, string[] statKey = null)
        {
            // All nine arguments are optional, and no combination is checked here, so a call with
            // only defaults still reaches the stats endpoint.
            Params args = BuildResourcesStatsParams(begin, dt, end, intervalQuantifier, intervalType, latestMaxSamples, resourceId, rollUpType, statKey);
            return FromSchemaObject<ResourcesStats>(Client, ExchangeForMessage<Schema.resourcesStats>("./api/resources/stats", HttpMethod.GET, null, args));
        }

        /// <summary>
        /// The token is the first parameter so that every stats filter after it can keep its
        /// default.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/stats")]
        [EmitterInfo("Operation", "Get")]
        public async Task<ResourcesStats> GetStatsOfResourcesCSVAsync(CancellationToken cancellationToken, long? begin = null, bool? dt = null, long? end = null, int? intervalQuantifier = null, string intervalType = null, int? latestMaxSamples = null, string[] resourceId = null, string rollUpType = null, string[] statKey = null)
        {
            Params args = BuildResourcesStatsParams(begin, dt, end, intervalQuantifier, intervalType, latestMaxSamples, resourceId, rollUpType, statKey);
            IRestOperations client = Client;
            Schema.resourcesStats result = await ExchangeForMessageAsync<Schema.resourcesStats>("./api/resources/stats", HttpMethod.GET, null, args, cancellationToken);
            return FromSchemaObject<ResourcesStats>(client, result);
        }

        /// <summary>
        /// Token-less async form; apart from the missing token, the request matches the synchronous
        /// call.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/stats")]
        [EmitterInfo("Operation", "Get")]
        public async Task<ResourcesStats> GetStatsOfResourcesCSVAsync(long? begin = null, bool? dt = null, long? end = null, int? intervalQuantifier = null, string intervalType = null, int? latestMaxSamples = null, string[] resourceId = null, string rollUpType = null, string[] statKey = null)
        {
            Params args = BuildResourcesStatsParams(begin, dt, end, intervalQuantifier, intervalType, latestMaxSamples, resourceId, rollUpType, statKey);
            IRestOperations client = Client;
            Schema.resourcesStats result = await ExchangeForMessageAsync<Schema.resourcesStats>("./api/resources/stats", HttpMethod.GET, null, args);
            return FromSchemaObject<ResourcesStats>(client, result);
        }

        /// <summary>
        /// Reads statistics for resources through BuildResourcesStatsParams. Both the CSV-named and
        /// plain methods rely on that builder, so changing it alters both.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/stats")]
        [EmitterInfo("Operation", "Get")]
        public ResourcesStats GetStatsOfResources(long? begin = null, bool? dt = null, long? end = null, int? intervalQuantifier = null, string intervalType = null, int? latestMaxSamples = null, string[] resourceId = null, string rollUpType = null, string[] statKey = null)
        {
            Params args = BuildResourcesStatsParams(begin, dt, end, intervalQuantifier, intervalType, latestMaxSamples, resourceId, rollUpType, statKey);
            return FromSchemaObject<ResourcesStats>(Client, ExchangeForMessage<Schema.resourcesStats>("./api/resources/stats", HttpMethod.GET, null, args));
        }

        /// <summary>
        /// The captured client and the forwarded token follow the same pattern as every other async
        /// overload here.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/stats")]
        [EmitterInfo("Operation", "Get")]
        public async Task<ResourcesStats> GetStatsOfResourcesAsync(CancellationToken cancellationToken, long? begin = null, bool? dt = null, long? end = null, int? intervalQuantifier = null, string intervalType = null, int? latestMaxSamples = null, string[] resourceId = null, string rollUpType = null, string[] statKey = null)
        {
            Params args = BuildResourcesStatsParams(begin, dt, end, intervalQuantifier, intervalType, latestMaxSamples, resourceId, rollUpType, statKey);
            IRestOperations client = Client;
            Schema.resourcesStats result = await ExchangeForMessageAsync<Schema.resourcesStats>("./api/resources/stats", HttpMethod.GET, null, args, cancellationToken);
            return FromSchemaObject<ResourcesStats>(client, result);
        }

        /// <summary>
        /// Token-less async variant, built exactly as the cancellable one above.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/stats")]
        [EmitterInfo("Operation", "Get")]
        public async Task<ResourcesStats> GetStatsOfResourcesAsync(long? begin = null, bool? dt = null, long? end = null, int? intervalQuantifier = null, string intervalType = null, int? latestMaxSamples = null, string[] resourceId = null, string rollUpType = null, string[] statKey = null)
        {
            Params args = BuildResourcesStatsParams(begin, dt, end, intervalQuantifier, intervalType, latestMaxSamples, resourceId, rollUpType, statKey);
            IRestOperations client = Client;
            Schema.resourcesStats result = await ExchangeForMessageAsync<Schema.resourcesStats>("./api/resources/stats", HttpMethod.GET, null, args);
            return FromSchemaObject<ResourcesStats>(client, result);
        }

        /// <summary>
        /// GET of the most recent samples. Unlike the general stats call, its sample limit goes out
        /// as maxSamples rather than latestMaxSamples, and it takes no time range, interval or
        /// roll-up.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/stats/latest")]
        [EmitterInfo("Operation", "Get")]
        public ResourcesStats GetLatestStatsOfResources(int? maxSamples = null, string[] resourceId = null, string[] statKey = null)
        {
            // Only three query arguments are built, and none is validated, so an all-default call
            // still sends the request.
            Params args = BuildLatestStatsParams(maxSamples, resourceId, statKey);
            return FromSchemaObject<ResourcesStats>(Client, ExchangeForMessage<Schema.resourcesStats>("./api/resources/stats/latest", HttpMethod.GET, null, args));
        }

        /// <summary>
        /// This endpoint has just the synchronous method and this cancellable async one, both
        /// sharing BuildLatestStatsParams.
        /// </summary>
        [EmitterInfo("Href", "/api/resources/stats/latest")]
        [EmitterInfo("Operation", "Get")]
        public async Task<ResourcesStats> GetLatestStatsOfResourcesAsync(CancellationToken cancellationToken, int? maxSamples = null, string[] resourceId = null, string[] statKey = null)
        {
            Params args = BuildLatestStatsParams(maxSamples, resourceId, statKey);
            IRestOperations client = Client;
            Schema.resourcesStats result = await ExchangeForMessageAsync<Schema.resourcesStats>("./api/resources/stats/latest", HttpMethod.GET, null, args, cancellationToken);
            return FromSchemaObject<ResourcesStats>(client, result);
        }

        /// <summary>
        /// Used by all three adapter-kind list overloads. It rejects a null or empty key first, so
        /// no Params object is created for a bad call, then adds paging to the query and the key to
        /// the path.
        /// </summary>
        private static Params BuildAdapterKindResourcesParams(string adapterKindKey, int? page, int? pageSize)
        {
            if (string.IsNullOrEmpty(adapterKindKey))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "adapterKindKey");
            }
            Params args = new Params();
            AddQueryArgument(args, "page", ConvertToString(page));
            AddQueryArgument(args, "pageSize", ConvertToString(pageSize));
            // page and pageSize go into the query string, while the key is added as a template
            // argument that supplies the {adapterKindKey} placeholder.
            AddTemplateArgument(args, "adapterKindKey", adapterKindKey);
            return args;
        }

        /// <summary>
        /// Shared by both create endpoints. argumentName serves both as the template key and as the
        /// parameter named in the exception; for example, ("adapterInstanceId", "") throws
        /// ArgumentException with ParamName "adapterInstanceId".
        /// </summary>
        private static Params BuildTemplateParams(string argumentName, string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", argumentName);
            }
            Params args = new Params();
            AddTemplateArgument(args, argumentName, value);
            return args;
        }

        /// <summary>
        /// Maps the nine stats filters to query arguments under their own names. Example: begin
        /// 1000, end 2000, resourceId ["a","b"] gives begin and end each via ConvertToString, and
        /// resourceId as one value from ConvertArrayToString. intervalType and rollUpType pass
        /// unchanged because they are already strings.
        /// </summary>
        private static Params BuildResourcesStatsParams(long? begin, bool? dt, long? end, int? intervalQuantifier, string intervalType, int? latestMaxSamples, string[] resourceId, string rollUpType, string[] statKey)
        {
            Params args = new Params();
            AddQueryArgument(args, "begin", ConvertToString(begin));
            AddQueryArgument(args, "dt", ConvertToString(dt));
            AddQueryArgument(args, "end", ConvertToString(end));
            AddQueryArgument(args, "intervalQuantifier", ConvertToString(intervalQuantifier));
            AddQueryArgument(args, "intervalType", intervalType);
            AddQueryArgument(args, "latestMaxSamples", ConvertToString(latestMaxSamples));
            // resourceId and statKey are the only array filters here, so these are the only two
            // going through ConvertArrayToString.
            AddQueryArgument(args, "resourceId", ConvertArrayToString<string>(resourceId));
            AddQueryArgument(args, "rollUpType", rollUpType);
            AddQueryArgument(args, "statKey", ConvertArrayToString<string>(statKey));
            return args;
        }

        /// <summary>
        /// Builds the three query arguments for the latest-stats endpoint. The sample limit is
        /// converted with ConvertToString, and both array filters with ConvertArrayToString.
        /// </summary>
        private static Params BuildLatestStatsParams(int? maxSamples, string[] resourceId, string[] statKey)
        {
            Params args = new Params();
            AddQueryArgument(args, "maxSamples", ConvertToString(maxSamples));
            AddQueryArgument(args, "resourceId", ConvertArrayToString<string>(resourceId));
            AddQueryArgument(args, "statKey", ConvertArrayToString<string>(statKey));
            return args;
        }
    }
}
