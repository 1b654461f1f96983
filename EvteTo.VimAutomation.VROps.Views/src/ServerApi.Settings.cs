namespace EvteTo.VimAutomation.VROps.Views
{
    using Spring.Http;
    using Spring.Rest.Client;
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using EvteTo.VimAutomation.VROps.Helpers;
    using EvteTo.VimAutomation.VROps.Helpers.Metadata;
    using EvteTo.VimAutomation.VROps.Interop.Common;
    using EvteTo.VimAutomation.VROps.Proxy;
    using EvteTo.VimAutomation.VROps.Schema;
    using EvteTo.VimAutomation.VROps.Schema.Infrastructure;

    public partial class ServerApi : ViewBase
    {
        /// <summary>
        /// Retrieves the value of the specified key.
        /// </summary>
        /// <remarks>
        /// This operation is asynchronous and supports cancellation.
        /// </remarks>
        /// <exception cref="System.ArgumentException"> Thrown if inputs fail validation.</exception>
        /// <exception cref="Spring.Rest.Client.ResourceAccessException">When exceptions occur during the execution of the request.</exception>
        /// <exception cref="EvteTo.VimAutomation.VROps.Helpers.ApiErrorException">When error responses are returned from the server.</exception>
        [EmitterInfo("Href", "/api/deployment/config/globalsettings/{key}")]
        [EmitterInfo("Operation", "Get")]
        public async Task<KeyValuesEntry> GetGlobalSettingValueAsync(CancellationToken cancellationToken, string key)
        {
            // This check runs inside an async method, so an empty key does not throw at the call
            // site. The ArgumentException is stored in the returned task and surfaces only when
            // that task is awaited or inspected. The same holds for every async overload below.
            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", nameof(key));
            }
            var queryPath = new Params();
            // The name "key" must match the {key} placeholder in the route string exactly. If
            // either side is renamed alone, the placeholder is no longer filled from this
            // argument.
            AddTemplateArgument(queryPath, "key", key);
            var restClient = this.Client;
            // The server replies with the lower-case schema type. FromSchemaObject turns it into
            // the public view type and is given the client, so the result stays tied to the
            // connection that fetched it.
            return FromSchemaObject<KeyValuesEntry>(restClient,
                    await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.keyValuesEntry>("./api/deployment/config/globalsettings/{key}", HttpMethod.GET, null, queryPath, cancellationToken) 
            );
        }

        /// <summary>
        /// Retrieves the value of the specified key.
        /// </summary>
        /// <exception cref="System.ArgumentException"> Thrown if inputs fail validation.</exception>
        /// <exception cref="Spring.Rest.Client.ResourceAccessException">When exceptions occur during the execution of the request.</exception>
        /// <exception cref="EvteTo.VimAutomation.VROps.Helpers.ApiErrorException">When error responses are returned from the server.</exception>
        [EmitterInfo("Href", "/api/deployment/config/globalsettings/{key}")]
        [EmitterInfo("Operation", "Get")]
        public async Task<KeyValuesEntry> GetGlobalSettingValueAsync(string key)
        {
            // The key becomes a path segment rather than a query value, so it is rejected before
            // any request is built. Because of this check, no network call is ever made for a null
            // or empty key.
            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", nameof(key));
            }
            // A fresh Params object is made on every call and never shared, so concurrent calls on
            // the same instance do not mix their arguments.
            var queryPath = new Params();
            AddTemplateArgument(queryPath, "key", key);
            var restClient = this.Client;
            // This overload behaves like the one above but passes no token, so the request cannot
            // be cancelled once it has started.
            return FromSchemaObject<KeyValuesEntry>(restClient,
                    await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.keyValuesEntry>("./api/deployment/config/globalsettings/{key}", HttpMethod.GET, null, queryPath) 
            );
        }

        /// <summary>
        /// Sets the specified value for the specified key and namespace. This method does not return to the caller until the operation is complete.
        /// </summary>
        /// <exception cref="System.ArgumentException"> Thrown if inputs fail validation.</exception>
        /// <exception cref="Spring.Rest.Client.ResourceAccessException">When exceptions occur during the execution of the request.</exception>
        /// <exception cref="EvteTo.VimAutomation.VROps.Helpers.ApiErrorException">When error responses are returned from the server.</exception>
        [EmitterInfo("Href", "/api/deployment/config/properties/{namespace}/{key}/{value}")]
        [EmitterInfo("Operation", "Post")]
        public void SetOverrideValues(string @namespace, string key, string value)
        {
            // All three values are placed into the URL path. Each one is checked in order, so the
            // ArgumentException names the first empty parameter: namespace, then key, then value.
            if (string.IsNullOrEmpty(@namespace))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", nameof(@namespace));
            }
            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", nameof(key));
            }
            if (string.IsNullOrEmpty(value))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", nameof(value));
            }
            // The three template names must stay aligned with {namespace}/{key}/{value} in the
            // route below. The value travels in the path, not in a body, which is why the body
            // argument is null.
            var queryPath = new Params();
            AddTemplateArgument(queryPath, "namespace", @namespace);
            AddTemplateArgument(queryPath, "key", key);
            AddTemplateArgument(queryPath, "value", value);

            // This call blocks until the server answers. It returns nothing, so success is known
            // only from the absence of an exception.
            this.Exchange("./api/deployment/config/properties/{namespace}/{key}/{value}", HttpMethod.POST, null, queryPath);
        }

        /// <summary>
        /// Sets the specified value for the specified key and namespace.
        /// </summary>
        /// <remarks>
        /// This operation is asynchronous and supports cancellation.
        /// </remarks>
        /// <exception cref="System.ArgumentException"> Thrown if inputs fail validation.</exception>
        /// <exception cref="Spring.Rest.Client.ResourceAccessException">When exceptions occur during the execution of the request.</exception>
        /// <exception cref="EvteTo.VimAutomation.VROps.Helpers.ApiErrorException">When error responses are returned from the server.</exception>
        [EmitterInfo("Href", "/api/deployment/config/properties/{namespace}/{key}/{value}")]
        [EmitterInfo("Operation", "Post")]
        public async Task SetOverrideValuesAsync(CancellationToken cancellationToken, string @namespace, string key, string value)
        {
            // The checks match the blocking overload. Because this method is async, a failed check
            // faults the task instead of throwing synchronously.
            if (string.IsNullOrEmpty(@namespace))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", nameof(@namespace));
            }
            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", nameof(key));
            }
            if (string.IsNullOrEmpty(value))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", nameof(value));
            }
            // The arguments are built the same way as in the blocking form, so the route and
            // template names must be kept identical across all three overloads.
            var queryPath = new Params();
            AddTemplateArgument(queryPath, "namespace", @namespace);
            AddTemplateArgument(queryPath, "key", key);
            AddTemplateArgument(queryPath, "value", value);

            // The token is forwarded to the exchange, so cancelling it can abandon the POST.
            // Whether the server has already applied the value at that point cannot be seen here.
            await this.ExchangeAsync("./api/deployment/config/properties/{namespace}/{key}/{value}", HttpMethod.POST, null, queryPath, cancellationToken);
        }

        /// <summary>
        /// Sets the specified value for the specified key and namespace.
        /// </summary>
        /// <exception cref="System.ArgumentException"> Thrown if inputs fail validation.</exception>
        /// <exception cref="Spring.Rest.Client.ResourceAccessException">When exceptions occur during the execution of the request.</exception>
        /// <exception cref="EvteTo.VimAutomation.VROps.Helpers.ApiErrorException">When error responses are returned from the server.</exception>
        [EmitterInfo("Href", "/api/deployment/config/properties/{namespace}/{key}/{value}")]
        [EmitterInfo("Operation", "Post")]
        public async Task SetOverrideValuesAsync(string @namespace, string key, string value)
        {
            // These are the same checks as the other two overloads of this operation.
            if (string.IsNullOrEmpty(@namespace))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", nameof(@namespace));
            }
            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", nameof(key));
            }
            if (string.IsNullOrEmpty(value))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", nameof(value));
            }
            var queryPath = new Params();
            AddTemplateArgument(queryPath, "namespace", @namespace);
            AddTemplateArgument(queryPath, "key", key);
            AddTemplateArgument(queryPath, "value", value);

            // No token is passed, so this request runs until the server responds or fails.
            await this.ExchangeAsync("./api/deployment/config/properties/{namespace}/{key}/{value}", HttpMethod.POST, null, queryPath);
        }

        /// <summary>
        /// Updates the global setting value for the specified key.
        /// </summary>
        /// <exception cref="System.ArgumentException"> Thrown if inputs fail validation.</exception>
        /// <exception cref="Spring.Rest.Client.ResourceAccessException">When exceptions occur during the execution of the request.</exception>
        /// <exception cref="EvteTo.VimAutomation.VROps.Helpers.ApiErrorException">When error responses are returned from the server.</exception>
        [EmitterInfo("Href", "/api/deployment/config/globalsettings/{key}/{value}")]
        [EmitterInfo("Operation", "Put")]
        public void UpdateNamespaceKeyValues(string key, string value)
        {
            // Key and value both become path segments of the PUT route, so both must be non-empty.
            // The key is checked first.
            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", nameof(key));
            }
            if (string.IsNullOrEmpty(value))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", nameof(value));
            }
            // The template names must match {key}/{value} in the route. Unlike SetOverrideValues,
            // there is no namespace segment here.
            var queryPath = new Params();
            AddTemplateArgument(queryPath, "key", key);
            AddTemplateArgument(queryPath, "value", value);

            // This uses PUT rather than the POST used by SetOverrideValues, and the two target
            // different routes. The body is null because the value is carried in the path.
            this.Exchange("./api/deployment/config/globalsettings/{key}/{value}", HttpMethod.PUT, null, queryPath);
        }

        /// <summary>
        /// Updates the global setting value for the specified key.
        /// </summary>
        /// <remarks>
        /// This operation is asynchronous and supports cancellation.
        /// </remarks>
        /// <exception cref="System.ArgumentException"> Thrown if inputs fail validation.</exception>
        /// <exception cref="Spring.Rest.Client.ResourceAccessException">When exceptions occur during the execution of the request.</exception>
        /// <exception cref="EvteTo.VimAutomation.VROps.Helpers.ApiErrorException">When error responses are returned from the server.</exception>
        [EmitterInfo("Href", "/api/deployment/config/globalsettings/{key}/{value}")]
        [EmitterInfo("Operation", "Put")]
        public async Task UpdateNamespaceKeyValuesAsync(CancellationToken cancellationToken, string key, string value)
        {
            // Inside this async method a failed check faults the returned task rather than
            // throwing at the call.
            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", nameof(key));
            }
            if (string.IsNullOrEmpty(value))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", nameof(value));
            }
            // The arguments are built exactly as in the blocking overload.
            var queryPath = new Params();
            AddTemplateArgument(queryPath, "key", key);
            AddTemplateArgument(queryPath, "value", value);

            // The cancellation token is passed through to the PUT request.
            await this.ExchangeAsync("./api/deployment/config/globalsettings/{key}/{value}", HttpMethod.PUT, null, queryPath, cancellationToken);
        }

        /// <summary>
        /// Updates the global setting value for the specified key.
        /// </summary>
        /// <exception cref="System.ArgumentException"> Thrown if inputs fail validation.</exception>
        /// <exception cref="Spring.Rest.Client.ResourceAccessException">When exceptions occur during the execution of the request.</exception>
        /// <exception cref="EvteTo.VimAutomation.VROps.Helpers.ApiErrorException">When error responses are returned from the server.</exception>
        [EmitterInfo("Href", "/api/deployment/config/globalsettings/{key}/{value}")]
        [EmitterInfo("Operation", "Put")]
        public async Task UpdateNamespaceKeyValuesAsync(string key, string value)
        {
            // These are the same validation rules as the other UpdateNamespaceKeyValues overloads.
            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", nameof(key));
            }
            if (string.IsNullOrEmpty(value))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", nameof(value));
            }
            var queryPath = new Params();
            AddTemplateArgument(queryPath, "key", key);
            AddTemplateArgument(queryPath, "value", value);

            // This overload cannot be cancelled because no token is passed.
            await this.ExchangeAsync("./api/deployment/config/globalsettings/{key}/{value}", HttpMethod.PUT, null, queryPath);
        }

        /// <summary>
        /// Retrieves the metadata about all globalsettings properties.
        /// </summary>
        [EmitterInfo("Href", "/api/deployment/config/globalsettings/metadata")]
        [EmitterInfo("Operation", "Get")]
        public GlobalSettingProperties GetGlobalSettingMetadata()
        {
            // The route has no placeholders and no query arguments, so an empty Params is sent.
            var queryPath = new Params();
            var restClient = this.Client;
            // The metadata describes all global settings. The method takes no arguments, so it has
            // nothing to validate.
            return FromSchemaObject<GlobalSettingProperties>(restClient,
                    this.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.globalSettingProperties>("./api/deployment/config/globalsettings/metadata", HttpMethod.GET, null, queryPath) 
            );
        }

        /// <summary>
        /// Retrieves the metadata about all globalsettings properties.
        /// </summary>
        /// <remarks>
        /// This operation is asynchronous and supports cancellation.
        /// </remarks>
        [EmitterInfo("Href", "/api/deployment/config/globalsettings/metadata")]
        [EmitterInfo("Operation", "Get")]
        public async Task<GlobalSettingProperties> GetGlobalSettingMetadataAsync(CancellationToken cancellationToken)
        {
            // An empty Params is used here because this route takes no arguments.
            var queryPath = new Params();
            var restClient = this.Client;
            // The token is passed through, so the GET can be cancelled.
            return FromSchemaObject<GlobalSettingProperties>(restClient,
                    await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.globalSettingProperties>("./api/deployment/config/globalsettings/metadata", HttpMethod.GET, null, queryPath, cancellationToken) 
            );
        }

        /// <summary>
        /// Retrieves the metadata about all globalsettings properties.
        /// </summary>
        [EmitterInfo("Href", "/api/deployment/config/globalsettings/metadata")]
        [EmitterInfo("Operation", "Get")]
        public async Task<GlobalSettingProperties> GetGlobalSettingMetadataAsync()
        {
            // This is the same request as above, with no cancellation.
            var queryPath = new Params();
            var restClient = this.Client;
            return FromSchemaObject<GlobalSettingProperties>(restClient,
                    await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.globalSettingProperties>("./api/deployment/config/globalsettings/metadata", HttpMethod.GET, null, queryPath) 
            );
        }

        /// <summary>
        /// Create object
        /// </summary>
        [EmitterInfo("Href", "/api/reports")]
        [EmitterInfo("Operation", "Post")]
        public Report CreateReport(Report input)
        {
            // The input is not checked here. It is converted to the schema type and sent as the
            // POST body.
            var queryPath = new Params();
            var restClient = this.Client;
            // The returned Report is built from the server's reply, not from the input, so values
            // filled in by the server appear only in the result.
            return FromSchemaObject<Report>(restClient,
                    this.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.report>("./api/reports", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.report>(input), queryPath) 
            );
        }
        /// <summary>
        /// Create object
        /// </summary>
        /// <remarks>
        /// This operation is asynchronous and supports cancellation.
        /// </remarks>
        [EmitterInfo("Href", "/api/reports")]
        [EmitterInfo("Operation", "Post")]
        public async Task<Report> CreateReportAsync(CancellationToken cancellationToken, Report input)
        {
            // The conversion of the input happens before the await, so any conversion failure
            // faults the task before a request is sent.
            var queryPath = new Params();
            var restClient = this.Client;
            // The server's reply, not the submitted object, becomes the result.
            return FromSchemaObject<Report>(restClient,
                    await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.report>("./api/reports", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.report>(input), queryPath, cancellationToken) 
            );
        }
        /// <summary>
        /// Create object
        /// </summary>
        [EmitterInfo("Href", "/api/reports")]
        [EmitterInfo("Operation", "Post")]
        public async Task<Report> CreateReportAsync(Report input)
        {
            // This is the same as the overload above without a token.
            var queryPath = new Params();
            var restClient = this.Client;
            return FromSchemaObject<Report>(restClient,
                    await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.report>("./api/reports", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.report>(input), queryPath) 
            );
        }

        /// <summary>
        /// Retrieve 
        /// </summary>
        [EmitterInfo("Href", "/api/reports")]
        [EmitterInfo("Operation", "Get")]
        public Reports GetReports(string[] name = null, string[] owner = null, string[] status = null, string[] subject = null)
        {
            // Each filter is optional and defaults to null. Each array is turned into a single
            // query value by ConvertArrayToString and added under its own name. The names must
            // match the server's query parameter names.
            var queryPath = new Params();
            AddQueryArgument(queryPath, "name", ConvertArrayToString(name));
            AddQueryArgument(queryPath, "owner", ConvertArrayToString(owner));
            AddQueryArgument(queryPath, "status", ConvertArrayToString(status));
            AddQueryArgument(queryPath, "subject", ConvertArrayToString(subject));
            // The route has no placeholders. Only query arguments affect which reports come back.
            var restClient = this.Client;
            return FromSchemaObject<Reports>(restClient,
                    this.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.reports>("./api/reports", HttpMethod.GET, null, queryPath) 
            );
        }
        /// <summary>
        /// Retrieve 
        /// </summary>
        /// <remarks>
        /// This operation is asynchronous and supports cancellation.
        /// </remarks>
        [EmitterInfo("Href", "/api/reports")]
        [EmitterInfo("Operation", "Get")]
        public async Task<Reports> GetReportsAsync(CancellationToken cancellationToken, string[] name = null, string[] owner = null, string[] status = null, string[] subject = null)
        {
            // The filters are built the same way as in the blocking overload, so the parameter
            // names must stay identical across all three overloads.
            var queryPath = new Params();
            AddQueryArgument(queryPath, "name", ConvertArrayToString(name));
            AddQueryArgument(queryPath, "owner", ConvertArrayToString(owner));
            AddQueryArgument(queryPath, "status", ConvertArrayToString(status));
            AddQueryArgument(queryPath, "subject", ConvertArrayToString(subject));
            var restClient = this.Client;
            // The token is passed through, so the listing request can be cancelled.
            return FromSchemaObject<Reports>(restClient,
                    await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.reports>("./api/reports", HttpMethod.GET, null, queryPath, cancellationToken) 
            );
        }
        /// <summary>
        /// Retrieve 
        /// </summary>
        [EmitterInfo("Href", "/api/reports")]
        [EmitterInfo("Operation", "Get")]
        public async Task<Reports> GetReportsAsync(string[] name = null, string[] owner = null, string[] status = null, string[] subject = null)
        {
            // This builds the same filters as the other overloads.
            var queryPath = new Params();
            AddQueryArgument(queryPath, "name", ConvertArrayToString(name));
            AddQueryArgument(queryPath, "owner", ConvertArrayToString(owner));
            AddQueryArgument(queryPath, "status", ConvertArrayToString(status));
            AddQueryArgument(queryPath, "subject", ConvertArrayToString(subject));
            var restClient = this.Client;
            // No token is passed, so this request cannot be cancelled.
            return FromSchemaObject<Reports>(restClient,
                    await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.reports>("./api/reports", HttpMethod.GET, null, queryPath) 
            );
        }

        /// <summary>
        /// Retrieve 
        /// </summary>
        [EmitterInfo("Href", "/api/reports/{id}")]
        [EmitterInfo("Operation", "Get")]
        public Report GetReport(string id)
        {
            // The id becomes the {id} path segment, so an empty id is rejected before any request
            // is built.
            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", nameof(id));
            }
            var queryPath = new Params();
            // The name "id" must match the {id} placeholder in the route.
            AddTemplateArgument(queryPath, "id", id);
            var restClient = this.Client;
            // This call blocks until the report is returned or an exception is raised.
            return FromSchemaObject<Report>(restClient,
                    this.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.report>("./api/reports/{id}", HttpMethod.GET, null, queryPath) 
            );
        }
        /// <summary>
        /// Retrieve 
        /// </summary>
        /// <exception cref="System.ArgumentException"> Thrown if inputs fail validation.</exception>
        /// <exception cref="Spring.Rest.Client.ResourceAccessException">When exceptions occur during the execution of the request.</exception>
        /// <exception cref="EvteTo.VimAutomation.VROps.Helpers.ApiErrorException">When error responses are returned from the server.</exception>
        /// <remarks>
        /// This operation is asynchronous and supports cancellation.
        /// </remarks>
        [EmitterInfo("Href", "/api/reports/{id}")]
        [EmitterInfo("Operation", "Get")]
        public async Task<Report> GetReportAsync(CancellationToken cancellationToken, string id)
        {
            // Inside this async method a failed check faults the returned task.
            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", nameof(id));
            }
            var queryPath = new Params();
            // The template name must match {id} in the route.
            AddTemplateArgument(queryPath, "id", id);
            var restClient = this.Client;
            return FromSchemaObject<Report>(restClient,
                    await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.report>("./api/reports/{id}", HttpMethod.GET, null, queryPath, cancellationToken) 
            );
        }
        /// <summary>
        /// Retrieve 
        /// </summary>
        /// <exception cref="System.ArgumentException"> Thrown if inputs fail validation.</exception>
        /// <exception cref="Spring.Rest.Client.ResourceAccessException">When exceptions occur during the execution of the request.</exception>
        /// <exception cref="EvteTo.VimAutomation.VROps.Helpers.ApiErrorException">When error responses are returned from the server.</exception>
        [EmitterInfo("Href", "/api/reports/{id}")]
        [EmitterInfo("Operation", "Get")]
        public async Task<Report> GetReportAsync(string id)
        {
            // This applies the same rule as the other GetReport overloads.
            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", nameof(id));
            }
            var queryPath = new Params();
            AddTemplateArgument(queryPath, "id", id);
            var restClient = this.Client;
            // No token is passed to this request.
            return FromSchemaObject<Report>(restClient,
                    await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.report>("./api/reports/{id}", HttpMethod.GET, null, queryPath) 
            );
        }

        /// <summary>
        /// Get an adapter instance by id.
        /// </summary>
        /// <exception cref="System.ArgumentException"> Thrown if inputs fail validation.</exception>
        /// <exception cref="Spring.Rest.Client.ResourceAccessException">When exceptions occur during the execution of the request.</exception>
        /// <exception cref="EvteTo.VimAutomation.VROps.Helpers.ApiErrorException">When error responses are returned from the server.</exception>
        [EmitterInfo("Href", "/api/adapters/{adapterId}")]
        [EmitterInfo("Operation", "Get")]
        public AdapterInstanceInfoDto GetAdapterInstance(string adapterId)
        {
            // The adapter id is a path segment, so null or empty is rejected before any request is
            // sent.
            if (string.IsNullOrEmpty(adapterId))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", nameof(adapterId));
            }
            var queryPath = new Params();
            // The name "adapterId" must match the {adapterId} placeholder, including its case.
            AddTemplateArgument(queryPath, "adapterId", adapterId);
            var restClient = this.Client;
            // The reply is converted from the schema type into the public DTO view.
            return FromSchemaObject<AdapterInstanceInfoDto>(restClient,
                    this.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.adapterInstanceInfoDto>("./api/adapters/{adapterId}", HttpMethod.GET, null, queryPath) 
            );
        }

        /// <summary>
        /// Get an adapter instance by id.
        /// </summary>
        /// <remarks>
        /// This operation is asynchronous and supports cancellation.
        /// </remarks>
        /// <exception cref="System.ArgumentException"> Thrown if inputs fail validation.</exception>
        /// <exception cref="Spring.Rest.Client.ResourceAccessException">When exceptions occur during the execution of the request.</exception>
        /// <exception cref="EvteTo.VimAutomation.VROps.Helpers.ApiErrorException">When error responses are returned from the server.</exception>
        [EmitterInfo("Href", "/api/adapters/{adapterId}")]
        [EmitterInfo("Operation", "Get")]
        public async Task<AdapterInstanceInfoDto> GetAdapterInstanceAsync(CancellationToken cancellationToken, string adapterId)
        {
            // Inside this async method a failed check faults the returned task.
            if (string.IsNullOrEmpty(adapterId))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", nameof(adapterId));
            }
            var queryPath = new Params();
            // The template name must match {adapterId} in the route.
            AddTemplateArgument(queryPath, "adapterId", adapterId);
            var restClient = this.Client;
            // The token is forwarded, so the GET can be cancelled.
            return FromSchemaObject<AdapterInstanceInfoDto>(restClient,
                    await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.adapterInstanceInfoDto>("./api/adapters/{adapterId}", HttpMethod.GET, null, queryPath, cancellationToken) 
            );
        }

        /// <summary>
        /// Get an adapter instance by id.
        /// </summary>
        /// <exception cref="System.ArgumentException"> Thrown if inputs fail validation.</exception>
        /// <exception cref="Spring.Rest.Client.ResourceAccessException">When exceptions occur during the execution of the request.</exception>
        /// <exception cref="EvteTo.VimAutomation.VROps.Helpers.ApiErrorException">When error responses are returned from the server.</exception>
        [EmitterInfo("Href", "/api/adapters/{adapterId}")]
        [EmitterInfo("Operation", "Get")]
        public async Task<AdapterInstanceInfoDto> GetAdapterInstanceAsync(string adapterId)
        {
            // These are the same validation rules as the other GetAdapterInstance overloads.
            if (string.IsNullOrEmpty(adapterId))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", nameof(adapterId));
            }
            var queryPath = new Params();
            AddTemplateArgument(queryPath, "adapterId", adapterId);
            var restClient = this.Client;
            // No token is passed to this request.
            return FromSchemaObject<AdapterInstanceInfoDto>(restClient,
                    await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.adapterInstanceInfoDto>("./api/adapters/{adapterId}", HttpMethod.GET, null, queryPath) 
            );
        }

        /// <summary>
        /// All filters are optional. The three arrays go into the query string under id, name and
        /// resourceId.
        /// </summary>
        [EmitterInfo("Href", "/api/maintenanceschedules")]
        [EmitterInfo("Operation", "Get")]
        public MaintenanceSchedules GetMaintenanceSchedules(string[] id = null, string[] name = null, string[] resourceId = null)
        {
            // Each filter array is converted by ConvertArrayToString before it is added.
            var queryPath = new Params();
            AddQueryArgument(queryPath, "id", ConvertArrayToString(id));
            AddQueryArgument(queryPath, "name", ConvertArrayToString(name));
            AddQueryArgument(queryPath, "resourceId", ConvertArrayToString(resourceId));
            var restClient = this.Client;
            // This call blocks until the schedule list is returned.
            return FromSchemaObject<MaintenanceSchedules>(restClient,
                    this.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.maintenanceSchedules>("./api/maintenanceschedules", HttpMethod.GET, null, queryPath) 
            );
        }
        /// <remarks>
        /// This operation is asynchronous and supports cancellation.
        /// </remarks>
        [EmitterInfo("Href", "/api/maintenanceschedules")]
        [EmitterInfo("Operation", "Get")]
        public async Task<MaintenanceSchedules> GetMaintenanceSchedulesAsync(CancellationToken cancellationToken, string[] id = null, string[] name = null, string[] resourceId = null)
        {
            // The filters are built the same way as in the blocking overload, so the parameter
            // names must stay the same.
            var queryPath = new Params();
            AddQueryArgument(queryPath, "id", ConvertArrayToString(id));
            AddQueryArgument(queryPath, "name", ConvertArrayToString(name));
            AddQueryArgument(queryPath, "resourceId", ConvertArrayToString(resourceId));
            var restClient = this.Client;
            // The token is passed through to the GET.
            return FromSchemaObject<MaintenanceSchedules>(restClient,
                    await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.maintenanceSchedules>("./api/maintenanceschedules", HttpMethod.GET, null, queryPath, cancellationToken) 
            );
        }
        /// <summary>
        /// This overload takes the same filters but no token.
        /// </summary>
        [EmitterInfo("Href", "/api/maintenanceschedules")]
        [EmitterInfo("Operation", "Get")]
        public async Task<MaintenanceSchedules> GetMaintenanceSchedulesAsync(string[] id = null, string[] name = null, string[] resourceId = null)
        {
            // The query arguments match the other two overloads.
            var queryPath = new Params();
            AddQueryArgument(queryPath, "id", ConvertArrayToString(id));
            AddQueryArgument(queryPath, "name", ConvertArrayToString(name));
            AddQueryArgument(queryPath, "resourceId", ConvertArrayToString(resourceId));
            var restClient = this.Client;
            return FromSchemaObject<MaintenanceSchedules>(restClient,
                    await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.maintenanceSchedules>("./api/maintenanceschedules", HttpMethod.GET, null, queryPath) 
            );
        }

        /// <summary>
        /// Delete maintenance schedules by id
        /// </summary>
        [EmitterInfo("Href", "/api/maintenanceschedules")]
        [EmitterInfo("Operation", "Delete")]
        public void DeleteMaintenanceSchedules(string[] id = null)
        {
            // The ids go into the query string, not into a body or path segment, because DELETE is
            // sent with a null body.
            var queryPath = new Params();
            AddQueryArgument(queryPath, "id", ConvertArrayToString(id));

            // This call blocks. It returns nothing, so success is known only from the absence of
            // an exception.
            this.Exchange("./api/maintenanceschedules", HttpMethod.DELETE, null, queryPath);
        }
        /// <summary>
        /// Delete maintenance schedules by id
        /// </summary>
        /// <remarks>
        /// This operation is asynchronous and supports cancellation.
        /// </remarks>
        [EmitterInfo("Href", "/api/maintenanceschedules")]
        [EmitterInfo("Operation", "Delete")]
        public async Task DeleteMaintenanceSchedulesAsync(CancellationToken cancellationToken, string[] id = null)
        {
            // The id argument is built the same way as in the blocking overload.
            var queryPath = new Params();
            AddQueryArgument(queryPath, "id", ConvertArrayToString(id));

            // Cancelling the token can abandon the DELETE. How far the server got at that point
            // cannot be seen here.
            await this.ExchangeAsync("./api/maintenanceschedules", HttpMethod.DELETE, null, queryPath, cancellationToken);
        }
        /// <summary>
        /// Delete maintenance schedules by id
        /// </summary>
        [EmitterInfo("Href", "/api/maintenanceschedules")]
        [EmitterInfo("Operation", "Delete")]
        public async Task DeleteMaintenanceSchedulesAsync(string[] id = null)
        {
            // The query argument matches the other delete overloads.
            var queryPath = new Params();
            AddQueryArgument(queryPath, "id", ConvertArrayToString(id));

            // No token is passed, so the DELETE runs to completion or failure.
            await this.ExchangeAsync("./api/maintenanceschedules", HttpMethod.DELETE, null, queryPath);
        }

        /// <summary>
        /// Create object
        /// </summary>
        [EmitterInfo("Href", "/api/maintenanceschedules")]
        [EmitterInfo("Operation", "Post")]
        public MaintenanceSchedule CreateMaintenanceSchedules(MaintenanceSchedule input)
        {
            // The input is sent as the POST body after conversion to the schema type.
            var queryPath = new Params();
            var restClient = this.Client;
            // The result is built from the server's reply, so values assigned by the server appear
            // only in the returned object.
            return FromSchemaObject<MaintenanceSchedule>(restClient,
                    this.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.maintenanceSchedule>("./api/maintenanceschedules", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.maintenanceSchedule>(input), queryPath) 
            );
        }
        /// <summary>
        /// Create object
        /// </summary>
        /// <remarks>
        /// This operation is asynchronous and supports cancellation.
        /// </remarks>
        [EmitterInfo("Href", "/api/maintenanceschedules")]
        [EmitterInfo("Operation", "Post")]
        public async Task<MaintenanceSchedule> CreateMaintenanceSchedulesAsync(CancellationToken cancellationToken, MaintenanceSchedule input)
        {
            // The input is converted before the await. A conversion failure faults the task before
            // any request is sent.
            var queryPath = new Params();
            var restClient = this.Client;
            // The token is forwarded to the POST request.
            return FromSchemaObject<MaintenanceSchedule>(restClient,
                    await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.maintenanceSchedule>("./api/maintenanceschedules", HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.maintenanceSchedule>(input), queryPath, cancellationToken) 
            );
        }
    }
}
