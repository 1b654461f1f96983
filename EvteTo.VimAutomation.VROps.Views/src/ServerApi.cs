#pragma warning disable 1591
namespace EvteTo.VimAutomation.VROps.Views
{
	using Spring.Rest.Client;
	using System.Threading.Tasks;
	
	
	/// <summary>Represents a ServerApi view.</summary>
	public partial class ServerApi : ViewBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ServerApi"/> class.
		/// </summary>
		/// <param name="client">Sets client Spring object to call it to get the response for the subsequent request.</param>
		public ServerApi(IRestOperations client) : base(client)
		{
		}
		
		/// <summary>
		/// Serializes this view to the XSD view.
		/// </summary>
		/// <returns>
		/// The XSD view.
		/// </returns>
		protected override object ToSchemaObject()
		{
			// Current implementation is unable to convert managed instance to XSD type because of lossy conversion.
			throw new System.IO.InvalidDataException(string.Format("Cannot serialize an object of type {0}.", "ServerApi"));
		}
		
		/// <summary>
		/// No Descriptoin Provided
		/// </summary>
		/// <param name="pluginTypeId">
		/// No Descriptoin Provided
		/// </param>
		/// <returns>
		/// No Descriptoin Provided
		/// </returns>
		/// <remarks>
		/// No Descriptoin Provided
		/// </remarks>
		[Emitter.EmitterInfo("Href", "/api/alertplugins")]
		[Emitter.EmitterInfo("Operation", "Get")]
		public NotificationPluginInstances GetAlertPluginsOfType(string pluginTypeId = null)
		{
			Params urlParams = (new Params());
			// pluginTypeId is handed to AddQueryArgument unchanged, even when it is null. Whether
			// a null filter is left out of the query is decided there, not here. Here the same
			// name is a query argument, while GetAlertPluginTypeWithId uses it as a path segment.
			AddQueryArgument(urlParams, "pluginTypeId", pluginTypeId);
			// The reply is read as the schema type notificationPluginInstances and then wrapped as
			// a view bound to the same Client. Objects in the result can therefore issue further
			// requests through this client.
			return FromSchemaObject<NotificationPluginInstances>(Client, ExchangeForMessage<Schema.notificationPluginInstances>("./api/alertplugins", Spring.Http.HttpMethod.GET, null, urlParams));
		}
		
		/// <summary>
		/// No Descriptoin Provided
		/// </summary>
		/// <param name="cancellationToken">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="pluginTypeId">
		/// No Descriptoin Provided
		/// </param>
		/// <returns>
		/// No Descriptoin Provided
		/// </returns>
		/// <remarks>
		/// No Descriptoin Provided
		/// </remarks>
		[Emitter.EmitterInfo("Href", "/api/alertplugins")]
		[Emitter.EmitterInfo("Operation", "Get")]
		public async Task<NotificationPluginInstances> GetAlertPluginsOfTypeAsync(System.Threading.CancellationToken cancellationToken, string pluginTypeId = null)
		{
			Params urlParams = (new Params());
			AddQueryArgument(urlParams, "pluginTypeId", pluginTypeId);
			return FromSchemaObject<NotificationPluginInstances>(Client, await ExchangeForMessageAsync<Schema.notificationPluginInstances>("./api/alertplugins", Spring.Http.HttpMethod.GET, null, urlParams, cancellationToken));
		}
		
		/// <summary>
		/// No Descriptoin Provided
		/// </summary>
		/// <param name="pluginTypeId">
		/// No Descriptoin Provided
		/// </param>
		/// <returns>
		/// No Descriptoin Provided
		/// </returns>
		/// <remarks>
		/// No Descriptoin Provided
		/// </remarks>
		[Emitter.EmitterInfo("Href", "/api/alertplugins")]
		[Emitter.EmitterInfo("Operation", "Get")]
		public async Task<NotificationPluginInstances> GetAlertPluginsOfTypeAsync(string pluginTypeId = null)
		{
			Params urlParams = (new Params());
			AddQueryArgument(urlParams, "pluginTypeId", pluginTypeId);
			// This overload passes no CancellationToken to the exchange, so once started the
			// request cannot be cancelled by the caller. Use the overload that takes a token when
			// cancellation is needed.
			return FromSchemaObject<NotificationPluginInstances>(Client, await ExchangeForMessageAsync<Schema.notificationPluginInstances>("./api/alertplugins", Spring.Http.HttpMethod.GET, null, urlParams));
		}
		
