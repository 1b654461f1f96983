using Spring.Http;
using Spring.Rest.Client;
using System;
using System.Threading.Tasks;
using System.Threading;
using System.Xml.Serialization;
using EvteTo.VimAutomation.VROps.Schema;
using System.Diagnostics.CodeAnalysis;

namespace EvteTo.VimAutomation.VROps.Views
{
    #region ServerApi

    public partial class ServerApi : ViewBase
    {
        /// <summary>
        /// <para>Retrieves the latest statistics for a list of resources.</para>
        /// </summary>
        /// <param name="maxSamples"><para>OPTIONAL: Number of samples to be fetched. If not set, one sample per resource is fetched.</para></param>
        /// <param name="resourceId"><para>OPTIONAL: Resource Id for the queried resource. If not set, it fetches for all the resources in the inventory.</para></param>
        /// <param name="statKey"><para>OPTIONAL: Stat Key for the queried resource. If not set, API fetches for all the Stat Keys.</para></param>
        [EmitterInfo("Href", "/api/resources/stats/latest")]
        [EmitterInfo("Operation", "Get")]
        public async Task<ResourcesStats> GetLatestStatsOfResourcesAsync(int? maxSamples = null, string[] resourceId = null, string[] statKey = null)
        {
            var query = new Params();
            // A null maxSamples is converted and handed on as absent, so the server applies its
            // own default of one sample per resource.
            AddQueryArgument(query, "maxSamples", ConvertToString(maxSamples));
            // The id array is flattened into a single query value; a null array leaves the
            // parameter out, which the server reads as every resource in the inventory.
            AddQueryArgument(query, "resourceId", ConvertArrayToString(resourceId));
            AddQueryArgument(query, "statKey", ConvertArrayToString(statKey));

            return FromSchemaObject<ResourcesStats>(this.Client, await ExchangeForMessageAsync<resourcesStats>(
                "./api/resources/stats/latest", HttpMethod.GET, null, query));
        }

        /// <summary>
        /// <para>Retrieves the latest statistics for a list of resources.</para>
        /// </summary>
        /// <param name="maxSamples"><para>OPTIONAL: Number of samples to be fetched. If not set, one sample per resource is fetched.</para></param>
        /// <param name="resourceId"><para>OPTIONAL: Resource Id for the queried resource. If not set, it fetches for all the resources in the inventory.</para></param>
        /// <param name="statKey"><para>OPTIONAL: Stat Key for the queried resource. If not set, API fetches for all the Stat Keys.</para></param>
        [EmitterInfo("Href", "/api/resources/stats/latest")]
        [EmitterInfo("Operation", "Get")]
        public ResourcesStats GetLatestStatsOfResourcesCSV(int? maxSamples = null, string[] resourceId = null, string[] statKey = null)
        {
            var query = new Params();
            AddQueryArgument(query, "maxSamples", ConvertToString(maxSamples));
            AddQueryArgument(query, "resourceId", ConvertArrayToString(resourceId));
            AddQueryArgument(query, "statKey", ConvertArrayToString(statKey));

            // This "CSV" variant sends the same GET with the same arguments as
            // GetLatestStatsOfResourcesAsync and deserializes into the same resourcesStats schema
            // type; nothing in this method asks for CSV output.
            return FromSchemaObject<ResourcesStats>(this.Client, ExchangeForMessage<resourcesStats>(
                "./api/resources/stats/latest", HttpMethod.GET, null, query));
        }

        /// <summary>
        /// <para>Retrieves the latest statistics for a list of resources.</para>
        /// </summary>
        /// <param name="cancellationToken">Cancellation token to cancel operation.</param>
        /// <param name="maxSamples"><para>OPTIONAL: Number of samples to be fetched. If not set, one sample per resource is fetched.</para></param>
        /// <param name="resourceId"><para>OPTIONAL: Resource Id for the queried resource. If not set, it fetches for all the resources in the inventory.</para></param>
        /// <param name="statKey"><para>OPTIONAL: Stat Key for the queried resource. If not set, API fetches for all the Stat Keys.</para></param>
        [EmitterInfo("Href", "/api/resources/stats/latest")]
        [EmitterInfo("Operation", "Get")]
        public async Task<ResourcesStats> GetLatestStatsOfResourcesCSVAsync(CancellationToken cancellationToken, int? maxSamples = null, string[] resourceId = null, string[] statKey = null)
        {
            var query = new Params();
            AddQueryArgument(query, "maxSamples", ConvertToString(maxSamples));
            AddQueryArgument(query, "resourceId", ConvertArrayToString(resourceId));
            AddQueryArgument(query, "statKey", ConvertArrayToString(statKey));

            // Only this overload passes the token, so cancelling it abandons the exchange; the
            // overload without a token cannot be cancelled by the caller.
            return FromSchemaObject<ResourcesStats>(this.Client, await ExchangeForMessageAsync<resourcesStats>(
                "./api/resources/stats/latest", HttpMethod.GET, null, query, cancellationToken));
        }

