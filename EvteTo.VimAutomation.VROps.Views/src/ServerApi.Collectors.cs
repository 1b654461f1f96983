namespace EvteTo.VimAutomation.VROps.Views
{
	using System;
	using System.Threading;
	using System.Threading.Tasks;
	using Spring.Http;
	using Schema = EvteTo.VimAutomation.VROps.Schema;

	public partial class ServerApi : ViewBase
	{
	
		/// <summary>
		/// Create collector group
		/// </summary>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <param name="input">createCollectorGroup.input</param>
		/// <returns>An instance of CollectorGroup</returns>
		[EmitterInfo(Href="/api/collectorgroups", Operation="Post")]
		public async Task<CollectorGroup> CreateCollectorGroupAsync(CancellationToken cancellationToken, CollectorGroup input)
		{
			// Collector group creation sends no query or path arguments; the new group travels
			// only in the POST body, converted to its schema form.
			var parms = new Params();
			// The client is read once, before the await, so the returned object is built with the
			// same client that sent the request even if this.Client is reassigned while the
			// request is in flight.
			var client = this.Client;

			// ConfigureAwait(false) lets the conversion below run on a pool thread instead of the
			// caller's synchronization context, so a caller that blocks on this task from a UI or
			// request thread does not deadlock waiting for itself.
			var result = await ExchangeForMessageAsync<Schema::collectorGroup>("./api/collectorgroups", Spring.Http.HttpMethod.POST, ToSchemaObject<Schema::collectorGroup>(input), parms, cancellationToken).ConfigureAwait(false);
			var output = FromSchemaObject<CollectorGroup>(client, result);

			return output;
		}

		/// <summary>
		/// Create collector group
		/// </summary>
		/// <param name="input">createCollectorGroup.input</param>
		/// <returns>An instance of CollectorGroup</returns>
		[EmitterInfo(Href="/api/collectorgroups", Operation="Post")]
		public async Task<CollectorGroup> CreateCollectorGroupAsync(CollectorGroup input)
		{
			var parms = new Params();
			var client = this.Client;

			// This overload passes no cancellation token, so once started the request cannot be
			// cancelled by the caller; use the overload taking a CancellationToken when that is
			// needed.
			var result = await ExchangeForMessageAsync<Schema::collectorGroup>("./api/collectorgroups", Spring.Http.HttpMethod.POST, ToSchemaObject<Schema::collectorGroup>(input), parms).ConfigureAwait(false);
			var output = FromSchemaObject<CollectorGroup>(client, result);

			return output;
		}

		/// <summary>
		/// Get all collector groups of registered adapter instances
		/// </summary>
		/// <returns>An instance of CollectorGroups</returns>
		[EmitterInfo(Href="/api/collectorgroups", Operation="Get")]
		public CollectorGroups GetCollectorGroups()
		{
			var parms = new Params();
			var client = this.Client;

			// The path starts with "./" so it is resolved relative to the client's base address,
			// keeping any path prefix that base address already has rather than replacing it from
			// the root.
			var result = this.ExchangeForMessage<Schema::collectorGroups>("./api/collectorgroups", Spring.Http.HttpMethod.GET, null, parms);
			var output = FromSchemaObject<CollectorGroups>(client, result);

			return output;
		}

		/// <summary>
		/// Get all collector groups of registered adapter instances
		/// </summary>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <returns>An instance of CollectorGroups</returns>
		[EmitterInfo(Href="/api/collectorgroups", Operation="Get")]
		public async Task<CollectorGroups> GetCollectorGroupsAsync(CancellationToken cancellationToken)
		{
			var parms = new Params();
			var client = this.Client;

			var result = await ExchangeForMessageAsync<Schema::collectorGroups>("./api/collectorgroups", Spring.Http.HttpMethod.GET, null, parms, cancellationToken).ConfigureAwait(false);
			var output = FromSchemaObject<CollectorGroups>(client, result);

			return output;
		}

		/// <summary>
		/// Get all collector groups of registered adapter instances
		/// </summary>
		/// <returns>An instance of CollectorGroups</returns>
		[EmitterInfo(Href="/api/collectorgroups", Operation="Get")]
		public async Task<CollectorGroups> GetCollectorGroupsAsync()
		{
			var parms = new Params();
			var client = this.Client;

			var result = await ExchangeForMessageAsync<Schema::collectorGroups>("./api/collectorgroups", Spring.Http.HttpMethod.GET, null, parms).ConfigureAwait(false);
			var output = FromSchemaObject<CollectorGroups>(client, result);

			return output;
		}

		/// <summary>
		/// Get a collector group
		/// </summary>
		/// <param name="id">The id of collector group</param>
		/// <returns>An instance of CollectorGroup</returns>
		[EmitterInfo(Href="/api/collectorgroups/{id}", Operation="Get")]
		public CollectorGroup GetCollectorGroup(System.String id)
		{
			// An empty or null id is rejected here, before any request is built or sent, so a call
			// with a blank id fails locally with an ArgumentException naming "id".
			if (string.IsNullOrEmpty(id)) {
				throw new ArgumentException("Parameter cannot be null or empty.", "id");
			}
			var parms = new Params();
			// The id goes into the {id} path segment rather than the query string, so it must be
			// non-empty (checked above) for the request to reach a single collector group and not
			// the collection path.
			AddTemplateArgument(parms, "id", id);
			var client = this.Client;

			var result = this.ExchangeForMessage<Schema::collectorGroup>("./api/collectorgroups/{id}", Spring.Http.HttpMethod.GET, null, parms);
			var output = FromSchemaObject<CollectorGroup>(client, result);

			return output;
		}

		/// <summary>
		/// Get a collector group
		/// </summary>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <param name="id">The id of collector group</param>
		/// <returns>An instance of CollectorGroup</returns>
		[EmitterInfo(Href="/api/collectorgroups/{id}", Operation="Get")]
		public async Task<CollectorGroup> GetCollectorGroupAsync(CancellationToken cancellationToken, System.String id)
		{
			// The same id check runs before the first await, so the ArgumentException is thrown
			// synchronously rather than surfacing through the returned task.
			if (string.IsNullOrEmpty(id)) {
				throw new ArgumentException("Parameter cannot be null or empty.", "id");
			}
			var parms = new Params();
			AddTemplateArgument(parms, "id", id);
			var client = this.Client;

			var result = await ExchangeForMessageAsync<Schema::collectorGroup>("./api/collectorgroups/{id}", Spring.Http.HttpMethod.GET, null, parms, cancellationToken).ConfigureAwait(false);
			var output = FromSchemaObject<CollectorGroup>(client, result);

			return output;
		}

		/// <summary>
		/// Get a collector group
		/// </summary>
		/// <param name="id">The id of collector group</param>
		/// <returns>An instance of CollectorGroup</returns>
		[EmitterInfo(Href="/api/collectorgroups/{id}", Operation="Get")]
		public async Task<CollectorGroup> GetCollectorGroupAsync(System.String id)
		{
			if (string.IsNullOrEmpty(id)) {
				throw new ArgumentException("Parameter cannot be null or empty.", "id");
			}
			var parms = new Params();
			AddTemplateArgument(parms, "id", id);
			var client = this.Client;

			var result = await ExchangeForMessageAsync<Schema::collectorGroup>("./api/collectorgroups/{id}", Spring.Http.HttpMethod.GET, null, parms).ConfigureAwait(false);
			var output = FromSchemaObject<CollectorGroup>(client, result);

			return output;
		}

		/// <summary>
		/// Get all the symptoms in the vRealize Operations Manager Cluster
		/// </summary>
		/// <param name="page">Page number</param>
		/// <param name="pageSize">Number of objects in each page</param>
		/// <param name="resourceId">Filter by the resource IDs of the symptom resources</param>
		/// <param name="activeOnly">Get currently active symptoms. False, by default</param>
		/// <returns>An instance of Symptoms</returns>
		[EmitterInfo(Href="/api/symptoms", Operation="Get")]
		public Symptoms GetSymptoms(System.Nullable<System.Int32> page = default(System.Nullable<System.Int32>), System.Nullable<System.Int32> pageSize = default(System.Nullable<System.Int32>), System.String[] resourceId = default(System.String[]), System.Nullable<System.Boolean> activeOnly = default(System.Nullable<System.Boolean>))
		{
			var parms = new Params();
			// Every filter is optional and defaults to null; each one still goes through
			// ConvertToString and AddQueryArgument, so how an unset value appears in the query
			// string is decided there, not here.
			AddQueryArgument(parms, "page", ConvertToString(page));
			AddQueryArgument(parms, "pageSize", ConvertToString(pageSize));
			// The whole array of resource IDs is collapsed into one query value by
			// ConvertArrayToString, so all IDs travel under a single "resourceId" argument.
			AddQueryArgument(parms, "resourceId", ConvertArrayToString<System.String>(resourceId));
			AddQueryArgument(parms, "activeOnly", ConvertToString(activeOnly));
			var client = this.Client;

			var result = this.ExchangeForMessage<Schema::symptoms>("./api/symptoms", Spring.Http.HttpMethod.GET, null, parms);
			var output = FromSchemaObject<Symptoms>(client, result);

			return output;
		}

		/// <summary>
		/// Get all the symptoms in the vRealize Operations Manager Cluster
		/// </summary>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <param name="page">Page number</param>
		/// <param name="pageSize">Number of objects in each page</param>
		/// <param name="resourceId">Filter by the resource IDs of the symptom resources</param>
		/// <param name="activeOnly">Get currently active symptoms. False, by default</param>
		/// <returns>An instance of Symptoms</returns>
		[EmitterInfo(Href="/api/symptoms", Operation="Get")]
		public async Task<Symptoms> GetSymptomsAsync(CancellationToken cancellationToken, System.Nullable<System.Int32> page = default(System.Nullable<System.Int32>), System.Nullable<System.Int32> pageSize = default(System.Nullable<System.Int32>), System.String[] resourceId = default(System.String[]), System.Nullable<System.Boolean> activeOnly = default(System.Nullable<System.Boolean>))
		{
			// The cancellation token comes first in the signature because the filters after it are
			// optional, and C# requires optional parameters to come last.
			var parms = new Params();
			AddQueryArgument(parms, "page", ConvertToString(page));
			AddQueryArgument(parms, "pageSize", ConvertToString(pageSize));
			AddQueryArgument(parms, "resourceId", ConvertArrayToString<System.String>(resourceId));
			AddQueryArgument(parms, "activeOnly", ConvertToString(activeOnly));
			var client = this.Client;

			var result = await ExchangeForMessageAsync<Schema::symptoms>("./api/symptoms", Spring.Http.HttpMethod.GET, null, parms, cancellationToken).ConfigureAwait(false);
			var output = FromSchemaObject<Symptoms>(client, result);

			return output;
		}

		/// <summary>
		/// Get all the symptoms in the vRealize Operations Manager Cluster
		/// </summary>
		/// <param name="page">Page number</param>
		/// <param name="pageSize">Number of objects in each page</param>
		/// <param name="resourceId">Filter by the resource IDs of the symptom resources</param>
		/// <param name="activeOnly">Get currently active symptoms. False, by default</param>
		/// <returns>An instance of Symptoms</returns>
		[EmitterInfo(Href="/api/symptoms", Operation="Get")]
		public async Task<Symptoms> GetSymptomsAsync(System.Nullable<System.Int32> page = default(System.Nullable<System.Int32>), System.Nullable<System.Int32> pageSize = default(System.Nullable<System.Int32>), System.String[] resourceId = default(System.String[]), System.Nullable<System.Boolean> activeOnly = default(System.Nullable<System.Boolean>))
		{
			var parms = new Params();
			AddQueryArgument(parms, "page", ConvertToString(page));
			AddQueryArgument(parms, "pageSize", ConvertToString(pageSize));
			AddQueryArgument(parms, "resourceId", ConvertArrayToString<System.String>(resourceId));
			AddQueryArgument(parms, "activeOnly", ConvertToString(activeOnly));
			var client = this.Client;

			var result = await ExchangeForMessageAsync<Schema::symptoms>("./api/symptoms", Spring.Http.HttpMethod.GET, null, parms).ConfigureAwait(false);
			var output = FromSchemaObject<Symptoms>(client, result);

			return output;
		}

		/// <summary>
		/// Get all the symptoms in the vRealize Operations Manager Cluster that matches the specified query
		/// </summary>
		/// <param name="input">querySymptoms.input</param>
		/// <param name="page">Page number</param>
		/// <param name="pageSize">Number of objects in each page</param>
		/// <returns>An instance of Symptoms</returns>
		[EmitterInfo(Href="/api/symptoms/query", Operation="Post")]
		public Symptoms QuerySymptoms(SymptomQuery input, System.Nullable<System.Int32> page = default(System.Nullable<System.Int32>), System.Nullable<System.Int32> pageSize = default(System.Nullable<System.Int32>))
		{
			var parms = new Params();
			// Paging goes in the query string while the symptom query itself goes in the POST
			// body, so the same query object can be sent again with a different page.
			AddQueryArgument(parms, "page", ConvertToString(page));
			AddQueryArgument(parms, "pageSize", ConvertToString(pageSize));
			var client = this.Client;

			// The request body is a symptomQuery but the response is read as a symptoms list, so
			// the two schema types here differ on purpose.
			var result = this.ExchangeForMessage<Schema::symptoms>("./api/symptoms/query", Spring.Http.HttpMethod.POST, ToSchemaObject<Schema::symptomQuery>(input), parms);
			var output = FromSchemaObject<Symptoms>(client, result);

			return output;
		}

		/// <summary>
		/// Get all the symptoms in the vRealize Operations Manager Cluster that matches the specified query
		/// </summary>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <param name="input">querySymptoms.input</param>
		/// <param name="page">Page number</param>
		/// <param name="pageSize">Number of objects in each page</param>
		/// <returns>An instance of Symptoms</returns>
		[EmitterInfo(Href="/api/symptoms/query", Operation="Post")]
		public async Task<Symptoms> QuerySymptomsAsync(CancellationToken cancellationToken, SymptomQuery input, System.Nullable<System.Int32> page = default(System.Nullable<System.Int32>), System.Nullable<System.Int32> pageSize = default(System.Nullable<System.Int32>))
		{
			var parms = new Params();
			AddQueryArgument(parms, "page", ConvertToString(page));
			AddQueryArgument(parms, "pageSize", ConvertToString(pageSize));
			var client = this.Client;

			var result = await ExchangeForMessageAsync<Schema::symptoms>("./api/symptoms/query", Spring.Http.HttpMethod.POST, ToSchemaObject<Schema::symptomQuery>(input), parms, cancellationToken).ConfigureAwait(false);
			var output = FromSchemaObject<Symptoms>(client, result);

			return output;
		}

		/// <summary>
		/// Get all the symptoms in the vRealize Operations Manager Cluster that matches the specified query
		/// </summary>
		/// <param name="input">querySymptoms.input</param>
		/// <param name="page">Page number</param>
		/// <param name="pageSize">Number of objects in each page</param>
		/// <returns>An instance of Symptoms</returns>
		[EmitterInfo(Href="/api/symptoms/query", Operation="Post")]
		public async Task<Symptoms> QuerySymptomsAsync(SymptomQuery input, System.Nullable<System.Int32> page = default(System.Nullable<System.Int32>), System.Nullable<System.Int32> pageSize = default(System.Nullable<System.Int32>))
		{
			var parms = new Params();
			AddQueryArgument(parms, "page", ConvertToString(page));
			AddQueryArgument(parms, "pageSize", ConvertToString(pageSize));
			var client = this.Client;

			var result = await ExchangeForMessageAsync<Schema::symptoms>("./api/symptoms/query", Spring.Http.HttpMethod.POST, ToSchemaObject<Schema::symptomQuery>(input), parms).ConfigureAwait(false);
			var output = FromSchemaObject<Symptoms>(client, result);

			return output;
		}

		/// <summary>
		/// Gets all supported vRealize application versions
		/// </summary>
		/// <returns>An instance of ApplicationVersionList</returns>
		[EmitterInfo(Href="/api/versions", Operation="Get")]
		public ApplicationVersionList GetSupportedApplicationVersions()
		{
			var parms = new Params();
			var client = this.Client;

			// The version list takes no arguments; the response is mapped straight to
			// ApplicationVersionList.
			var result = this.ExchangeForMessage<Schema::applicationVersionList>("./api/versions", Spring.Http.HttpMethod.GET, null, parms);
			var output = FromSchemaObject<ApplicationVersionList>(client, result);

			return output;
		}

		/// <summary>
		/// Gets all supported vRealize application versions
		/// </summary>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <returns>An instance of ApplicationVersionList</returns>
		[EmitterInfo(Href="/api/versions", Operation="Get")]
		public async Task<ApplicationVersionList> GetSupportedApplicationVersionsAsync(CancellationToken cancellationToken)
		{
			var parms = new Params();
			var client = this.Client;

			var result = await ExchangeForMessageAsync<Schema::applicationVersionList>("./api/versions", Spring.Http.HttpMethod.GET, null, parms, cancellationToken).ConfigureAwait(false);
			var output = FromSchemaObject<ApplicationVersionList>(client, result);

			return output;
		}

		/// <summary>
		/// Gets all supported vRealize application versions
		/// </summary>
		/// <returns>An instance of ApplicationVersionList</returns>
		[EmitterInfo(Href="/api/versions", Operation="Get")]
		public async Task<ApplicationVersionList> GetSupportedApplicationVersionsAsync()
		{
			var parms = new Params();
			var client = this.Client;

			var result = await ExchangeForMessageAsync<Schema::applicationVersionList>("./api/versions", Spring.Http.HttpMethod.GET, null, parms).ConfigureAwait(false);
			var output = FromSchemaObject<ApplicationVersionList>(client, result);

			return output;
		}

		/// <summary>
		/// Gets the current version of the vRealize application in use
		/// </summary>
		/// <returns>An instance of ApplicationVersion</returns>
		[EmitterInfo(Href="/api/versions/current", Operation="Get")]
		public ApplicationVersion GetCurrentVersionOfServer()
		{
			var parms = new Params();
			var client = this.Client;

			// This reads the single version currently in use, as opposed to the list of supported
			// versions from ./api/versions.
			var result = this.ExchangeForMessage<Schema::applicationVersion>("./api/versions/current", Spring.Http.HttpMethod.GET, null, parms);
			var output = FromSchemaObject<ApplicationVersion>(client, result);

			return output;
		}

		/// <summary>
		/// Gets the current version of the vRealize application in use
		/// </summary>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <returns>An instance of ApplicationVersion</returns>
		[EmitterInfo(Href="/api/versions/current", Operation="Get")]
		public async Task<ApplicationVersion> GetCurrentVersionOfServerAsync(CancellationToken cancellationToken)
		{
			var parms = new Params();
			var client = this.Client;

			var result = await ExchangeForMessageAsync<Schema::applicationVersion>("./api/versions/current", Spring.Http.HttpMethod.GET, null, parms, cancellationToken).ConfigureAwait(false);
			var output = FromSchemaObject<ApplicationVersion>(client, result);

			return output;
		}

		/// <summary>
		/// Gets the current version of the vRealize application in use
		/// </summary>
		/// <returns>An instance of ApplicationVersion</returns>
		[EmitterInfo(Href="/api/versions/current", Operation="Get")]
		public async Task<ApplicationVersion> GetCurrentVersionOfServerAsync()
		{
			var parms = new Params();
			var client = this.Client;

			var result = await ExchangeForMessageAsync<Schema::applicationVersion>("./api/versions/current", Spring.Http.HttpMethod.GET, null, parms).ConfigureAwait(false);
			var output = FromSchemaObject<ApplicationVersion>(client, result);

			return output;
		}

		/// <summary>
		/// Uses this API to get the REST endpoints of the vRealize application version
		/// </summary>
		/// <returns>An instance of Endpoints</returns>
		[EmitterInfo(Href="/api/versions/current/endpoints", Operation="Get")]
		public Endpoints GetRESTEndPointsOfServer()
		{
			var parms = new Params();
			var client = this.Client;

			// The endpoint list is read for the current version only; no version can be chosen
			// through this call.
			var result = this.ExchangeForMessage<Schema::endpoints>("./api/versions/current/endpoints", Spring.Http.HttpMethod.GET, null, parms);
			var output = FromSchemaObject<Endpoints>(client, result);

			return output;
		}

		/// <summary>
		/// Uses this API to get the REST endpoints of the vRealize application version
		/// </summary>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <returns>An instance of Endpoints</returns>
		[EmitterInfo(Href="/api/versions/current/endpoints", Operation="Get")]
		public async Task<Endpoints> GetRESTEndPointsOfServerAsync(CancellationToken cancellationToken)
		{
			var parms = new Params();
			var client = this.Client;

			var result = await ExchangeForMessageAsync<Schema::endpoints>("./api/versions/current/endpoints", Spring.Http.HttpMethod.GET, null, parms, cancellationToken).ConfigureAwait(false);
			var output = FromSchemaObject<Endpoints>(client, result);

			return output;
		}

		/// <summary>
		/// Uses this API to get the REST endpoints of the vRealize application version
		/// </summary>
		/// <returns>An instance of Endpoints</returns>
		[EmitterInfo(Href="/api/versions/current/endpoints", Operation="Get")]
		public async Task<Endpoints> GetRESTEndPointsOfServerAsync()
		{
			var parms = new Params();
			var client = this.Client;

			var result = await ExchangeForMessageAsync<Schema::endpoints>("./api/versions/current/endpoints", Spring.Http.HttpMethod.GET, null, parms).ConfigureAwait(false);
			var output = FromSchemaObject<Endpoints>(client, result);

			return output;
		}

		/// <summary>
		/// Gets the list of statuses of the surviving data nodes
		/// </summary>
		/// <param name="host">Names of the collectors whose status are to retrieved</param>
		/// <returns>An instance of Collectors</returns>
		[EmitterInfo(Href="/api/collectors", Operation="Get")]
		public Collectors GetCollectors(System.String[] host = default(System.String[]))
		{
			var parms = new Params();
			// The host names are joined into one "host" query value; leaving host null asks
			// without that filter as far as this method is concerned.
			AddQueryArgument(parms, "host", ConvertArrayToString<System.String>(host));
			var client = this.Client;

			var result = this.ExchangeForMessage<Schema::collectors>("./api/collectors", Spring.Http.HttpMethod.GET, null, parms);
			var output = FromSchemaObject<Collectors>(client, result);

			return output;
		}

		/// <summary>
		/// Gets the list of statuses of the surviving data nodes
		/// </summary>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <param name="host">Names of the collectors whose status are to retrieved</param>
		/// <returns>An instance of Collectors</returns>
		[EmitterInfo(Href="/api/collectors", Operation="Get")]
		public async Task<Collectors> GetCollectorsAsync(CancellationToken cancellationToken, System.String[] host = default(System.String[]))
		{
			var parms = new Params();
			AddQueryArgument(parms, "host", ConvertArrayToString<System.String>(host));
			var client = this.Client;

			var result = await ExchangeForMessageAsync<Schema::collectors>("./api/collectors", Spring.Http.HttpMethod.GET, null, parms, cancellationToken).ConfigureAwait(false);
			var output = FromSchemaObject<Collectors>(client, result);

			return output;
		}

		/// <summary>
		/// Gets the list of statuses of the surviving data nodes
		/// </summary>
		/// <param name="host">Names of the collectors whose status are to retrieved</param>
		/// <returns>An instance of Collectors</returns>
		[EmitterInfo(Href="/api/collectors", Operation="Get")]
		public async Task<Collectors> GetCollectorsAsync(System.String[] host = default(System.String[]))
		{
			var parms = new Params();
			AddQueryArgument(parms, "host", ConvertArrayToString<System.String>(host));
			var client = this.Client;

			var result = await ExchangeForMessageAsync<Schema::collectors>("./api/collectors", Spring.Http.HttpMethod.GET, null, parms).ConfigureAwait(false);
			var output = FromSchemaObject<Collectors>(client, result);

			return output;
		}

		/// <summary>
		/// Retrieves the action definitions
		/// </summary>
		/// <param name="page">Page number</param>
		/// <param name="pageSize">Number of objects in each page</param>
		/// <returns>An instance of ActionDefinitions</returns>
		[EmitterInfo(Href="/api/actiondefinitions", Operation="Get")]
		public ActionDefinitions GetAllActions(System.Nullable<System.Int32> page = default(System.Nullable<System.Int32>), System.Nullable<System.Int32> pageSize = default(System.Nullable<System.Int32>))
		{
			var parms = new Params();
			// Page and page size are passed through unchecked, so zero or negative values reach
			// the server as given.
			AddQueryArgument(parms, "page", ConvertToString(page));
			AddQueryArgument(parms, "pageSize", ConvertToString(pageSize));
			var client = this.Client;

			var result = this.ExchangeForMessage<Schema::actionDefinitions>("./api/actiondefinitions", Spring.Http.HttpMethod.GET, null, parms);
			var output = FromSchemaObject<ActionDefinitions>(client, result);

			return output;
		}

		/// <summary>
		/// Retrieves the action definitions
		/// </summary>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <param name="page">Page number</param>
		/// <param name="pageSize">Number of objects in each page</param>
		/// <returns>An instance of ActionDefinitions</returns>
		[EmitterInfo(Href="/api/actiondefinitions", Operation="Get")]
		public async Task<ActionDefinitions> GetAllActionsAsync(CancellationToken cancellationToken, System.Nullable<System.Int32> page = default(System.Nullable<System.Int32>), System.Nullable<System.Int32> pageSize = default(System.Nullable<System.Int32>))
		{
			var parms = new Params();
			AddQueryArgument(parms, "page", ConvertToString(page));
			AddQueryArgument(parms, "pageSize", ConvertToString(pageSize));
			var client = this.Client;

			var result = await ExchangeForMessageAsync<Schema::actionDefinitions>("./api/actiondefinitions", Spring.Http.HttpMethod.GET, null, parms, cancellationToken).ConfigureAwait(false);
			var output = FromSchemaObject<ActionDefinitions>(client, result);

			return output;
		}

		/// <summary>
		/// Retrieves the action definitions
		/// </summary>
		/// <param name="page">Page number</param>
		/// <param name="pageSize">Number of objects in each page</param>
		/// <returns>An instance of ActionDefinitions</returns>
		[EmitterInfo(Href="/api/actiondefinitions", Operation="Get")]
		public async Task<ActionDefinitions> GetAllActionsAsync(System.Nullable<System.Int32> page = default(System.Nullable<System.Int32>), System.Nullable<System.Int32> pageSize = default(System.Nullable<System.Int32>))
		{
			var parms = new Params();
			AddQueryArgument(parms, "page", ConvertToString(page));
			AddQueryArgument(parms, "pageSize", ConvertToString(pageSize));
			var client = this.Client;

			var result = await ExchangeForMessageAsync<Schema::actionDefinitions>("./api/actiondefinitions", Spring.Http.HttpMethod.GET, null, parms).ConfigureAwait(false);
			var output = FromSchemaObject<ActionDefinitions>(client, result);

			return output;
		}

		/// <summary>
		/// Assigns an ID to the Email Template
		/// </summary>
		/// <param name="input">createEmailTemplate.input</param>
		/// <returns>An instance of EmailTemplate</returns>
		[EmitterInfo(Href="/api/notifications/email/templates", Operation="Post")]
		public EmailTemplate CreateEmailTemplate(EmailTemplate input)
		{
			var parms = new Params();
			var client = this.Client;

			// The template is sent without an ID and the server's reply is returned, so callers
			// should use the returned EmailTemplate, which carries the assigned ID, rather than
			// the input object.
			var result = this.ExchangeForMessage<Schema::emailTemplate>("./api/notifications/email/templates", Spring.Http.HttpMethod.POST, ToSchemaObject<Schema::emailTemplate>(input), parms);
			var output = FromSchemaObject<EmailTemplate>(client, result);

			return output;
		}

		/// <summary>
		/// Assigns an ID to the Email Template
		/// </summary>
		/// <param name="cancellationToken">The cancellation token</param>
		/// <param name="input">createEmailTemplate.input</param>
		/// <returns>An instance of EmailTemplate</returns>
		[EmitterInfo(Href="/api/notifications/email/templates", Operation="Post")]
		public async Task<EmailTemplate> CreateEmailTemplateAsync(CancellationToken cancellationToken, EmailTemplate input)
		{
			var parms = new Params();
			var client = this.Client;

			// The token is handed to the exchange itself, so cancelling it can abort the request
			// while it is in flight.
			var result = await ExchangeForMessageAsync<Schema::emailTemplate>("./api/notifications/email/templates", Spring.Http.HttpMethod.POST, ToSchemaObject<Schema::emailTemplate>(input), parms, cancellationToken).ConfigureAwait(false);
			var output = FromSchemaObject<EmailTemplate>(client, result);

			return output;
		}

		/// <summary>
		/// Assigns an ID to the Email Template
		/// </summary>
		/// <param name="input">createEmailTemplate.input</param>
		/// <returns>An instance of EmailTemplate</returns>
		[EmitterInfo(Href="/api/notifications/email/templates", Operation="Post")]
		public async Task<EmailTemplate> CreateEmailTemplateAsync(EmailTemplate input)
		{
			var parms = new Params();
			var client = this.Client;

			var result = await ExchangeForMessageAsync<Schema::emailTemplate>("./api/notifications/email/templates", Spring.Http.HttpMethod.POST, ToSchemaObject<Schema::emailTemplate>(input), parms).ConfigureAwait(false);
			var output = FromSchemaObject<EmailTemplate>(client, result);

			return output;
		}


	}
}