		/// <summary>
		/// No Descriptoin Provided
		/// </summary>
		/// <param name="input">Input view to construct the in-parameter to be passed.</param>
		/// <returns>
		/// No Descriptoin Provided
		/// </returns>
		/// <remarks>
		/// No Descriptoin Provided
		/// </remarks>
		[Emitter.EmitterInfo("Href", "/api/alertplugins")]
		[Emitter.EmitterInfo("Operation", "Post")]
		public NotificationPluginInstance CreateAlertPlugin(NotificationPluginInstance input)
		{
			Params urlParams = (new Params());
			// The input is converted to its schema form before the request is made. If that
			// conversion fails, nothing is posted. The object returned is a new view built from
			// the server's reply, not the input passed in.
			return FromSchemaObject<NotificationPluginInstance>(Client, ExchangeForMessage<Schema.notificationPluginInstance>("./api/alertplugins", Spring.Http.HttpMethod.POST, ToSchemaObject<Schema.notificationPluginInstance>(input), urlParams));
		}
		
		/// <summary>
		/// No Descriptoin Provided
		/// </summary>
		/// <param name="cancellationToken">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="input">Input view to construct the in-parameter to be passed.</param>
		/// <returns>
		/// No Descriptoin Provided
		/// </returns>
		/// <remarks>
		/// No Descriptoin Provided
		/// </remarks>
		[Emitter.EmitterInfo("Href", "/api/alertplugins")]
		[Emitter.EmitterInfo("Operation", "Post")]
		public async Task<NotificationPluginInstance> CreateAlertPluginAsync(System.Threading.CancellationToken cancellationToken, NotificationPluginInstance input)
		{
			Params urlParams = (new Params());
			// ToSchemaObject(input) is evaluated before the exchange starts. A conversion failure
			// therefore ends the call before any POST is made, and the cancellation token never
			// comes into play.
			return FromSchemaObject<NotificationPluginInstance>(Client, await ExchangeForMessageAsync<Schema.notificationPluginInstance>("./api/alertplugins", Spring.Http.HttpMethod.POST, ToSchemaObject<Schema.notificationPluginInstance>(input), urlParams, cancellationToken));
		}
		
		/// <summary>
		/// No Descriptoin Provided
		/// </summary>
		/// <param name="input">Input view to construct the in-parameter to be passed.</param>
		/// <returns>
		/// No Descriptoin Provided
		/// </returns>
		/// <remarks>
		/// No Descriptoin Provided
		/// </remarks>
		[Emitter.EmitterInfo("Href", "/api/alertplugins")]
		[Emitter.EmitterInfo("Operation", "Post")]
		public async Task<NotificationPluginInstance> CreateAlertPluginAsync(NotificationPluginInstance input)
		{
			Params urlParams = (new Params());
			// This overload sends no CancellationToken, so the POST cannot be cancelled by the
			// caller once it has started. If the caller abandons it, the plugin may still be
			// created on the server.
			return FromSchemaObject<NotificationPluginInstance>(Client, await ExchangeForMessageAsync<Schema.notificationPluginInstance>("./api/alertplugins", Spring.Http.HttpMethod.POST, ToSchemaObject<Schema.notificationPluginInstance>(input), urlParams));
		}
		
		/// <summary>
		/// No Descriptoin Provided
		/// </summary>
		/// <param name="pluginId">
		/// No Descriptoin Provided
		/// </param>
		/// <returns>
		/// No Descriptoin Provided
		/// </returns>
		/// <remarks>
		/// No Descriptoin Provided
		/// </remarks>
		/// <exception cref="System.ArgumentException">
		/// <paramref name="pluginId"/> is null or empty.
		/// </exception>
		[Emitter.EmitterInfo("Href", "/api/alertplugins/{pluginId}")]
		[Emitter.EmitterInfo("Operation", "Get")]
		public NotificationPluginInstance GetAlertPluginInstance(string pluginId)
		{
			// This check must stay ahead of the template argument. An empty pluginId would
			// otherwise fill "{pluginId}" with nothing, giving "./api/alertplugins/". That is the
			// list address, not one instance.
			if ((string.IsNullOrEmpty(pluginId) == true))
			{
				throw new System.ArgumentException("Parameter cannot be null or empty.", "pluginId");
			}
			Params urlParams = (new Params());
			// The key "pluginId" must match the "{pluginId}" placeholder in the address below
			// character for character. If either is renamed alone, the placeholder is not filled.
			AddTemplateArgument(urlParams, "pluginId", pluginId);
			return FromSchemaObject<NotificationPluginInstance>(Client, ExchangeForMessage<Schema.notificationPluginInstance>("./api/alertplugins/{pluginId}", Spring.Http.HttpMethod.GET, null, urlParams));
		}
		