        /// <summary>
        /// <para>Retrieves the latest statistics for a list of resources.</para>
        /// </summary>
        /// <param name="maxSamples"><para>OPTIONAL: Number of samples to be fetched. If not set, one sample per resource is fetched.</para></param>
        /// <param name="resourceId"><para>OPTIONAL: Resource Id for the queried resource. If not set, it fetches for all the resources in the inventory.</para></param>
        /// <param name="statKey"><para>OPTIONAL: Stat Key for the queried resource. If not set, API fetches for all the Stat Keys.</para></param>
        [EmitterInfo("Href", "/api/resources/stats/latest")]
        [EmitterInfo("Operation", "Get")]
        public async Task<ResourcesStats> GetLatestStatsOfResourcesCSVAsync(int? maxSamples = null, string[] resourceId = null, string[] statKey = null)
        {
            var query = new Params();
            AddQueryArgument(query, "maxSamples", ConvertToString(maxSamples));
            AddQueryArgument(query, "resourceId", ConvertArrayToString(resourceId));
            AddQueryArgument(query, "statKey", ConvertArrayToString(statKey));

            // Identical request to the token overload but with no cancellation token; the four
            // latest-stats methods differ only in sync/async and token, so changes to the query
            // must be copied to all of them.
            return FromSchemaObject<ResourcesStats>(this.Client, await ExchangeForMessageAsync<resourcesStats>(
                "./api/resources/stats/latest", HttpMethod.GET, null, query));
        }

        /// <summary>
        /// <para>Retrieves the top-n stats for a resource organized by the stat showing the maximum top-n highest
        /// values at the start of the requested time period.  

        /// Non-Programmatic Response Format: default format is xml.
        /// To retrieve the response data in specific format use accept HTTP header with following options:

        /// For xml : application/xml
        /// For json : application/json</para>
        /// </summary>
        /// <param name="begin"><para>REQUIRED: Time in milliseconds from epoch Unix time for start of time range query. Inclusive limit - a sample at the <paramref name="begin" /> time, if it exists, will be included in the results.</para></param>
        /// <param name="dt"><para>OPTIONAL: Set to true to include dynamic threshold calculated values. Default value is false.</para></param>
        /// <param name="end"><para>OPTIONAL: Time in milliseconds from epoch Unix time for end of time range query. Exclusive limit - a sample at the <paramref name="end" /> time, if it exists, will be excluded from the results. If not specified then the current time is used.</para></param>
        /// <param name="groupBy"><para>OPTIONAL: Group result based on groupBy value; default is objectId. Allowed values are: objectId and statKey]</para></param>
        /// <param name="intervalQuantifier"><para>REQUIRED if <paramref name="rollUpType" /> is not 'NONE' (the default):  Determines how the [begin,end) range is broken into sub-intervals;  each interval is rolled up as the result is generated.   An intervalQuantifier of 5 and intervalType of 'hours' divides the range into 5 hour intervals, each of which is rolled up and emitted, when complete.Not based on calendar time.  If intervalType is 'years', 'months' or 'days' then expressed in calendar time.  so a 3 month interval is exactly 3 months.</para></param>
        /// <param name="intervalType"><para>OPTIONAL: Used with <paramref name="intervalQuantifier" /> to determine how the [begin,end) range is broken into sub-intervals. Allowed values are:

        /// MINUTES - quantify the time range in minutes.
        /// HOURS - quantify the time range in hours.
        /// DAYS - quantify the time range in days.
        /// WEEKS - quantify the time range in weeks.
        /// MONTHS - quantify the time range in months.
        /// YEARS - quantify the time range in years.
        /// </para></param>
        /// <param name="latestMaxSamples"><para>Number of samples to return when using latest rollup type</para></param>
        /// <param name="resourceId"><para>REQUIRED: List of resourceIds to query; list is unordered, duplicates are silently removed; limit is currently 1000 resources.</para></param>
        /// <param name="rollUpType"><para>OPTIONAL: Define the roll up mode to use for the query ; the default type is AVG. Allowed values are:

        /// AVG - average of all the sample values found over the interval time period
        /// MIN - minimum sample value found over the interval time period
        /// MAX - maximum sample value found over the interval time period
        /// SUM - summation of all the sample values found over the interval time period
        /// COUNT - number of samples during the interval time period
        /// LATEST - similar to the behavior of the performance rest api not using the begin, end or <paramref name="intervalQuantifier" /> <paramref name="intervalType" /> values and instead just specifying a number of samples to return
        /// </para></param>
        /// <param name="sortOrder"><para>OPTIONAL: One of ASCENDING or DESCENDING (default).</para></param>
        /// <param name="statKey"><para>REQUIRED: List of statKeys to query; list is unordered, duplicates are silently removed; limit is currently 30 statKeys.</para></param>
        /// <param name="topN"><para>OPTIONAL: Maximum number of stats to return per resource. Default value is 1000.</para></param>
        [EmitterInfo("Href", "/api/resources/stats/topn")]
        [EmitterInfo("Operation", "Get")]
        public ResourceStatGroupList GetTopNStatsOfResources(long? begin = null, bool? dt = null, long? end = null, string groupBy = null, int? intervalQuantifier = null, string intervalType = null, int? latestMaxSamples = null, string[] resourceId = null, string rollUpType = null, string sortOrder = null, string[] statKey = null, int? topN = null)
        {
            // The twelve arguments are added in a fixed order that mirrors the parameter list;
            // order within the query does not change the meaning, but keeping it aligned makes the
            // three topn overloads easy to compare.
            var query = new Params();
            // begin and end are epoch milliseconds held in long?, since values this large overflow
            // an int; for example a time near 1.7e12 ms needs 64 bits.
            AddQueryArgument(query, "begin", ConvertToString(begin));
            // The nullable bool is converted only when set, so leaving dt null lets the server
            // default of false apply rather than sending an explicit value.
            AddQueryArgument(query, "dt", ConvertToString(dt));
            AddQueryArgument(query, "end", ConvertToString(end));
            // String options such as groupBy, intervalType, rollUpType and sortOrder are passed
            // through unchanged and unchecked here; only the server validates them against its
            // allowed values.
            AddQueryArgument(query, "groupBy", groupBy);
            AddQueryArgument(query, "intervalQuantifier", ConvertToString(intervalQuantifier));
            AddQueryArgument(query, "intervalType", intervalType);
            AddQueryArgument(query, "latestMaxSamples", ConvertToString(latestMaxSamples));
            // resourceId and statKey are required by the server even though they default to null
            // here; a call without them is still sent and any rejection comes back from the
            // server.
            AddQueryArgument(query, "resourceId", ConvertArrayToString(resourceId));
            AddQueryArgument(query, "rollUpType", rollUpType);
            AddQueryArgument(query, "sortOrder", sortOrder);
            AddQueryArgument(query, "statKey", ConvertArrayToString(statKey));
            AddQueryArgument(query, "topN", ConvertToString(topN));

            // The GET carries no body; all twelve inputs travel as query parameters and the reply
            // is mapped from resourceStatGroupList.
            return FromSchemaObject<ResourceStatGroupList>(this.Client, ExchangeForMessage<resourceStatGroupList>(
                "./api/resources/stats/topn", HttpMethod.GET, null, query));
        }

        /// <summary>
        /// <para>Retrieves the top-n stats for a resource organized by the stat showing the maximum top-n highest
        /// values at the start of the requested time period.  

        /// Non-Programmatic Response Format: default format is xml.
        /// To retrieve the response data in specific format use accept HTTP header with following options:

        /// For xml : application/xml
        /// For json : application/json</para>
        /// </summary>
        /// <param name="cancellationToken">Cancellation token to cancel operation.</param>
        /// <param name="begin"><para>REQUIRED: Time in milliseconds from epoch Unix time for start of time range query. Inclusive limit - a sample at the <paramref name="begin" /> time, if it exists, will be included in the results.</para></param>
        /// <param name="dt"><para>OPTIONAL: Set to true to include dynamic threshold calculated values. Default value is false.</para></param>
        /// <param name="end"><para>OPTIONAL: Time in milliseconds from epoch Unix time for end of time range query. Exclusive limit - a sample at the <paramref name="end" /> time, if it exists, will be excluded from the results. If not specified then the current time is used.</para></param>
        /// <param name="groupBy"><para>OPTIONAL: Group result based on groupBy value; default is objectId. Allowed values are: objectId and statKey]</para></param>
        /// <param name="intervalQuantifier"><para>REQUIRED if <paramref name="rollUpType" /> is not 'NONE' (the default):  Determines how the [begin,end) range is broken into sub-intervals;  each interval is rolled up as the result is generated.   An intervalQuantifier of 5 and intervalType of 'hours' divides the range into 5 hour intervals, each of which is rolled up and emitted, when complete.Not based on calendar time.  If intervalType is 'years', 'months' or 'days' then expressed in calendar time.  so a 3 month interval is exactly 3 months.</para></param>
        /// <param name="intervalType"><para>OPTIONAL: Used with <paramref name="intervalQuantifier" /> to determine how the [begin,end) range is broken into sub-intervals. Allowed values are:

        /// MINUTES - quantify the time range in minutes.
        /// HOURS - quantify the time range in hours.
        /// DAYS - quantify the time range in days.
        /// WEEKS - quantify the time range in weeks.
        /// MONTHS - quantify the time range in months.
        /// YEARS - quantify the time range in years.
        /// </para></param>
        /// <param name="latestMaxSamples"><para>Number of samples to return when using latest rollup type</para></param>
        /// <param name="resourceId"><para>REQUIRED: List of resourceIds to query; list is unordered, duplicates are silently removed; limit is currently 1000 resources.</para></param>
        /// <param name="rollUpType"><para>OPTIONAL: Define the roll up mode to use for the query ; the default type is AVG. Allowed values are:

        /// AVG - average of all the sample values found over the interval time period
        /// MIN - minimum sample value found over the interval time period
        /// MAX - maximum sample value found over the interval time period
        /// SUM - summation of all the sample values found over the interval time period
        /// COUNT - number of samples during the interval time period
        /// LATEST - similar to the behavior of the performance rest api not using the begin, end or <paramref name="intervalQuantifier" /> <paramref name="intervalType" /> values and instead just specifying a number of samples to return
        /// </para></param>
        /// <param name="sortOrder"><para>OPTIONAL: One of ASCENDING or DESCENDING (default).</para></param>
        /// <param name="statKey"><para>REQUIRED: List of statKeys to query; list is unordered, duplicates are silently removed; limit is currently 30 statKeys.</para></param>
        /// <param name="topN"><para>OPTIONAL: Maximum number of stats to return per resource. Default value is 1000.</para></param>
        [EmitterInfo("Href", "/api/resources/stats/topn")]
        [EmitterInfo("Operation", "Get")]
        public async Task<ResourceStatGroupList> GetTopNStatsOfResourcesAsync(CancellationToken cancellationToken, long? begin = null, bool? dt = null, long? end = null, string groupBy = null, int? intervalQuantifier = null, string intervalType = null, int? latestMaxSamples = null, string[] resourceId = null, string rollUpType = null, string sortOrder = null, string[] statKey = null, int? topN = null)
        {
            var query = new Params();
            AddQueryArgument(query, "begin", ConvertToString(begin));
            AddQueryArgument(query, "dt", ConvertToString(dt));
            AddQueryArgument(query, "end", ConvertToString(end));
            AddQueryArgument(query, "groupBy", groupBy);
            AddQueryArgument(query, "intervalQuantifier", ConvertToString(intervalQuantifier));
            AddQueryArgument(query, "intervalType", intervalType);
            AddQueryArgument(query, "latestMaxSamples", ConvertToString(latestMaxSamples));
            AddQueryArgument(query, "resourceId", ConvertArrayToString(resourceId));
            AddQueryArgument(query, "rollUpType", rollUpType);
            AddQueryArgument(query, "sortOrder", sortOrder);
            AddQueryArgument(query, "statKey", ConvertArrayToString(statKey));
            AddQueryArgument(query, "topN", ConvertToString(topN));

            // The cancellation token is the only difference from the overload below; without it
            // the topn request cannot be abandoned by the caller.
            return FromSchemaObject<ResourceStatGroupList>(this.Client, await ExchangeForMessageAsync<resourceStatGroupList>(
                "./api/resources/stats/topn", HttpMethod.GET, null, query, cancellationToken));
        }

        /// <summary>
        /// <para>Retrieves the top-n stats for a resource organized by the stat showing the maximum top-n highest
        /// values at the start of the requested time period.  

        /// Non-Programmatic Response Format: default format is xml.
        /// To retrieve the response data in specific format use accept HTTP header with following options:

        /// For xml : application/xml
        /// For json : application/json</para>
        /// </summary>
        /// <param name="begin"><para>REQUIRED: Time in milliseconds from epoch Unix time for start of time range query. Inclusive limit - a sample at the <paramref name="begin" /> time, if it exists, will be included in the results.</para></param>
        /// <param name="dt"><para>OPTIONAL: Set to true to include dynamic threshold calculated values. Default value is false.</para></param>
        /// <param name="end"><para>OPTIONAL: Time in milliseconds from epoch Unix time for end of time range query. Exclusive limit - a sample at the <paramref name="end" /> time, if it exists, will be excluded from the results. If not specified then the current time is used.</para></param>
        /// <param name="groupBy"><para>OPTIONAL: Group result based on groupBy value; default is objectId. Allowed values are: objectId and statKey]</para></param>
        /// <param name="intervalQuantifier"><para>REQUIRED if <paramref name="rollUpType" /> is not 'NONE' (the default):  Determines how the [begin,end) range is broken into sub-intervals;  each interval is rolled up as the result is generated.   An intervalQuantifier of 5 and intervalType of 'hours' divides the range into 5 hour intervals, each of which is rolled up and emitted, when complete.Not based on calendar time.  If intervalType is 'years', 'months' or 'days' then expressed in calendar time.  so a 3 month interval is exactly 3 months.</para></param>
        /// <param name="intervalType"><para>OPTIONAL: Used with <paramref name="intervalQuantifier" /> to determine how the [begin,end) range is broken into sub-intervals. Allowed values are:

        /// MINUTES - quantify the time range in minutes.
        /// HOURS - quantify the time range in hours.
        /// DAYS - quantify the time range in days.
        /// WEEKS - quantify the time range in weeks.
        /// MONTHS - quantify the time range in months.
        /// YEARS - quantify the time range in years.
        /// </para></param>
        /// <param name="latestMaxSamples"><para>Number of samples to return when using latest rollup type</para></param>
        /// <param name="resourceId"><para>REQUIRED: List of resourceIds to query; list is unordered, duplicates are silently removed; limit is currently 1000 resources.</para></param>
        /// <param name="rollUpType"><para>OPTIONAL: Define the roll up mode to use for the query ; the default type is AVG. Allowed values are:

        /// AVG - average of all the sample values found over the interval time period
        /// MIN - minimum sample value found over the interval time period
        /// MAX - maximum sample value found over the interval time period
        /// SUM - summation of all the sample values found over the interval time period
        /// COUNT - number of samples during the interval time period
        /// LATEST - similar to the behavior of the performance rest api not using the begin, end or <paramref name="intervalQuantifier" /> <paramref name="intervalType" /> values and instead just specifying a number of samples to return
        /// </para></param>
        /// <param name="sortOrder"><para>OPTIONAL: One of ASCENDING or DESCENDING (default).</para></param>
        /// <param name="statKey"><para>REQUIRED: List of statKeys to query; list is unordered, duplicates are silently removed; limit is currently 30 statKeys.</para></param>
        /// <param name="topN"><para>OPTIONAL: Maximum number of stats to return per resource. Default value is 1000.</para></param>
        [EmitterInfo("Href", "/api/resources/stats/topn")]
        [EmitterInfo("Operation", "Get")]
        public async Task<ResourceStatGroupList> GetTopNStatsOfResourcesAsync(long? begin = null, bool? dt = null, long? end = null, string groupBy = null, int? intervalQuantifier = null, string intervalType = null, int? latestMaxSamples = null, string[] resourceId = null, string rollUpType = null, string sortOrder = null, string[] statKey = null, int? topN = null)
        {
            var query = new Params();
            AddQueryArgument(query, "begin", ConvertToString(begin));
            AddQueryArgument(query, "dt", ConvertToString(dt));
            AddQueryArgument(query, "end", ConvertToString(end));
            AddQueryArgument(query, "groupBy", groupBy);
            AddQueryArgument(query, "intervalQuantifier", ConvertToString(intervalQuantifier));
            AddQueryArgument(query, "intervalType", intervalType);
            AddQueryArgument(query, "latestMaxSamples", ConvertToString(latestMaxSamples));
            AddQueryArgument(query, "resourceId", ConvertArrayToString(resourceId));
            AddQueryArgument(query, "rollUpType", rollUpType);
            AddQueryArgument(query, "sortOrder", sortOrder);
            AddQueryArgument(query, "statKey", ConvertArrayToString(statKey));
            AddQueryArgument(query, "topN", ConvertToString(topN));

            // Same query as the token overload, sent without a cancellation token.
            return FromSchemaObject<ResourceStatGroupList>(this.Client, await ExchangeForMessageAsync<resourceStatGroupList>(
                "./api/resources/stats/topn", HttpMethod.GET, null, query));
        }

        /// <summary>
        /// <para>Acquire a resource based on its id.</para>
        /// </summary>
        /// <param name="resourceId">
        /// <para>Internal identifier for the resource.</para>
        /// </param>
        [EmitterInfo("Href", "/api/resources/{resourceId}")]
        [EmitterInfo("Operation", "Get")]
        public ResourceDto GetResource(string resourceId)
        {
            // An empty id is rejected here, not sent, because the template would otherwise build
            // "./api/resources/" and reach the collection route instead of a single resource; the
            // check runs before any request state is built.
            if (string.IsNullOrEmpty(resourceId))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", "resourceId");
            }

            var template = new Params();
            // The value fills the {resourceId} placeholder in the path rather than the query
            // string, so it goes into the URL path segment; the name here must match the
            // placeholder text exactly or the template is left unfilled.
            AddTemplateArgument(template, "resourceId", resourceId);

            // The GET has no body (null) and passes the template parameters where query-based
            // calls pass their query; the server's resourceDto reply is mapped to the public
            // ResourceDto wrapper bound to this.Client.
            return FromSchemaObject<ResourceDto>(this.Client, ExchangeForMessage<resourceDto>(
                "./api/resources/{resourceId}", HttpMethod.GET, null, template));
        }

        /// <summary>
        /// <para>Acquire a resource based on its id.</para>
        /// </summary>
        /// <param name="cancellationToken">Cancellation token to cancel operation.</param>
        /// <param name="resourceId">
        /// <para>Internal identifier for the resource.</para>
        /// </param>
        [EmitterInfo("Href", "/api/resources/{resourceId}")]
        [EmitterInfo("Operation", "Get")]
        public async Task<ResourceDto> GetResourceAsync(CancellationToken cancellationToken, string resourceId)
        {
            // Same guard as the synchronous overload: the ArgumentException is thrown when the
            // method is called, on the first synchronous part of the async method, so it surfaces
            // when the returned task is awaited rather than as a server error.
            if (string.IsNullOrEmpty(resourceId))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", "resourceId");
            }

            var template = new Params();
            AddTemplateArgument(template, "resourceId", resourceId);

