/*
 * Wraps the REST routes for credentials, adapter instances, the node's API service ping, node
 * status and deployment configuration properties as typed methods on a partial ServerApi. Every
 * method follows the same path: check that required string arguments are non-empty, fill a fresh
 * ViewBase.Params with template or query values, and send the relative route and HTTP verb through
 * the inherited Exchange helpers. Any request body is first converted with ToSchemaObject into the
 * matching Schema type. Any typed response is converted back with FromSchemaObject, which is given
 * the current Client. Most routes come in three forms: synchronous, asynchronous with a
 * CancellationToken first, and asynchronous without one.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
    using Spring.Http.Converters;
    using Spring.Http.Converters.Xml;
    using Spring.Rest.Client;
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    
    
    public partial class ServerApi : ViewBase
    {
        
        /// <summary>
        /// Creates a new instance of the CredentialInstance class
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/credentials")]
        [EmitterInfo("Operation", "Post")]
        async public System.Threading.Tasks.Task<CredentialInstance> CreateCredentialAsync(CredentialInstance input)
        {
            // The credentials route has no placeholders or query string, so the Params stay empty
            // and all the data travels in the POST body.
            var @params = new ViewBase.Params();
            var client = Client;
            // The input is converted into the Schema credentialInstance before sending. The reply
            // is read as the same Schema type and converted back into a CredentialInstance, so
            // request and response share one shape.
            return FromSchemaObject<CredentialInstance>(client, await base.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.credentialInstance>("./api/credentials", Spring.Http.HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.credentialInstance>(input), @params));
        }
        
        /// <summary>
        /// Returns credential details with given uuid
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/credentials/{id}")]
        [EmitterInfo("Operation", "Get")]
        public CredentialInstance GetCredential(string id)
        {
            // Only null and "" are rejected. A whitespace-only id such as " " passes this check
            // and is sent in the route as it is.
            if ((string.IsNullOrEmpty(id) == true))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "id");
            }
            var @params = new ViewBase.Params();
            // Binds the value under the name "id", which matches the {id} placeholder in the route
            // string passed to ExchangeForMessage below.
            AddTemplateArgument(@params, "id", id);
            // A GET carries no body, so null is passed where POST methods pass a converted schema
            // object. The reply is read as the Schema credentialInstance and then converted.
            return FromSchemaObject<CredentialInstance>(Client, base.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.credentialInstance>("./api/credentials/{id}", Spring.Http.HttpMethod.GET, null, @params));
        }
        
        /// <summary>
        /// Returns credential details with given uuid
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/credentials/{id}")]
        [EmitterInfo("Operation", "Get")]
        async public System.Threading.Tasks.Task<CredentialInstance> GetCredentialAsync(CancellationToken cancellationToken, string id)
        {
            // Because the method is async, this ArgumentException does not escape at the call. It
            // is stored in the returned Task and surfaces when the caller awaits it.
            if ((string.IsNullOrEmpty(id) == true))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "id");
            }
            var @params = new ViewBase.Params();
            AddTemplateArgument(@params, "id", id);
            // Client is read once, before the request starts, and that value is later handed to
            // FromSchemaObject along with the awaited response.
            var client = Client;
            // The token is passed straight to ExchangeForMessageAsync, so cancellation is handled
            // there. If it is cancelled, no CredentialInstance is produced.
            return FromSchemaObject<CredentialInstance>(client, await base.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.credentialInstance>("./api/credentials/{id}", Spring.Http.HttpMethod.GET, null, @params, cancellationToken));
        }
        
        /// <summary>
        /// Returns credential details with given uuid
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/credentials/{id}")]
        [EmitterInfo("Operation", "Get")]
        async public System.Threading.Tasks.Task<CredentialInstance> GetCredentialAsync(string id)
        {
            // This overload has the same check as the token overload, and a failure here also
            // surfaces only when the Task is awaited.
            if ((string.IsNullOrEmpty(id) == true))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "id");
            }
            var @params = new ViewBase.Params();
            AddTemplateArgument(@params, "id", id);
            var client = Client;
            // This overload calls ExchangeForMessageAsync without a token argument, so the request
            // cannot be cancelled from this call.
            return FromSchemaObject<CredentialInstance>(client, await base.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.credentialInstance>("./api/credentials/{id}", Spring.Http.HttpMethod.GET, null, @params));
        }
        
        /// <summary>
        /// Returns adapter instances
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/adapters")]
        [EmitterInfo("Operation", "Get")]
        public AdapterInstancesInfoDto EnumerateAdapterInstances(string adapterKindKey = null)
        {
            // Unlike the template arguments elsewhere in this file, the optional adapterKindKey is
            // not checked. It may be null or empty.
            var @params = new ViewBase.Params();
            // The value, null included, goes to AddQueryArgument unchanged. That helper decides
            // whether a null key adds a query entry, so calling with no argument relies on its
            // handling.
            AddQueryArgument(@params, "adapterKindKey", adapterKindKey);
            // The reply is read as adapterInstancesInfoDto, the list form. The POST on the same
            // route below returns the single adapterInstanceInfoDto instead.
            return FromSchemaObject<AdapterInstancesInfoDto>(Client, base.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.adapterInstancesInfoDto>("./api/adapters", Spring.Http.HttpMethod.GET, null, @params));
        }
        
        /// <summary>
        /// Returns adapter instances
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/adapters")]
        [EmitterInfo("Operation", "Get")]
        async public System.Threading.Tasks.Task<AdapterInstancesInfoDto> EnumerateAdapterInstancesAsync(CancellationToken cancellationToken, string adapterKindKey = null)
        {
            var @params = new ViewBase.Params();
            // The query argument is added before the await, so the Params are complete before the
            // request is sent.
            AddQueryArgument(@params, "adapterKindKey", adapterKindKey);
            var client = Client;
            // The cancellation token is the last argument after the Params, which is the same
            // order used by every token overload in this file.
            return FromSchemaObject<AdapterInstancesInfoDto>(client, await base.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.adapterInstancesInfoDto>("./api/adapters", Spring.Http.HttpMethod.GET, null, @params, cancellationToken));
        }
        
        /// <summary>
        /// Returns adapter instances
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/adapters")]
        [EmitterInfo("Operation", "Get")]
        async public System.Threading.Tasks.Task<AdapterInstancesInfoDto> EnumerateAdapterInstancesAsync(string adapterKindKey = null)
        {
            var @params = new ViewBase.Params();
            AddQueryArgument(@params, "adapterKindKey", adapterKindKey);
            var client = Client;
            // This overload has the same route and query handling as the token overload, but no
            // cancellation token is passed.
            return FromSchemaObject<AdapterInstancesInfoDto>(client, await base.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.adapterInstancesInfoDto>("./api/adapters", Spring.Http.HttpMethod.GET, null, @params));
        }
        
        /// <summary>
        /// Creates adapter instance
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/adapters")]
        [EmitterInfo("Operation", "Post")]
        public AdapterInstanceInfoDto CreateAdapterInstance(Createadapterinstance input)
        {
            // There are no route or query values, and input is not checked for null before it is
            // converted.
            var @params = new ViewBase.Params();
            // The request and the reply use different Schema types on the same route. The body is
            // a createadapterinstance, and the reply is read as an adapterInstanceInfoDto for the
            // one created instance.
            return FromSchemaObject<AdapterInstanceInfoDto>(Client, base.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.adapterInstanceInfoDto>("./api/adapters", Spring.Http.HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.createadapterinstance>(input), @params));
        }
        
        /// <summary>
        /// Creates adapter instance
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/adapters")]
        [EmitterInfo("Operation", "Post")]
        async public System.Threading.Tasks.Task<AdapterInstanceInfoDto> CreateAdapterInstanceAsync(CancellationToken cancellationToken, Createadapterinstance input)
        {
            var @params = new ViewBase.Params();
            // Client is captured before the await so the value used for conversion is fixed when
            // the method starts.
            var client = Client;
            // ToSchemaObject runs before the request is sent. If converting input fails, no
            // request reaches the server.
            return FromSchemaObject<AdapterInstanceInfoDto>(client, await base.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.adapterInstanceInfoDto>("./api/adapters", Spring.Http.HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.createadapterinstance>(input), @params, cancellationToken));
        }
        
        /// <summary>
        /// Creates adapter instance
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/adapters")]
        [EmitterInfo("Operation", "Post")]
        async public System.Threading.Tasks.Task<AdapterInstanceInfoDto> CreateAdapterInstanceAsync(Createadapterinstance input)
        {
            var @params = new ViewBase.Params();
            var client = Client;
            // This overload is the same POST as above but without a cancellation token.
            return FromSchemaObject<AdapterInstanceInfoDto>(client, await base.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.adapterInstanceInfoDto>("./api/adapters", Spring.Http.HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.createadapterinstance>(input), @params));
        }
        
        /// <summary>
        /// Pings the api service on the calling node
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/deployment/node/services/api/ping")]
        [EmitterInfo("Operation", "Get")]
        public ServiceHealth GetOpsApiServiceStatus()
        {
            // The ping route takes no arguments, so the Params stay empty and the call depends
            // only on the route and the GET verb.
            var @params = new ViewBase.Params();
            // The reply is read as the Schema serviceHealth and converted into a ServiceHealth for
            // the caller.
            return FromSchemaObject<ServiceHealth>(Client, base.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.serviceHealth>("./api/deployment/node/services/api/ping", Spring.Http.HttpMethod.GET, null, @params));
        }
        
        /// <summary>
        /// Pings the api service on the calling node
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/deployment/node/services/api/ping")]
        [EmitterInfo("Operation", "Get")]
        async public System.Threading.Tasks.Task<ServiceHealth> GetOpsApiServiceStatusAsync(CancellationToken cancellationToken)
        {
            var @params = new ViewBase.Params();
            var client = Client;
            // The token only reaches ExchangeForMessageAsync. Nothing else in this method checks
            // it.
            return FromSchemaObject<ServiceHealth>(client, await base.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.serviceHealth>("./api/deployment/node/services/api/ping", Spring.Http.HttpMethod.GET, null, @params, cancellationToken));
        }
        
        /// <summary>
        /// Pings the api service on the calling node
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/deployment/node/services/api/ping")]
        [EmitterInfo("Operation", "Get")]
        async public System.Threading.Tasks.Task<ServiceHealth> GetOpsApiServiceStatusAsync()
        {
            var @params = new ViewBase.Params();
            var client = Client;
            // This is the same ping as above but cannot be cancelled.
            return FromSchemaObject<ServiceHealth>(client, await base.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.serviceHealth>("./api/deployment/node/services/api/ping", Spring.Http.HttpMethod.GET, null, @params));
        }
        
        /// <summary>
        /// Get the status of the node
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/deployment/node/status")]
        [EmitterInfo("Operation", "Get")]
        public NodeStatus GetNodeStatus()
        {
            // The status route takes no arguments, like the ping route, and its reply is read as
            // the Schema nodeStatus.
            var @params = new ViewBase.Params();
            return FromSchemaObject<NodeStatus>(Client, base.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.nodeStatus>("./api/deployment/node/status", Spring.Http.HttpMethod.GET, null, @params));
        }
        
        /// <summary>
        /// Get the status of the node
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/deployment/node/status")]
        [EmitterInfo("Operation", "Get")]
        async public System.Threading.Tasks.Task<NodeStatus> GetNodeStatusAsync(CancellationToken cancellationToken)
        {
            var @params = new ViewBase.Params();
            var client = Client;
            // The token is forwarded to the exchange, and the awaited nodeStatus is converted with
            // the Client captured above.
            return FromSchemaObject<NodeStatus>(client, await base.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.nodeStatus>("./api/deployment/node/status", Spring.Http.HttpMethod.GET, null, @params, cancellationToken));
        }
        
        /// <summary>
        /// Get the status of the node
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/deployment/node/status")]
        [EmitterInfo("Operation", "Get")]
        async public System.Threading.Tasks.Task<NodeStatus> GetNodeStatusAsync()
        {
            var @params = new ViewBase.Params();
            var client = Client;
            // This overload is the same status request as above but without a token.
            return FromSchemaObject<NodeStatus>(client, await base.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.nodeStatus>("./api/deployment/node/status", Spring.Http.HttpMethod.GET, null, @params));
        }
        
        /// <summary>
        /// Get all the configuration under given namespace
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/deployment/config/properties/{namespace}")]
        [EmitterInfo("Operation", "Get")]
        public KeyValuesEntries GetNamespaceValues(string @namespace)
        {
            // A namespace of null or "" is rejected before any request is built. The exception
            // names "namespace" without the @ prefix, which the C# keyword escape does not carry
            // into the string.
            if ((string.IsNullOrEmpty(@namespace) == true))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "namespace");
            }
            var @params = new ViewBase.Params();
            // Binds the value to the {namespace} placeholder. This same route also accepts the
            // POST in SetOverrideValues.
            AddTemplateArgument(@params, "namespace", @namespace);
            // The reply is read as keyValuesEntries, the whole set of entries under the namespace.
            // The two-argument overload further down returns a single keyValuesEntry instead.
            return FromSchemaObject<KeyValuesEntries>(Client, base.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.keyValuesEntries>("./api/deployment/config/properties/{namespace}", Spring.Http.HttpMethod.GET, null, @params));
        }
        
        /// <summary>
        /// Get all the configuration under given namespace
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/deployment/config/properties/{namespace}")]
        [EmitterInfo("Operation", "Get")]
        async public System.Threading.Tasks.Task<KeyValuesEntries> GetNamespaceValuesAsync(CancellationToken cancellationToken, string @namespace)
        {
            // Because the method is async, an empty namespace surfaces as a faulted Task, not as
            // an exception at the call site.
            if ((string.IsNullOrEmpty(@namespace) == true))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "namespace");
            }
            var @params = new ViewBase.Params();
            AddTemplateArgument(@params, "namespace", @namespace);
            var client = Client;
            // The token and the Params are both forwarded, and the reply is converted just as in
            // the synchronous GetNamespaceValues.
            return FromSchemaObject<KeyValuesEntries>(client, await base.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.keyValuesEntries>("./api/deployment/config/properties/{namespace}", Spring.Http.HttpMethod.GET, null, @params, cancellationToken));
        }
        
        /// <summary>
        /// Get all the configuration under given namespace
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/deployment/config/properties/{namespace}")]
        [EmitterInfo("Operation", "Get")]
        async public System.Threading.Tasks.Task<KeyValuesEntries> GetNamespaceValuesAsync(string @namespace)
        {
            if ((string.IsNullOrEmpty(@namespace) == true))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "namespace");
            }
            var @params = new ViewBase.Params();
            AddTemplateArgument(@params, "namespace", @namespace);
            var client = Client;
            // This overload sends the same GET as above but without a cancellation token.
            return FromSchemaObject<KeyValuesEntries>(client, await base.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.keyValuesEntries>("./api/deployment/config/properties/{namespace}", Spring.Http.HttpMethod.GET, null, @params));
        }
        
        /// <summary>
        /// Set the configuration parameters for a certain
        /// 
        /// namespace
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/deployment/config/properties/{namespace}")]
        [EmitterInfo("Operation", "Post")]
        public void SetOverrideValues(string @namespace, KeyValuesEntries input)
        {
            // The namespace is checked, but input is not checked before it is converted for the
            // body.
            if ((string.IsNullOrEmpty(@namespace) == true))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "namespace");
            }
            var @params = new ViewBase.Params();
            // The same {namespace} route as GetNamespaceValues is used here with POST, so the verb
            // alone separates reading the namespace from writing it.
            AddTemplateArgument(@params, "namespace", @namespace);
            // This calls Exchange with no message type, so no reply is read or converted, and the
            // method returns nothing on success. The body is the KeyValuesEntries input converted
            // to the Schema keyValuesEntries.
            this.Exchange("./api/deployment/config/properties/{namespace}", Spring.Http.HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.keyValuesEntries>(input), @params);
        }
        
        /// <summary>
        /// Set the configuration parameters for a certain
        /// 
        /// namespace
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/deployment/config/properties/{namespace}")]
        [EmitterInfo("Operation", "Post")]
        async public System.Threading.Tasks.Task SetOverrideValuesAsync(CancellationToken cancellationToken, string @namespace, KeyValuesEntries input)
        {
            // As in the other async methods, this validation failure is carried by the returned
            // Task.
            if ((string.IsNullOrEmpty(@namespace) == true))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "namespace");
            }
            var @params = new ViewBase.Params();
            AddTemplateArgument(@params, "namespace", @namespace);
            // ExchangeAsync has no type argument, so awaiting it only waits for the POST to
            // finish. The token is forwarded with the Params.
            await base.ExchangeAsync("./api/deployment/config/properties/{namespace}", Spring.Http.HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.keyValuesEntries>(input), @params, cancellationToken);
        }
        
        /// <summary>
        /// Set the configuration parameters for a certain
        /// 
        /// namespace
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/deployment/config/properties/{namespace}")]
        [EmitterInfo("Operation", "Post")]
        async public System.Threading.Tasks.Task SetOverrideValuesAsync(string @namespace, KeyValuesEntries input)
        {
            if ((string.IsNullOrEmpty(@namespace) == true))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "namespace");
            }
            var @params = new ViewBase.Params();
            AddTemplateArgument(@params, "namespace", @namespace);
            // This overload sends the same POST as above, but no token is passed to ExchangeAsync.
            await base.ExchangeAsync("./api/deployment/config/properties/{namespace}", Spring.Http.HttpMethod.POST, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.keyValuesEntries>(input), @params);
        }
        
        /// <summary>
        /// Get the global settings
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/deployment/config/globalsettings")]
        [EmitterInfo("Operation", "Get")]
        public KeyValuesEntries GetGlobalSettings()
        {
            // The global settings route has no placeholders, so the Params stay empty.
            var @params = new ViewBase.Params();
            // The reply is read as keyValuesEntries, the same shape returned by
            // GetNamespaceValues, and converted with the current Client.
            return FromSchemaObject<KeyValuesEntries>(Client, base.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.keyValuesEntries>("./api/deployment/config/globalsettings", Spring.Http.HttpMethod.GET, null, @params));
        }
        
        /// <summary>
        /// Get the global settings
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/deployment/config/globalsettings")]
        [EmitterInfo("Operation", "Get")]
        async public System.Threading.Tasks.Task<KeyValuesEntries> GetGlobalSettingsAsync(CancellationToken cancellationToken)
        {
            var @params = new ViewBase.Params();
            var client = Client;
            // The token goes only to ExchangeForMessageAsync, and the result is converted after
            // the await.
            return FromSchemaObject<KeyValuesEntries>(client, await base.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.keyValuesEntries>("./api/deployment/config/globalsettings", Spring.Http.HttpMethod.GET, null, @params, cancellationToken));
        }
        
        /// <summary>
        /// Get the global settings
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/deployment/config/globalsettings")]
        [EmitterInfo("Operation", "Get")]
        async public System.Threading.Tasks.Task<KeyValuesEntries> GetGlobalSettingsAsync()
        {
            var @params = new ViewBase.Params();
            var client = Client;
            // This overload sends the same GET as above without a token.
            return FromSchemaObject<KeyValuesEntries>(client, await base.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.keyValuesEntries>("./api/deployment/config/globalsettings", Spring.Http.HttpMethod.GET, null, @params));
        }
        
        /// <summary>
        /// Get the configuration parameter value for the
        /// 
        /// given namespace and key.
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/deployment/config/properties/{namespace}/{key}")]
        [EmitterInfo("Operation", "Get")]
        public KeyValuesEntry GetNamespaceValues(string @namespace, string key)
        {
            // This overload differs from the one-argument GetNamespaceValues by adding key, and it
            // returns one KeyValuesEntry. Namespace is checked before key, so a call with ("", "")
            // throws for "namespace", and key is checked only once namespace passes.
            if ((string.IsNullOrEmpty(@namespace) == true))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "namespace");
            }
            // A key of null or "" fails here only after the namespace check has already passed.
            // For example, ("ns", null) throws for "key".
            if ((string.IsNullOrEmpty(key) == true))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "key");
            }
            var @params = new ViewBase.Params();
            // Both values must be bound because the route holds two placeholders, {namespace} and
            // {key}. The names passed here match those placeholders exactly.
            AddTemplateArgument(@params, "namespace", @namespace);
            AddTemplateArgument(@params, "key", key);
            // The reply is read as a single keyValuesEntry and converted, which is the
            // single-value counterpart of the keyValuesEntries GET on the shorter route.
            return FromSchemaObject<KeyValuesEntry>(Client, base.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.keyValuesEntry>("./api/deployment/config/properties/{namespace}/{key}", Spring.Http.HttpMethod.GET, null, @params));
        }
        
        /// <summary>
        /// Get the configuration parameter value for the
        /// 
        /// given namespace and key.
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/deployment/config/properties/{namespace}/{key}")]
        [EmitterInfo("Operation", "Get")]
        async public System.Threading.Tasks.Task<KeyValuesEntry> GetNamespaceValuesAsync(CancellationToken cancellationToken, string @namespace, string key)
        {
            // The checks run in the same order as in the synchronous overload, namespace then key,
            // but a failure here faults the returned Task.
            if ((string.IsNullOrEmpty(@namespace) == true))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "namespace");
            }
            if ((string.IsNullOrEmpty(key) == true))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "key");
            }
            var @params = new ViewBase.Params();
            AddTemplateArgument(@params, "namespace", @namespace);
            AddTemplateArgument(@params, "key", key);
            // Client is read after both template arguments are bound and before the request is
            // awaited.
            var client = Client;
            // The token, the two bound placeholders and a null body are sent together in a single
            // GET.
            return FromSchemaObject<KeyValuesEntry>(client, await base.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.keyValuesEntry>("./api/deployment/config/properties/{namespace}/{key}", Spring.Http.HttpMethod.GET, null, @params, cancellationToken));
        }
        
        /// <summary>
        /// Get the configuration parameter value for the
        /// 
        /// given namespace and key.
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/deployment/config/properties/{namespace}/{key}")]
        [EmitterInfo("Operation", "Get")]
        async public System.Threading.Tasks.Task<KeyValuesEntry> GetNamespaceValuesAsync(string @namespace, string key)
        {
            if ((string.IsNullOrEmpty(@namespace) == true))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "namespace");
            }
            if ((string.IsNullOrEmpty(key) == true))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "key");
            }
            var @params = new ViewBase.Params();
            AddTemplateArgument(@params, "namespace", @namespace);
            AddTemplateArgument(@params, "key", key);
            var client = Client;
            // This overload sends the same GET as above but without a cancellation token.
            return FromSchemaObject<KeyValuesEntry>(client, await base.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.keyValuesEntry>("./api/deployment/config/properties/{namespace}/{key}", Spring.Http.HttpMethod.GET, null, @params));
        }
        
        /// <summary>
        /// Delete the configuration parameter for the given
        /// 
        /// namespace and key
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/deployment/config/properties/{namespace}/{key}")]
        [EmitterInfo("Operation", "Delete")]
        public void DeleteNamespaceKey(string @namespace, string key)
        {
            // Both route values are required here, just as in the two-argument GET, because the
            // DELETE uses the same {namespace}/{key} route.
            if ((string.IsNullOrEmpty(@namespace) == true))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "namespace");
            }
            if ((string.IsNullOrEmpty(key) == true))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "key");
            }
            var @params = new ViewBase.Params();
            AddTemplateArgument(@params, "namespace", @namespace);
            AddTemplateArgument(@params, "key", key);
            // DELETE sends no body, and because Exchange has no message type, no reply is
            // converted or returned.
            this.Exchange("./api/deployment/config/properties/{namespace}/{key}", Spring.Http.HttpMethod.DELETE, null, @params);
        }
        
        /// <summary>
        /// Delete the configuration parameter for the given
        /// 
        /// namespace and key
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/deployment/config/properties/{namespace}/{key}")]
        [EmitterInfo("Operation", "Delete")]
        async public System.Threading.Tasks.Task DeleteNamespaceKeyAsync(CancellationToken cancellationToken, string @namespace, string key)
        {
            // As elsewhere, namespace is checked first, so a faulted Task names whichever argument
            // fails first.
            if ((string.IsNullOrEmpty(@namespace) == true))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "namespace");
            }
            if ((string.IsNullOrEmpty(key) == true))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "key");
            }
            var @params = new ViewBase.Params();
            AddTemplateArgument(@params, "namespace", @namespace);
            AddTemplateArgument(@params, "key", key);
            // Awaiting ExchangeAsync only waits for the DELETE to finish. The token is forwarded
            // with the Params.
            await base.ExchangeAsync("./api/deployment/config/properties/{namespace}/{key}", Spring.Http.HttpMethod.DELETE, null, @params, cancellationToken);
        }
        
        /// <summary>
        /// Delete the configuration parameter for the given
        /// 
        /// namespace and key
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/deployment/config/properties/{namespace}/{key}")]
        [EmitterInfo("Operation", "Delete")]
        async public System.Threading.Tasks.Task DeleteNamespaceKeyAsync(string @namespace, string key)
        {
            if ((string.IsNullOrEmpty(@namespace) == true))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "namespace");
            }
            if ((string.IsNullOrEmpty(key) == true))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "key");
            }
            var @params = new ViewBase.Params();
            AddTemplateArgument(@params, "namespace", @namespace);
            AddTemplateArgument(@params, "key", key);
            // This overload sends the same DELETE as above but without a token.
            await base.ExchangeAsync("./api/deployment/config/properties/{namespace}/{key}", Spring.Http.HttpMethod.DELETE, null, @params);
        }
        
        /// <summary>
        /// Get individual parameter under the globalsettings
        /// 
        /// namespace.
        ///
        /// </summary>        
        [EmitterInfo("Href", "/api/deployment/config/globalsettings/{key}")]
        [EmitterInfo("Operation", "Get")]
        public KeyValuesEntry GetGlobalSettingValue(string key)
        {
            // A key of null or "" is rejected here. The global settings route needs no namespace
            // argument because the namespace is fixed in the path.
            if ((string.IsNullOrEmpty(key) == true))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "key");
            }
            var @params = new ViewBase.Params();
            // The value is bound to the single {key} placeholder in the globalsettings route.
            AddTemplateArgument(@params, "key", key);
            // The reply is read as a single keyValuesEntry, matching the shape of the two-argument
            // GetNamespaceValues, and converted with the current Client.
            return FromSchemaObject<KeyValuesEntry>(Client, base.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.keyValuesEntry>("./api/deployment/config/globalsettings/{key}", Spring.Http.HttpMethod.GET, null, @params));
        }
    }
}