		/// <summary>
		/// No Descriptoin Provided
		/// </summary>
		/// <param name="cancellationToken">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="pluginId">
		/// No Descriptoin Provided
		/// </param>
		/// <returns>
		/// No Descriptoin Provided
		/// </returns>
		/// <remarks>
		/// No Descriptoin Provided
		/// </remarks>
		/// <exception cref="System.ArgumentException">
		/// <paramref name="pluginId"/> is null or empty.
		/// </exception>
		[Emitter.EmitterInfo("Href", "/api/alertplugins/{pluginId}")]
		[Emitter.EmitterInfo("Operation", "Get")]
		public async Task<NotificationPluginInstance> GetAlertPluginInstanceAsync(System.Threading.CancellationToken cancellationToken, string pluginId)
		{
			// In the async overloads this check runs inside an async method, so the
			// ArgumentException is not thrown at the call site; it is stored in the returned Task
			// and surfaces only when the caller awaits it. The blocking GetAlertPluginInstance
			// throws straight away instead.
			if ((string.IsNullOrEmpty(pluginId) == true))
			{
				throw new System.ArgumentException("Parameter cannot be null or empty.", "pluginId");
			}
			Params urlParams = (new Params());
			AddTemplateArgument(urlParams, "pluginId", pluginId);
			return FromSchemaObject<NotificationPluginInstance>(Client, await ExchangeForMessageAsync<Schema.notificationPluginInstance>("./api/alertplugins/{pluginId}", Spring.Http.HttpMethod.GET, null, urlParams, cancellationToken));
		}
		
		/// <summary>
		/// No Descriptoin Provided
		/// </summary>
		/// <param name="pluginId">
		/// No Descriptoin Provided
		/// </param>
		/// <returns>
		/// No Descriptoin Provided
		/// </returns>
		/// <remarks>
		/// No Descriptoin Provided
		/// </remarks>
		/// <exception cref="System.ArgumentException">
		/// <paramref name="pluginId"/> is null or empty.
		/// </exception>
		[Emitter.EmitterInfo("Href", "/api/alertplugins/{pluginId}")]
		[Emitter.EmitterInfo("Operation", "Get")]
		public async Task<NotificationPluginInstance> GetAlertPluginInstanceAsync(string pluginId)
		{
			// This overload is also async, so the ArgumentException reaches the caller through the
			// Task, not at the call. No request is sent in that case because the check comes
			// before the Params are built.
			if ((string.IsNullOrEmpty(pluginId) == true))
			{
				throw new System.ArgumentException("Parameter cannot be null or empty.", "pluginId");
			}
			Params urlParams = (new Params());
			AddTemplateArgument(urlParams, "pluginId", pluginId);
			// This overload passes no token. After validation the request cannot be cancelled by
			// the caller.
			return FromSchemaObject<NotificationPluginInstance>(Client, await ExchangeForMessageAsync<Schema.notificationPluginInstance>("./api/alertplugins/{pluginId}", Spring.Http.HttpMethod.GET, null, urlParams));
		}
		
		/// <summary>
		/// No Descriptoin Provided
		/// </summary>
		/// <param name="input">Input view to construct the in-parameter to be passed.</param>
		/// <returns>
		/// No Descriptoin Provided
		/// </returns>
		/// <remarks>
		/// No Descriptoin Provided
		/// </remarks>
		[Emitter.EmitterInfo("Href", "/api/notifications/rules")]
		[Emitter.EmitterInfo("Operation", "Post")]
		public NotificationRule CreateNotificationPluginRule(NotificationRule input)
		{
			Params urlParams = (new Params());
			// The rule is converted to its schema form first and then posted. The result is built
			// from the server's response, so values the server fills in appear only in the
			// returned rule, not in input.
			return FromSchemaObject<NotificationRule>(Client, ExchangeForMessage<Schema.notificationRule>("./api/notifications/rules", Spring.Http.HttpMethod.POST, ToSchemaObject<Schema.notificationRule>(input), urlParams));
		}
		