            return FromSchemaObject<ResourceDto>(this.Client, await ExchangeForMessageAsync<resourceDto>(
                "./api/resources/{resourceId}", HttpMethod.GET, null, template, cancellationToken));
        }

        /// <summary>
        /// <para>Acquire a resource based on its id.</para>
        /// </summary>
        /// <param name="resourceId">
        /// <para>Internal identifier for the resource.</para>
        /// </param>
        [EmitterInfo("Href", "/api/resources/{resourceId}")]
        [EmitterInfo("Operation", "Get")]
        public async Task<ResourceDto> GetResourceAsync(string resourceId)
        {
            // Same guard as the other GetResource overloads; keep the three in step, since a
            // change to one route alone would make the overloads disagree on empty input.
            if (string.IsNullOrEmpty(resourceId))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", "resourceId");
            }

            var template = new Params();
            AddTemplateArgument(template, "resourceId", resourceId);

            return FromSchemaObject<ResourceDto>(this.Client, await ExchangeForMessageAsync<resourceDto>(
                "./api/resources/{resourceId}", HttpMethod.GET, null, template));
        }

        /// <summary>
        /// <para>Acquires the list of stat keys</para>
        /// </summary>
        /// <param name="resourceId">
        /// <para>Internal identifier for the resource whose stat keys need to be accessed.</para>
        /// </param>
        /// <param name="searchstring">
        /// <para>Regular expression string for searching the Stat List.</para>
        /// </param>
        [EmitterInfo("Href", "/api/resources/statkeys")]
        [EmitterInfo("Operation", "Get")]
        public StatKeyList GetStatKeysOfResources(string resourceId = null, string searchstring = null)
        {
            var query = new Params();
            // Plain strings are added directly with no conversion; a null resourceId or
            // searchstring is left out of the query so the server returns keys without that
            // filter.
            AddQueryArgument(query, "resourceId", resourceId);
            AddQueryArgument(query, "searchstring", searchstring);

            // Stat keys are fetched with a GET and no body; the searchstring is sent as given, so
            // any regular expression escaping is the caller's job.
            return FromSchemaObject<StatKeyList>(this.Client, ExchangeForMessage<statKeyList>(
                "./api/resources/statkeys", HttpMethod.GET, null, query));
        }

        /// <summary>
        /// <para>Acquires the list of stat keys</para>
        /// </summary>
        /// <param name="cancellationToken">Cancellation token to cancel operation.</param>
        /// <param name="resourceId">
        /// <para>Internal identifier for the resource whose stat keys need to be accessed.</para>
        /// </param>
        /// <param name="searchstring">
        /// <para>Regular expression string for searching the Stat List.</para>
        /// </param>
        [EmitterInfo("Href", "/api/resources/statkeys")]
        [EmitterInfo("Operation", "Get")]
        public async Task<StatKeyList> GetStatKeysOfResourcesAsync(CancellationToken cancellationToken, string resourceId = null, string searchstring = null)
        {
            var query = new Params();
            AddQueryArgument(query, "resourceId", resourceId);
            AddQueryArgument(query, "searchstring", searchstring);

            return FromSchemaObject<StatKeyList>(this.Client, await ExchangeForMessageAsync<statKeyList>(
                "./api/resources/statkeys", HttpMethod.GET, null, query, cancellationToken));
        }

        /// <summary>
        /// <para>Acquires the list of stat keys</para>
        /// </summary>
        /// <param name="resourceId">
        /// <para>Internal identifier for the resource whose stat keys need to be accessed.</para>
        /// </param>
        /// <param name="searchstring">
        /// <para>Regular expression string for searching the Stat List.</para>
        /// </param>
        [EmitterInfo("Href", "/api/resources/statkeys")]
        [EmitterInfo("Operation", "Get")]
        public async Task<StatKeyList> GetStatKeysOfResourcesAsync(string resourceId = null, string searchstring = null)
        {
            var query = new Params();
            AddQueryArgument(query, "resourceId", resourceId);
            AddQueryArgument(query, "searchstring", searchstring);

            return FromSchemaObject<StatKeyList>(this.Client, await ExchangeForMessageAsync<statKeyList>(
                "./api/resources/statkeys", HttpMethod.GET, null, query));
        }

        /// <summary>
        /// <para>Acquire resources based on the search criteria</para>
        /// </summary>
        /// <param name="input"><para>resource query</para></param>
        /// <param name="page"><para>OPTIONAL: Page number of the results to get. If not specified, the first page is returned.</para></param>
        /// <param name="pageSize"><para>OPTIONAL: Number of objects to return. Defaults to 1000 objects. Allowed values are: 1 - 1000</para></param>
        [EmitterInfo("Href", "/api/resources/query")]
        [EmitterInfo("Operation", "Post")]
        public ResourceDtoList GetMatchingResources(ResourceQuery input, int? page = null, int? pageSize = null)
        {
            // page and pageSize are nullable so that leaving them unset omits them, giving the
            // server defaults of the first page and 1000 objects; values outside 1 to 1000 are not
            // checked here.
            var query = new Params();
            AddQueryArgument(query, "page", ConvertToString(page));
            AddQueryArgument(query, "pageSize", ConvertToString(pageSize));

            // The search criteria go in the POST body, converted from the public ResourceQuery to
            // the resourceQuery schema type before sending, while paging stays in the query
            // string.
            return FromSchemaObject<ResourceDtoList>(this.Client, ExchangeForMessage<resourceDtoList>(
                "./api/resources/query", HttpMethod.POST, ToSchemaObject<resourceQuery>(input), query));
        }

        /// <summary>
        /// <para>Acquire resources based on the search criteria</para>
        /// </summary>
        /// <param name="cancellationToken">Cancellation token to cancel operation.</param>
        /// <param name="input"><para>resource query</para></param>
        /// <param name="page"><para>OPTIONAL: Page number of the results to get. If not specified, the first page is returned.</para></param>
        /// <param name="pageSize"><para>OPTIONAL: Number of objects to return. Defaults to 1000 objects. Allowed values are: 1 - 1000</para></param>
        [EmitterInfo("Href", "/api/resources/query")]
        [EmitterInfo("Operation", "Post")]
        public async Task<ResourceDtoList> GetMatchingResourcesAsync(CancellationToken cancellationToken, ResourceQuery input, int? page = null, int? pageSize = null)
        {
            var query = new Params();
            AddQueryArgument(query, "page", ConvertToString(page));
            AddQueryArgument(query, "pageSize", ConvertToString(pageSize));

            // Token-taking variant of the resource search; the body conversion happens before the
            // request starts, so a conversion failure is raised before any network call.
            return FromSchemaObject<ResourceDtoList>(this.Client, await ExchangeForMessageAsync<resourceDtoList>(
                "./api/resources/query", HttpMethod.POST, ToSchemaObject<resourceQuery>(input), query, cancellationToken));
        }

        /// <summary>
        /// <para>Acquire resources based on the search criteria</para>
        /// </summary>
        /// <param name="input"><para>resource query</para></param>
        /// <param name="page"><para>OPTIONAL: Page number of the results to get. If not specified, the first page is returned.</para></param>
        /// <param name="pageSize"><para>OPTIONAL: Number of objects to return. Defaults to 1000 objects. Allowed values are: 1 - 1000</para></param>
        [EmitterInfo("Href", "/api/resources/query")]
        [EmitterInfo("Operation", "Post")]
        public async Task<ResourceDtoList> GetMatchingResourcesAsync(ResourceQuery input, int? page = null, int? pageSize = null)
        {
            var query = new Params();
            AddQueryArgument(query, "page", ConvertToString(page));
            AddQueryArgument(query, "pageSize", ConvertToString(pageSize));

            return FromSchemaObject<ResourceDtoList>(this.Client, await ExchangeForMessageAsync<resourceDtoList>(
                "./api/resources/query", HttpMethod.POST, ToSchemaObject<resourceQuery>(input), query));
        }

        /// <summary>
        /// <para>Queries for stats and dynamic thresholds for a list of resources. Only availability is currently
        /// supported for dynamic thresholds.</para>
        /// </summary>
        /// <param name="input">
        /// <para>Containing the list of resource ids, stat key, optional time range, and rollup information to determine 
        ///                      which resources for which to fetch stats and dynamic thresholds.</para>
        /// </param>
        [EmitterInfo("Href", "/api/resources/stats/dt/query")]
        [EmitterInfo("Operation", "Post")]
        public ResourcesStats GetStatsAndDTForResources(DtStatQuery input)
        {
            // The query is empty because this POST takes all its inputs in the body; it is still
            // passed so the call matches the shared exchange signature.
            var query = new Params();

            // The DtStatQuery is converted to the dtStatQuery schema type for the body; the reply
            // shares the resourcesStats type with the latest-stats calls.
            return FromSchemaObject<ResourcesStats>(this.Client, ExchangeForMessage<resourcesStats>(
                "./api/resources/stats/dt/query", HttpMethod.POST, ToSchemaObject<dtStatQuery>(input), query));
        }

        /// <summary>
        /// <para>Queries for stats and dynamic thresholds for a list of resources. Only availability is currently
        /// supported for dynamic thresholds.</para>
        /// </summary>
        /// <param name="cancellationToken">Cancellation token to cancel operation.</param>
        /// <param name="input">
        /// <para>Containing the list of resource ids, stat key, optional time range, and rollup information to determine 
        ///                      which resources for which to fetch stats and dynamic thresholds.</para>
        /// </param>
        [EmitterInfo("Href", "/api/resources/stats/dt/query")]
        [EmitterInfo("Operation", "Post")]
        public async Task<ResourcesStats> GetStatsAndDTForResourcesAsync(CancellationToken cancellationToken, DtStatQuery input)
        {
            var query = new Params();

            return FromSchemaObject<ResourcesStats>(this.Client, await ExchangeForMessageAsync<resourcesStats>(
                "./api/resources/stats/dt/query", HttpMethod.POST, ToSchemaObject<dtStatQuery>(input), query, cancellationToken));
        }

        /// <summary>
        /// <para>Queries for stats and dynamic thresholds for a list of resources. Only availability is currently
        /// supported for dynamic thresholds.</para>
        /// </summary>
        /// <param name="input">
        /// <para>Containing the list of resource ids, stat key, optional time range, and rollup information to determine 
        ///                      which resources for which to fetch stats and dynamic thresholds.</para>
        /// </param>
        [EmitterInfo("Href", "/api/resources/stats/dt/query")]
        [EmitterInfo("Operation", "Post")]
        public async Task<ResourcesStats> GetStatsAndDTForResourcesAsync(DtStatQuery input)
        {
            var query = new Params();

            return FromSchemaObject<ResourcesStats>(this.Client, await ExchangeForMessageAsync<resourcesStats>(
                "./api/resources/stats/dt/query", HttpMethod.POST, ToSchemaObject<dtStatQuery>(input), query));
        }

        /// <summary>
        /// <para>Queries for stats and dynamic thresholds for a list of resources. Only availability is currently
        /// supported for dynamic thresholds.</para>
        /// </summary>
        /// <param name="input">
        /// <para>Containing the list of resource ids, stat key, optional time range, and rollup information to determine 
        ///                      which resources for which to fetch stats and dynamic thresholds.</para>
        /// </param>
        [EmitterInfo("Href", "/api/resources/stats/dt/query")]
        [EmitterInfo("Operation", "Post")]
        public ResourcesStats GetStatsAndDTForResourcesCSV(DtStatQuery input)
        {
            var query = new Params();

            // This "CSV" variant posts the same body to the same route and maps the same type as
            // GetStatsAndDTForResources; no format header is set here.
            return FromSchemaObject<ResourcesStats>(this.Client, ExchangeForMessage<resourcesStats>(
                "./api/resources/stats/dt/query", HttpMethod.POST, ToSchemaObject<dtStatQuery>(input), query));
        }

        /// <summary>
        /// <para>Queries for stats and dynamic thresholds for a list of resources. Only availability is currently
        /// supported for dynamic thresholds.</para>
        /// </summary>
        /// <param name="cancellationToken">Cancellation token to cancel operation.</param>
        /// <param name="input">
        /// <para>Containing the list of resource ids, stat key, optional time range, and rollup information to determine 
        ///                      which resources for which to fetch stats and dynamic thresholds.</para>
        /// </param>
        [EmitterInfo("Href", "/api/resources/stats/dt/query")]
        [EmitterInfo("Operation", "Post")]
        public async Task<ResourcesStats> GetStatsAndDTForResourcesCSVAsync(CancellationToken cancellationToken, DtStatQuery input)
        {
            var query = new Params();

            // Only this dt-query overload forwards a cancellation token.
            return FromSchemaObject<ResourcesStats>(this.Client, await ExchangeForMessageAsync<resourcesStats>(
                "./api/resources/stats/dt/query", HttpMethod.POST, ToSchemaObject<dtStatQuery>(input), query, cancellationToken));
        }

        /// <summary>
        /// <para>Queries for stats and dynamic thresholds for a list of resources. Only availability is currently
        /// supported for dynamic thresholds.</para>
        /// </summary>
        /// <param name="input">
        /// <para>Containing the list of resource ids, stat key, optional time range, and rollup information to determine 
        ///                      which resources for which to fetch stats and dynamic thresholds.</para>
        /// </param>
        [EmitterInfo("Href", "/api/resources/stats/dt/query")]
        [EmitterInfo("Operation", "Post")]
        public async Task<ResourcesStats> GetStatsAndDTForResourcesCSVAsync(DtStatQuery input)
        {
            var query = new Params();

            return FromSchemaObject<ResourcesStats>(this.Client, await ExchangeForMessageAsync<resourcesStats>(
                "./api/resources/stats/dt/query", HttpMethod.POST, ToSchemaObject<dtStatQuery>(input), query));
        }

        /// <summary>
        /// <para>Queries for stats for a list of resources. Sample rate of the collected stat key values is 5
        /// minutes.</para>
        /// </summary>
        /// <param name="input">
        /// <para>Containing query information to determine which resources to fetch stats for.</para>
        /// </param>
        [EmitterInfo("Href", "/api/resources/stats/query")]
        [EmitterInfo("Operation", "Post")]
        public ResourcesStats GetStatsForResources(StatQuery input)
        {
            // Empty query for the same reason as the dt query: the StatQuery body carries
            // resources, keys and time range.
            var query = new Params();

            // The body is converted to the statQuery schema type; sending the wrong schema type
            // would change the XML the server receives.
            return FromSchemaObject<ResourcesStats>(this.Client, ExchangeForMessage<resourcesStats>(
                "./api/resources/stats/query", HttpMethod.POST, ToSchemaObject<statQuery>(input), query));
        }

        /// <summary>
        /// <para>Queries for stats for a list of resources. Sample rate of the collected stat key values is 5
        /// minutes.</para>
        /// </summary>
        /// <param name="cancellationToken">Cancellation token to cancel operation.</param>
        /// <param name="input">
        /// <para>Containing query information to determine which resources to fetch stats for.</para>
        /// </param>
        [EmitterInfo("Href", "/api/resources/stats/query")]
        [EmitterInfo("Operation", "Post")]
        public async Task<ResourcesStats> GetStatsForResourcesAsync(CancellationToken cancellationToken, StatQuery input)
        {
            var query = new Params();

            // Cancellable form of the stats query; otherwise identical to the synchronous call.
            return FromSchemaObject<ResourcesStats>(this.Client, await ExchangeForMessageAsync<resourcesStats>(
                "./api/resources/stats/query", HttpMethod.POST, ToSchemaObject<statQuery>(input), query, cancellationToken));
        }

        /// <summary>
        /// <para>Queries for stats for a list of resources. Sample rate of the collected stat key values is 5
        /// minutes.</para>
        /// </summary>
        /// <param name="input">
        /// <para>Containing query information to determine which resources to fetch stats for.</para>
        /// </param>
        [EmitterInfo("Href", "/api/resources/stats/query")]
        [EmitterInfo("Operation", "Post")]
        public async Task<ResourcesStats> GetStatsForResourcesAsync(StatQuery input)
        {
            var query = new Params();

            return FromSchemaObject<ResourcesStats>(this.Client, await ExchangeForMessageAsync<resourcesStats>(
                "./api/resources/stats/query", HttpMethod.POST, ToSchemaObject<statQuery>(input), query));
        }

        /// <summary>
        /// <para>Queries for a list of resource properties</para>
        /// </summary>
        /// <param name="resourceId">
        /// <para>Uuids for requested resources</para>
        /// </param>
        [EmitterInfo("Href", "/api/resources/properties")]
        [EmitterInfo("Operation", "Get")]
        public ResourcePropertiesList GetResourcePropertiesList(string[] resourceId = null)
        {
            var query = new Params();
            // Ids are flattened into one query value; a null array leaves the parameter off and
            // the server decides which properties to return.
            AddQueryArgument(query, "resourceId", ConvertArrayToString(resourceId));

            // A plain GET with no body, mapped from resourcePropertiesList to the public
            // ResourcePropertiesList bound to this.Client.
            return FromSchemaObject<ResourcePropertiesList>(this.Client, ExchangeForMessage<resourcePropertiesList>(
                "./api/resources/properties", HttpMethod.GET, null, query));
        }

    }
    #endregion
}