		/// <summary>
		/// No Descriptoin Provided
		/// </summary>
		/// <param name="cancellationToken">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="input">Input view to construct the in-parameter to be passed.</param>
		/// <returns>
		/// No Descriptoin Provided
		/// </returns>
		/// <remarks>
		/// No Descriptoin Provided
		/// </remarks>
		[Emitter.EmitterInfo("Href", "/api/notifications/rules")]
		[Emitter.EmitterInfo("Operation", "Post")]
		public async Task<NotificationRule> CreateNotificationPluginRuleAsync(System.Threading.CancellationToken cancellationToken, NotificationRule input)
		{
			Params urlParams = (new Params());
			// As in the blocking form, a failed conversion of input stops the call before the
			// POST. The token reaches only the exchange, not the conversion.
			return FromSchemaObject<NotificationRule>(Client, await ExchangeForMessageAsync<Schema.notificationRule>("./api/notifications/rules", Spring.Http.HttpMethod.POST, ToSchemaObject<Schema.notificationRule>(input), urlParams, cancellationToken));
		}
		
		/// <summary>
		/// No Descriptoin Provided
		/// </summary>
		/// <param name="input">Input view to construct the in-parameter to be passed.</param>
		/// <returns>
		/// No Descriptoin Provided
		/// </returns>
		/// <remarks>
		/// No Descriptoin Provided
		/// </remarks>
		[Emitter.EmitterInfo("Href", "/api/notifications/rules")]
		[Emitter.EmitterInfo("Operation", "Post")]
		public async Task<NotificationRule> CreateNotificationPluginRuleAsync(NotificationRule input)
		{
			Params urlParams = (new Params());
			// This overload passes no token, so the POST of the rule runs to completion or
			// failure. The caller has no way to cancel it.
			return FromSchemaObject<NotificationRule>(Client, await ExchangeForMessageAsync<Schema.notificationRule>("./api/notifications/rules", Spring.Http.HttpMethod.POST, ToSchemaObject<Schema.notificationRule>(input), urlParams));
		}
		
		/// <summary>
		/// No Descriptoin Provided
		/// </summary>
		/// <returns>
		/// No Descriptoin Provided
		/// </returns>
		/// <remarks>
		/// No Descriptoin Provided
		/// </remarks>
		[Emitter.EmitterInfo("Href", "/api/notifications/rules")]
		[Emitter.EmitterInfo("Operation", "Get")]
		public NotificationRules GetAllNotificationRules()
		{
			Params urlParams = (new Params());
			// This address is the same one CreateNotificationPluginRule posts to. Only the HTTP
			// method tells listing and creating apart, so the method argument must not be changed
			// alone.
			return FromSchemaObject<NotificationRules>(Client, ExchangeForMessage<Schema.notificationRules>("./api/notifications/rules", Spring.Http.HttpMethod.GET, null, urlParams));
		}
		
		/// <summary>
		/// No Descriptoin Provided
		/// </summary>
		/// <param name="cancellationToken">
		/// No Descriptoin Provided
		/// </param>
		/// <returns>
		/// No Descriptoin Provided
		/// </returns>
		/// <remarks>
		/// No Descriptoin Provided
		/// </remarks>
		[Emitter.EmitterInfo("Href", "/api/notifications/rules")]
		[Emitter.EmitterInfo("Operation", "Get")]
		public async Task<NotificationRules> GetAllNotificationRulesAsync(System.Threading.CancellationToken cancellationToken)
		{
			Params urlParams = (new Params());
			return FromSchemaObject<NotificationRules>(Client, await ExchangeForMessageAsync<Schema.notificationRules>("./api/notifications/rules", Spring.Http.HttpMethod.GET, null, urlParams, cancellationToken));
		}
		
		/// <summary>
		/// No Descriptoin Provided
		/// </summary>
		/// <returns>
		/// No Descriptoin Provided
		/// </returns>
		/// <remarks>
		/// No Descriptoin Provided
		/// </remarks>
		[Emitter.EmitterInfo("Href", "/api/notifications/rules")]
		[Emitter.EmitterInfo("Operation", "Get")]
		public async Task<NotificationRules> GetAllNotificationRulesAsync()
		{
			Params urlParams = (new Params());
			// This overload has no token, so the listing request cannot be cancelled by the
			// caller.
			return FromSchemaObject<NotificationRules>(Client, await ExchangeForMessageAsync<Schema.notificationRules>("./api/notifications/rules", Spring.Http.HttpMethod.GET, null, urlParams));
		}
		
		/// <summary>
		/// No Descriptoin Provided
		/// </summary>
		/// <returns>
		/// No Descriptoin Provided
		/// </returns>
		/// <remarks>
		/// No Descriptoin Provided
		/// </remarks>
		[Emitter.EmitterInfo("Href", "/api/alertplugins/types")]
		[Emitter.EmitterInfo("Operation", "Get")]
		public NotificationPluginTypes GetAlertPluginTypes()
		{
			Params urlParams = (new Params());
			// "./api/alertplugins/types" is also the prefix of the single-type address used by
			// GetAlertPluginTypeWithId. Changing one path without the other leaves the two calls
			// pointing at different collections.
			return FromSchemaObject<NotificationPluginTypes>(Client, ExchangeForMessage<Schema.notificationPluginTypes>("./api/alertplugins/types", Spring.Http.HttpMethod.GET, null, urlParams));
		}
		
		/// <summary>
		/// No Descriptoin Provided
		/// </summary>
		/// <param name="cancellationToken">
		/// No Descriptoin Provided
		/// </param>
		/// <returns>
		/// No Descriptoin Provided
		/// </returns>
		/// <remarks>
		/// No Descriptoin Provided
		/// </remarks>
		[Emitter.EmitterInfo("Href", "/api/alertplugins/types")]
		[Emitter.EmitterInfo("Operation", "Get")]
		public async Task<NotificationPluginTypes> GetAlertPluginTypesAsync(System.Threading.CancellationToken cancellationToken)
		{
			Params urlParams = (new Params());
			return FromSchemaObject<NotificationPluginTypes>(Client, await ExchangeForMessageAsync<Schema.notificationPluginTypes>("./api/alertplugins/types", Spring.Http.HttpMethod.GET, null, urlParams, cancellationToken));
		}
		
		/// <summary>
		/// No Descriptoin Provided
		/// </summary>
		/// <returns>
		/// No Descriptoin Provided
		/// </returns>
		/// <remarks>
		/// No Descriptoin Provided
		/// </remarks>
		[Emitter.EmitterInfo("Href", "/api/alertplugins/types")]
		[Emitter.EmitterInfo("Operation", "Get")]
		public async Task<NotificationPluginTypes> GetAlertPluginTypesAsync()
		{
			Params urlParams = (new Params());
			// This overload has no cancellation token, so the request runs until the exchange
			// completes or fails.
			return FromSchemaObject<NotificationPluginTypes>(Client, await ExchangeForMessageAsync<Schema.notificationPluginTypes>("./api/alertplugins/types", Spring.Http.HttpMethod.GET, null, urlParams));
		}
		
		/// <summary>
		/// No Descriptoin Provided
		/// </summary>
		/// <param name="pluginTypeId">
		/// No Descriptoin Provided
		/// </param>
		/// <returns>
		/// No Descriptoin Provided
		/// </returns>
		/// <remarks>
		/// No Descriptoin Provided
		/// </remarks>
		/// <exception cref="System.ArgumentException">
		/// <paramref name="pluginTypeId"/> is null or empty.
		/// </exception>
		[Emitter.EmitterInfo("Href", "/api/alertplugins/types/{pluginTypeId}")]
		[Emitter.EmitterInfo("Operation", "Get")]
		public NotificationPluginType GetAlertPluginTypeWithId(string pluginTypeId)
		{
			// An empty pluginTypeId would turn the address into "./api/alertplugins/types/". That
			// is the types list, so the check must run before the argument is added.
			if ((string.IsNullOrEmpty(pluginTypeId) == true))
			{
				throw new System.ArgumentException("Parameter cannot be null or empty.", "pluginTypeId");
			}
			Params urlParams = (new Params());
			// The key "pluginTypeId" must match the "{pluginTypeId}" placeholder in the address on
			// the next line. Rename both together or neither.
			AddTemplateArgument(urlParams, "pluginTypeId", pluginTypeId);
			return FromSchemaObject<NotificationPluginType>(Client, ExchangeForMessage<Schema.notificationPluginType>("./api/alertplugins/types/{pluginTypeId}", Spring.Http.HttpMethod.GET, null, urlParams));
		}
		
		/// <summary>
		/// No Descriptoin Provided
		/// </summary>
		/// <param name="cancellationToken">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="pluginTypeId">
		/// No Descriptoin Provided
		/// </param>
		/// <returns>
		/// No Descriptoin Provided
		/// </returns>
		/// <remarks>
		/// No Descriptoin Provided
		/// </remarks>
		/// <exception cref="System.ArgumentException">
		/// <paramref name="pluginTypeId"/> is null or empty.
		/// </exception>
		[Emitter.EmitterInfo("Href", "/api/alertplugins/types/{pluginTypeId}")]
		[Emitter.EmitterInfo("Operation", "Get")]
		public async Task<NotificationPluginType> GetAlertPluginTypeWithIdAsync(System.Threading.CancellationToken cancellationToken, string pluginTypeId)
		{
			// This check is in an async method, so a null or empty pluginTypeId faults the
			// returned Task rather than throwing at the call. Callers that start the task and
			// await it later see the error only at the await.
			if ((string.IsNullOrEmpty(pluginTypeId) == true))
			{
				throw new System.ArgumentException("Parameter cannot be null or empty.", "pluginTypeId");
			}
			Params urlParams = (new Params());
			AddTemplateArgument(urlParams, "pluginTypeId", pluginTypeId);
			return FromSchemaObject<NotificationPluginType>(Client, await ExchangeForMessageAsync<Schema.notificationPluginType>("./api/alertplugins/types/{pluginTypeId}", Spring.Http.HttpMethod.GET, null, urlParams, cancellationToken));
		}
		
		/// <summary>
		/// No Descriptoin Provided
		/// </summary>
		/// <param name="pluginTypeId">
		/// No Descriptoin Provided
		/// </param>
		/// <returns>
		/// No Descriptoin Provided
		/// </returns>
		/// <remarks>
		/// No Descriptoin Provided
		/// </remarks>
		/// <exception cref="System.ArgumentException">
		/// <paramref name="pluginTypeId"/> is null or empty.
		/// </exception>
		[Emitter.EmitterInfo("Href", "/api/alertplugins/types/{pluginTypeId}")]
		[Emitter.EmitterInfo("Operation", "Get")]
		public async Task<NotificationPluginType> GetAlertPluginTypeWithIdAsync(string pluginTypeId)
		{
			// This check is in an async method too, so the error is carried by the Task. It runs
			// before the exchange, so an empty id never produces a request to the types
			// collection.
			if ((string.IsNullOrEmpty(pluginTypeId) == true))
			{
				throw new System.ArgumentException("Parameter cannot be null or empty.", "pluginTypeId");
			}
			Params urlParams = (new Params());
			AddTemplateArgument(urlParams, "pluginTypeId", pluginTypeId);
			// This overload passes no token, so the request for one plugin type cannot be
			// cancelled.
			return FromSchemaObject<NotificationPluginType>(Client, await ExchangeForMessageAsync<Schema.notificationPluginType>("./api/alertplugins/types/{pluginTypeId}", Spring.Http.HttpMethod.GET, null, urlParams));
		}
		
		/// <summary>
		/// No Descriptoin Provided
		/// </summary>
		/// <param name="name">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="regex">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="adapterKind">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="resourceKind">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="collectorName">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="collectorId">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="maintenanceScheduleId">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="adapterInstanceId">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="recentlyAdded">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="resourceState">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="resourceStatus">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="resourceHealth">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="parentId">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="credentialId">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="resourceId">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="propertyName">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="propertyValue">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="statKey">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="statKeyLowerBound">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="statKeyUpperBound">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="statKeyInclusive">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="page">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="pageSize">
		/// No Descriptoin Provided
		/// </param>
		/// <returns>
		/// No Descriptoin Provided
		/// </returns>
		/// <remarks>
		/// No Descriptoin Provided
		/// </remarks>
		[Emitter.EmitterInfo("Href", "/api/resources")]
		[Emitter.EmitterInfo("Operation", "Get")]
		public ResourceDtoList GetResources(string[] name = null, string[] regex = null, string[] adapterKind = null, string[] resourceKind = null, string[] collectorName = null, int[] collectorId = null, string[] maintenanceScheduleId = null, string[] adapterInstanceId = null, System.Nullable<long> recentlyAdded = default(System.Nullable<long>), string[] resourceState = null, string[] resourceStatus = null, string[] resourceHealth = null, string[] parentId = null, string[] credentialId = null, string[] resourceId = null, string propertyName = null, string propertyValue = null, string statKey = null, System.Nullable<double> statKeyLowerBound = default(System.Nullable<double>), System.Nullable<double> statKeyUpperBound = default(System.Nullable<double>), System.Nullable<bool> statKeyInclusive = default(System.Nullable<bool>), System.Nullable<int> page = default(System.Nullable<int>), System.Nullable<int> pageSize = default(System.Nullable<int>))
		{
			Params urlParams = (new Params());
			// Each array filter is reduced to a single string by ConvertArrayToString before it is
			// added. Its multiple values travel under one query key rather than as repeated keys.
			// A null array is passed on the same way as a missing filter, and its handling is
			// decided by ConvertArrayToString and AddQueryArgument.
			AddQueryArgument(urlParams, "name", ConvertArrayToString(name));
			AddQueryArgument(urlParams, "regex", ConvertArrayToString(regex));
			AddQueryArgument(urlParams, "adapterKind", ConvertArrayToString(adapterKind));
			AddQueryArgument(urlParams, "resourceKind", ConvertArrayToString(resourceKind));
			AddQueryArgument(urlParams, "collectorName", ConvertArrayToString(collectorName));
			// collectorId is the only integer array. It goes through the same ConvertArrayToString
			// path as the string arrays, so its values are sent in the same joined form.
			AddQueryArgument(urlParams, "collectorId", ConvertArrayToString(collectorId));
			AddQueryArgument(urlParams, "maintenanceScheduleId", ConvertArrayToString(maintenanceScheduleId));
			AddQueryArgument(urlParams, "adapterInstanceId", ConvertArrayToString(adapterInstanceId));
			// Nullable numbers and booleans go through ConvertToString. An unset value stays
			// distinct from 0 or false here, so callers can leave a filter out rather than send a
			// zero.
			AddQueryArgument(urlParams, "recentlyAdded", ConvertToString(recentlyAdded));
			AddQueryArgument(urlParams, "resourceState", ConvertArrayToString(resourceState));
			AddQueryArgument(urlParams, "resourceStatus", ConvertArrayToString(resourceStatus));
			AddQueryArgument(urlParams, "resourceHealth", ConvertArrayToString(resourceHealth));
			AddQueryArgument(urlParams, "parentId", ConvertArrayToString(parentId));
			AddQueryArgument(urlParams, "credentialId", ConvertArrayToString(credentialId));
			AddQueryArgument(urlParams, "resourceId", ConvertArrayToString(resourceId));
			// propertyName, propertyValue and statKey are single strings, unlike the array filters
			// above. They are added as given, without conversion.
			AddQueryArgument(urlParams, "propertyName", propertyName);
			AddQueryArgument(urlParams, "propertyValue", propertyValue);
			AddQueryArgument(urlParams, "statKey", statKey);
			// The lower and upper bounds are sent as two separate optional keys, and
			// statKeyInclusive as a third. This code does not check that the lower bound is not
			// above the upper bound; any such check is left to the server.
			AddQueryArgument(urlParams, "statKeyLowerBound", ConvertToString(statKeyLowerBound));
			AddQueryArgument(urlParams, "statKeyUpperBound", ConvertToString(statKeyUpperBound));
			AddQueryArgument(urlParams, "statKeyInclusive", ConvertToString(statKeyInclusive));
			// page and pageSize are sent only as the caller gives them. No default page or size is
			// applied here, so an unset value leaves paging to the server.
			AddQueryArgument(urlParams, "page", ConvertToString(page));
			AddQueryArgument(urlParams, "pageSize", ConvertToString(pageSize));
			// The query names above are sent to the server as written, so their spelling must not
			// change. GetResourcesAsync builds the same list and must be kept the same, key for
			// key and in the same order.
			return FromSchemaObject<ResourceDtoList>(Client, ExchangeForMessage<Schema.resourceDtoList>("./api/resources", Spring.Http.HttpMethod.GET, null, urlParams));
		}
		
		/// <summary>
		/// No Descriptoin Provided
		/// </summary>
		/// <param name="cancellationToken">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="name">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="regex">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="adapterKind">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="resourceKind">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="collectorName">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="collectorId">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="maintenanceScheduleId">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="adapterInstanceId">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="recentlyAdded">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="resourceState">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="resourceStatus">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="resourceHealth">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="parentId">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="credentialId">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="resourceId">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="propertyName">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="propertyValue">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="statKey">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="statKeyLowerBound">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="statKeyUpperBound">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="statKeyInclusive">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="page">
		/// No Descriptoin Provided
		/// </param>
		/// <param name="pageSize">
		/// No Descriptoin Provided
		/// </param>
		/// <returns>
		/// No Descriptoin Provided
		/// </returns>
		/// <remarks>
		/// No Descriptoin Provided
		/// </remarks>
		[Emitter.EmitterInfo("Href", "/api/resources")]
		[Emitter.EmitterInfo("Operation", "Get")]
		public async Task<ResourceDtoList> GetResourcesAsync(System.Threading.CancellationToken cancellationToken, string[] name = null, string[] regex = null, string[] adapterKind = null, string[] resourceKind = null, string[] collectorName = null, int[] collectorId = null, string[] maintenanceScheduleId = null, string[] adapterInstanceId = null, System.Nullable<long> recentlyAdded = default(System.Nullable<long>), string[] resourceState = null, string[] resourceStatus = null, string[] resourceHealth = null, string[] parentId = null, string[] credentialId = null, string[] resourceId = null, string propertyName = null, string propertyValue = null, string statKey = null, System.Nullable<double> statKeyLowerBound = default(System.Nullable<double>), System.Nullable<double> statKeyUpperBound = default(System.Nullable<double>), System.Nullable<bool> statKeyInclusive = default(System.Nullable<bool>), System.Nullable<int> page = default(System.Nullable<int>), System.Nullable<int> pageSize = default(System.Nullable<int>))
		{
			Params urlParams = (new Params());
			// This list must match the one in the blocking GetResources, key for key. A filter
			// added to only one of the two makes the overloads send different queries for the same
			// arguments.
			AddQueryArgument(urlParams, "name", ConvertArrayToString(name));
			AddQueryArgument(urlParams, "regex", ConvertArrayToString(regex));
			AddQueryArgument(urlParams, "adapterKind", ConvertArrayToString(adapterKind));
			AddQueryArgument(urlParams, "resourceKind", ConvertArrayToString(resourceKind));
			AddQueryArgument(urlParams, "collectorName", ConvertArrayToString(collectorName));
			AddQueryArgument(urlParams, "collectorId", ConvertArrayToString(collectorId));
			AddQueryArgument(urlParams, "maintenanceScheduleId", ConvertArrayToString(maintenanceScheduleId));
			AddQueryArgument(urlParams, "adapterInstanceId", ConvertArrayToString(adapterInstanceId));
			AddQueryArgument(urlParams, "recentlyAdded", ConvertToString(recentlyAdded));
			AddQueryArgument(urlParams, "resourceState", ConvertArrayToString(resourceState));
			AddQueryArgument(urlParams, "resourceStatus", ConvertArrayToString(resourceStatus));
			AddQueryArgument(urlParams, "resourceHealth", ConvertArrayToString(resourceHealth));
			AddQueryArgument(urlParams, "parentId", ConvertArrayToString(parentId));
			AddQueryArgument(urlParams, "credentialId", ConvertArrayToString(credentialId));
			AddQueryArgument(urlParams, "resourceId", ConvertArrayToString(resourceId));
			AddQueryArgument(urlParams, "propertyName", propertyName);
			AddQueryArgument(urlParams, "propertyValue", propertyValue);
			AddQueryArgument(urlParams, "statKey", statKey);
			AddQueryArgument(urlParams, "statKeyLowerBound", ConvertToString(statKeyLowerBound));
			AddQueryArgument(urlParams, "statKeyUpperBound", ConvertToString(statKeyUpperBound));
			AddQueryArgument(urlParams, "statKeyInclusive", ConvertToString(statKeyInclusive));
			AddQueryArgument(urlParams, "page", ConvertToString(page));
			AddQueryArgument(urlParams, "pageSize", ConvertToString(pageSize));
			// The token is passed only to the exchange. Building the query above is done before it
			// and is not cancellable.
			return FromSchemaObject<ResourceDtoList>(Client, await ExchangeForMessageAsync<Schema.resourceDtoList>("./api/resources", Spring.Http.HttpMethod.GET, null, urlParams, cancellationToken));
		}
	}
}
#pragma warning restore 1591
