using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Win32;
using System.Resources;
using System.Web;
using System.IO;
using Spring.Http;
using Spring.Rest.Client;
using Spring.Http.Converters;
using Spring.Http.Converters.Xml;
using Spring.Http.Converters.Feed;
using Spring.Http.Converters.Json;
using Schema = EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
	public partial class ServerApi : ViewBase
	{
		/// <summary>
		/// Gets a recommendation.  GET /api/recommendations/{id}
		/// </summary>
		/// <remarks>
		/// Recommendation is the unit of new solution to optimize capacity utilization. Please refer to the 'Recommendation' schema for detailed attribute list of recommendation.
		/// </remarks>
		[EmitterInfo("Href", "/api/recommendations/{id}")]
		[EmitterInfo("Operation", "Get")]
		public async Task<Recommendation> GetRecommendationByIdAsync(CancellationToken cancellationToken, string id)
		{
			// Assert
			if (String.IsNullOrEmpty(id))
			{
				// This method is async, so the exception does not reach the caller directly. It
				// ends up in the returned task and surfaces when the task is awaited. The check
				// runs before any request is built, so an empty id never reaches the server.
				throw new ArgumentException("Parameter cannot be null or empty.", "id");
			}

			// Path variables
			Params p = new Params();
			// The name "id" must match the {id} placeholder in the path template passed to the
			// exchange call. If the two differ, the placeholder is left unfilled.
			AddTemplateArgument(p, "id", id);

			// Make request
			IRestOperations ops = Client;
			// Client is read into ops before the await, so the conversion uses the client that was
			// current when the request was sent, even if Client changes while the call is pending.
			// The sync forms read this.Client inline instead.
			Schema.recommendation result = await ExchangeForMessageAsync<Schema.recommendation>("./api/recommendations/{id}", HttpMethod.GET, null, p, cancellationToken);

			// Convert result to view object
			return FromSchemaObject<Recommendation>(ops, result);
		}

		/// <summary>
		/// Same as the overload above but with no cancellation token, so the request cannot be
		/// cancelled from the caller's side.
		/// </summary>
		[EmitterInfo("Href", "/api/recommendations/{id}")]
		[EmitterInfo("Operation", "Get")]
		public async Task<Recommendation> GetRecommendationByIdAsync(string id)
		{
			// Assert
			if (String.IsNullOrEmpty(id))
			{
				// Rejecting a null or empty id here keeps "./api/recommendations/{id}" from
				// collapsing into the collection path.
				throw new ArgumentException("Parameter cannot be null or empty.", "id");
			}

			// Path variables
			Params p = new Params();
			AddTemplateArgument(p, "id", id);

			// Make request
			IRestOperations ops = Client;
			// The token is only honoured during the exchange. The conversion below runs without a
			// cancellation check once a response arrives.
			Schema.recommendation result = await ExchangeForMessageAsync<Schema.recommendation>("./api/recommendations/{id}", HttpMethod.GET, null, p);

			// Convert result to view object
			return FromSchemaObject<Recommendation>(ops, result);
		}

		/// <summary>
		/// Executes a recommended action.  POST /api/actions/{id}
		/// </summary>
		/// <remarks>
		/// Executes a recommended action on a virtual_machine if it is not empty; otherwise, it executes the action on a recommendation object.
		/// </remarks>
		/// <param name="input">actionExecution object to be passed in the post request. Please refer to ActionExecution</param>
		[EmitterInfo("Href", "/api/actions/{id}")]
		[EmitterInfo("Operation", "Post")]
		public void PerformAction(string id, ActionExecution input)
		{
			// Assert
			if (String.IsNullOrEmpty(id))
			{
				// This check runs before the body is converted, so a bad id fails before
				// ToSchemaObject ever sees input.
				throw new ArgumentException("Parameter cannot be null or empty.", "id");
			}

			// Path variables
			Params p = new Params();
			// The POST target is identified only by this path variable. The body picks what the
			// action runs against.
			AddTemplateArgument(p, "id", id);

			// Make request
			Exchange("./api/actions/{id}", HttpMethod.POST, ToSchemaObject<Schema.actionExecution>(input), p);
		}

		/// <summary>
		/// Executes a recommended action.  POST /api/actions/{id}
		/// </summary>
		/// <remarks>
		/// Executes a recommended action on a virtual_machine if it is not empty; otherwise, it executes the action on a recommendation object.
		/// </remarks>
		/// <param name="input">actionExecution object to be passed in the post request. Please refer to ActionExecution</param>
		[EmitterInfo("Href", "/api/actions/{id}")]
		[EmitterInfo("Operation", "Post")]
		public async Task PerformActionAsync(CancellationToken cancellationToken, string id, ActionExecution input)
		{
			// Assert
			if (String.IsNullOrEmpty(id))
			{
				// In this async form the ArgumentException is stored in the returned task rather
				// than thrown at the call site.
				throw new ArgumentException("Parameter cannot be null or empty.", "id");
			}

			// Path variables
			Params p = new Params();
			// The template name must stay "id" to fill the {id} segment of "./api/actions/{id}".
			AddTemplateArgument(p, "id", id);

			// Make request
			await ExchangeAsync("./api/actions/{id}", HttpMethod.POST, ToSchemaObject<Schema.actionExecution>(input), p, cancellationToken);
		}

		/// <summary>
		/// Same as the cancellable overload except that no token is passed, so the POST cannot be
		/// abandoned early.
		/// </summary>
		[EmitterInfo("Href", "/api/actions/{id}")]
		[EmitterInfo("Operation", "Post")]
		public async Task PerformActionAsync(string id, ActionExecution input)
		{
			// Assert
			if (String.IsNullOrEmpty(id))
			{
				// An empty id would otherwise yield "./api/actions/", which targets a different
				// resource.
				throw new ArgumentException("Parameter cannot be null or empty.", "id");
			}

			// Path variables
			Params p = new Params();
			AddTemplateArgument(p, "id", id);

			// Make request
			await ExchangeAsync("./api/actions/{id}", HttpMethod.POST, ToSchemaObject<Schema.actionExecution>(input), p);
		}

		/// <summary>
		/// Gets a populated action XML.  POST /api/actions/{id}/query
		/// </summary>
		/// <param name="input">actionPopulation object holding optional form request param. Please refer to ActionPopulation</param>
		[EmitterInfo("Href", "/api/actions/{id}/query")]
		[EmitterInfo("Operation", "Post")]
		public PopulatedAction PopulateAction(string id, ActionPopulation input)
		{
			// Assert
			if (String.IsNullOrEmpty(id))
			{
				// The check runs before the body is converted, so the query path is never built
				// with an empty segment.
				throw new ArgumentException("Parameter cannot be null or empty.", "id");
			}

			// Path variables
			Params p = new Params();
			// The returned value comes from the message body that the server sends back from this
			// POST. It is not the input object.
			AddTemplateArgument(p, "id", id);

			// Make request
			return FromSchemaObject<PopulatedAction>(this.Client, ExchangeForMessage<Schema.populatedAction>("./api/actions/{id}/query", HttpMethod.POST, ToSchemaObject<Schema.actionPopulation>(input), p));
		}

		/// <summary>
		/// Gets a populated action XML.  POST /api/actions/{id}/query
		/// </summary>
		/// <param name="input">actionPopulation object holding optional form request param. Please refer to ActionPopulation</param>
		[EmitterInfo("Href", "/api/actions/{id}/query")]
		[EmitterInfo("Operation", "Post")]
		public async Task<PopulatedAction> PopulateActionAsync(CancellationToken cancellationToken, string id, ActionPopulation input)
		{
			// Assert
			if (String.IsNullOrEmpty(id))
			{
				// Because this method is async, this exception reaches the caller only through the
				// task.
				throw new ArgumentException("Parameter cannot be null or empty.", "id");
			}

			// Path variables
			Params p = new Params();
			AddTemplateArgument(p, "id", id);

			// Make request
			IRestOperations ops = Client;
			// ops was captured before this await, so conversion uses the same client instance that
			// sent the request.
			Schema.populatedAction result = await ExchangeForMessageAsync<Schema.populatedAction>("./api/actions/{id}/query", HttpMethod.POST, ToSchemaObject<Schema.actionPopulation>(input), p, cancellationToken);

			// Convert result to view object
			return FromSchemaObject<PopulatedAction>(ops, result);
		}

		/// <summary>
		/// This is the non-cancellable twin of the overload above. The steps and path are
		/// identical.
		/// </summary>
		[EmitterInfo("Href", "/api/actions/{id}/query")]
		[EmitterInfo("Operation", "Post")]
		public async Task<PopulatedAction> PopulateActionAsync(string id, ActionPopulation input)
		{
			// Assert
			if (String.IsNullOrEmpty(id))
			{
				throw new ArgumentException("Parameter cannot be null or empty.", "id");
			}

			// Path variables
			Params p = new Params();
			AddTemplateArgument(p, "id", id);

			// Make request
			IRestOperations ops = Client;
			// No cancellation token is passed here, so the call runs until the exchange completes
			// or fails.
			Schema.populatedAction result = await ExchangeForMessageAsync<Schema.populatedAction>("./api/actions/{id}/query", HttpMethod.POST, ToSchemaObject<Schema.actionPopulation>(input), p);

			// Convert result to view object
			return FromSchemaObject<PopulatedAction>(ops, result);
		}

		/// <summary>
		/// Get users.  GET /api/auth/users
		/// </summary>
		/// <param name="id">Filter users by ID using multiple BY ID</param>
		/// <param name="roleName">Filter users by role name using multiple BY ROLENAME.</param>
		/// <param name="username">Filter users by username using multiple BY USERNAME.</param>
		[EmitterInfo("Href", "/api/auth/users")]
		[EmitterInfo("Operation", "Get")]
		public Userlist GetUsers(string[] id = null, string[] roleName = null, string[] username = null)
		{
			// Query arguments
			Params q = new Params();
			// All three filters are optional and default to null. Each array is flattened to a
			// single query value by ConvertArrayToString before it is added.
			AddQueryArgument(q, "id", ConvertArrayToString(id));
			AddQueryArgument(q, "roleName", ConvertArrayToString(roleName));
			AddQueryArgument(q, "username", ConvertArrayToString(username));

			// Make request
			return FromSchemaObject<Userlist>(this.Client, ExchangeForMessage<Schema.userlist>("./api/auth/users", HttpMethod.GET, null, q));
		}

		/// <summary>
		/// Get users.  GET /api/auth/users
		/// </summary>
		/// <param name="id">Filter users by ID using multiple BY ID</param>
		/// <param name="roleName">Filter users by role name using multiple BY ROLENAME.</param>
		/// <param name="username">Filter users by username using multiple BY USERNAME.</param>
		[EmitterInfo("Href", "/api/auth/users")]
		[EmitterInfo("Operation", "Get")]
		public async Task<Userlist> GetUsersAsync(CancellationToken cancellationToken, string[] id = null, string[] roleName = null, string[] username = null)
		{
			// Query arguments
			Params q = new Params();
			// The filters are added in the same order as the sync form. Keep the names identical
			// to the server's query keys.
			AddQueryArgument(q, "id", ConvertArrayToString(id));
			AddQueryArgument(q, "roleName", ConvertArrayToString(roleName));
			AddQueryArgument(q, "username", ConvertArrayToString(username));

			// Make request
			IRestOperations ops = Client;
			// The token covers only the network exchange, not the conversion that follows.
			Schema.userlist result = await ExchangeForMessageAsync<Schema.userlist>("./api/auth/users", HttpMethod.GET, null, q, cancellationToken);

			// Convert result to view object
			return FromSchemaObject<Userlist>(ops, result);
		}

		/// <summary>
		/// This overload passes no cancellation token. Otherwise it matches the cancellable form.
		/// </summary>
		[EmitterInfo("Href", "/api/auth/users")]
		[EmitterInfo("Operation", "Get")]
		public async Task<Userlist> GetUsersAsync(string[] id = null, string[] roleName = null, string[] username = null)
		{
			// Query arguments
			Params q = new Params();
			// The query key names are case-sensitive strings and must match the server's parameter
			// names exactly.
			AddQueryArgument(q, "id", ConvertArrayToString(id));
			AddQueryArgument(q, "roleName", ConvertArrayToString(roleName));
			AddQueryArgument(q, "username", ConvertArrayToString(username));

			// Make request
			IRestOperations ops = Client;
			Schema.userlist result = await ExchangeForMessageAsync<Schema.userlist>("./api/auth/users", HttpMethod.GET, null, q);

			// Convert result to view object
			return FromSchemaObject<Userlist>(ops, result);
		}

		/// <summary>
		/// Delete a user or users based on ID(s). The request should have at least one ID to delete. DELETE /api/auth/users
		/// </summary>
		/// <param name="id">Delete an user or users using multiple BY ID.</param>
		[EmitterInfo("Href", "/api/auth/users")]
		[EmitterInfo("Operation", "Delete")]
		public void DeleteUsers(string[] id = null)
		{
			// Query arguments
			Params q = new Params();
			// The id array defaults to null. This method adds no check of its own before the
			// DELETE is sent.
			AddQueryArgument(q, "id", ConvertArrayToString(id));

			// Make request
			Exchange("./api/auth/users", HttpMethod.DELETE, null, q);
		}

		/// <summary>
		/// Delete a user or users based on ID(s). The request should have at least one ID to delete. DELETE /api/auth/users
		/// </summary>
		/// <param name="id">Delete an user or users using multiple BY ID.</param>
		[EmitterInfo("Href", "/api/auth/users")]
		[EmitterInfo("Operation", "Delete")]
		public async Task DeleteUsersAsync(CancellationToken cancellationToken, string[] id = null)
		{
			// Query arguments
			Params q = new Params();
			// This is the same single "id" query key as the sync form. Several ids travel as one
			// converted value.
			AddQueryArgument(q, "id", ConvertArrayToString(id));

			// Make request
			await ExchangeAsync("./api/auth/users", HttpMethod.DELETE, null, q, cancellationToken);
		}

		/// <summary>
		/// This is the non-cancellable form of DeleteUsersAsync.
		/// </summary>
		[EmitterInfo("Href", "/api/auth/users")]
		[EmitterInfo("Operation", "Delete")]
		public async Task DeleteUsersAsync(string[] id = null)
		{
			// Query arguments
			Params q = new Params();
			AddQueryArgument(q, "id", ConvertArrayToString(id));

			// Make request
			await ExchangeAsync("./api/auth/users", HttpMethod.DELETE, null, q);
		}

		/// <summary>
		/// Create a new user.  POST /api/auth/users
		/// </summary>
		/// <param name="input">User object holding the request param. Please refer to User</param>
		[EmitterInfo("Href", "/api/auth/users")]
		[EmitterInfo("Operation", "Post")]
		public User CreateUser(User input)
		{
			// An empty parameter set is passed because the exchange call requires one, even though
			// this path has no variables.
			Params p = new Params();

			// Make request
			return FromSchemaObject<User>(this.Client, ExchangeForMessage<Schema.user>("./api/auth/users", HttpMethod.POST, ToSchemaObject<Schema.user>(input), p));
		}

		/// <summary>
		/// Create a new user.  POST /api/auth/users
		/// </summary>
		/// <param name="input">User object holding the request param. Please refer to User</param>
		[EmitterInfo("Href", "/api/auth/users")]
		[EmitterInfo("Operation", "Post")]
		public async Task<User> CreateUserAsync(CancellationToken cancellationToken, User input)
		{
			// This is an empty parameter set, since the path has no template or query arguments.
			Params p = new Params();

			// Make request
			IRestOperations ops = Client;
			// ops was read before this await, and the created user returned by the server is
			// converted with it.
			Schema.user result = await ExchangeForMessageAsync<Schema.user>("./api/auth/users", HttpMethod.POST, ToSchemaObject<Schema.user>(input), p, cancellationToken);

			// Convert result to view object
			return FromSchemaObject<User>(ops, result);
		}

		/// <summary>
		/// This overload passes no cancellation token. Otherwise it matches the cancellable
		/// overload.
		/// </summary>
		[EmitterInfo("Href", "/api/auth/users")]
		[EmitterInfo("Operation", "Post")]
		public async Task<User> CreateUserAsync(User input)
		{
			Params p = new Params();

			// Make request
			IRestOperations ops = Client;
			Schema.user result = await ExchangeForMessageAsync<Schema.user>("./api/auth/users", HttpMethod.POST, ToSchemaObject<Schema.user>(input), p);

			// Convert result to view object
			return FromSchemaObject<User>(ops, result);
		}

		/// <summary>
		/// Change the password of the current api authenticated by the auth token.  PUT /api/auth/users/passwordchange
		/// </summary>
		/// <param name="input">PasswordChange object holding the username, old and new passwords. Please refer to PasswordChange</param>
		[EmitterInfo("Href", "/api/auth/users/passwordchange")]
		[EmitterInfo("Operation", "Put")]
		public void ChangePassword(PasswordChange input)
		{
			// Query arguments
			Params p = new Params();

			// Make request
			Exchange("./api/auth/users/passwordchange", HttpMethod.PUT, ToSchemaObject<Schema.passwordChange>(input), p);
		}

		/// <summary>
		/// Change the password of the current api authenticated by the auth token.  PUT /api/auth/users/passwordchange
		/// </summary>
		/// <param name="input">PasswordChange object holding the username, old and new passwords. Please refer to PasswordChange</param>
		[EmitterInfo("Href", "/api/auth/users/passwordchange")]
		[EmitterInfo("Operation", "Put")]
		public async Task ChangePasswordAsync(CancellationToken cancellationToken, PasswordChange input)
		{
			// Query arguments
			Params p = new Params();

			// Make request
			await ExchangeAsync("./api/auth/users/passwordchange", HttpMethod.PUT, ToSchemaObject<Schema.passwordChange>(input), p, cancellationToken);
		}

		/// <summary>
		/// This is the non-cancellable form. The PUT body is converted through the ViewBase
		/// overload, as in the other forms.
		/// </summary>
		[EmitterInfo("Href", "/api/auth/users/passwordchange")]
		[EmitterInfo("Operation", "Put")]
		public async Task ChangePasswordAsync(PasswordChange input)
		{
			// Query arguments
			Params p = new Params();

			// Make request
			await ExchangeAsync("./api/auth/users/passwordchange", HttpMethod.PUT, ToSchemaObject<Schema.passwordChange>(input), p);
		}

		/// <summary>
		/// Gets an user.  GET /api/auth/users/{id}
		/// </summary>
		/// <param name="id">ID of a specific user</param>
		[EmitterInfo("Href", "/api/auth/users/{id}")]
		[EmitterInfo("Operation", "Get")]
		public User GetUser(string id)
		{
			// Assert
			if (String.IsNullOrEmpty(id))
			{
				// Rejecting an empty id stops the request from falling back to the
				// "./api/auth/users" collection path, which has different semantics.
				throw new ArgumentException("Parameter cannot be null or empty.", "id");
			}

			// Path variables
			Params p = new Params();
			// This fills the {id} placeholder of "./api/auth/users/{id}", so the name must match
			// the template.
			AddTemplateArgument(p, "id", id);

			// Make request
			return FromSchemaObject<User>(this.Client, ExchangeForMessage<Schema.user>("./api/auth/users/{id}", HttpMethod.GET, null, p));
		}

		/// <summary>
		/// Gets an user.  GET /api/auth/users/{id}
		/// </summary>
		/// <param name="id">ID of a specific user</param>
		[EmitterInfo("Href", "/api/auth/users/{id}")]
		[EmitterInfo("Operation", "Get")]
		public async Task<User> GetUserAsync(CancellationToken cancellationToken, string id)
		{
			// Assert
			if (String.IsNullOrEmpty(id))
			{
				// In this async form the exception is delivered through the returned task.
				throw new ArgumentException("Parameter cannot be null or empty.", "id");
			}

			// Path variables
			Params p = new Params();
			AddTemplateArgument(p, "id", id);

			// Make request
			IRestOperations ops = Client;
			// Cancellation applies only while awaiting the exchange. Conversion afterwards is not
			// cancellable.
			Schema.user result = await ExchangeForMessageAsync<Schema.user>("./api/auth/users/{id}", HttpMethod.GET, null, p, cancellationToken);

			// Convert result to view object
			return FromSchemaObject<User>(ops, result);
		}

		/// <summary>
		/// This is the non-cancellable form of GetUserAsync.
		/// </summary>
		[EmitterInfo("Href", "/api/auth/users/{id}")]
		[EmitterInfo("Operation", "Get")]
		public async Task<User> GetUserAsync(string id)
		{
			// Assert
			if (String.IsNullOrEmpty(id))
			{
				throw new ArgumentException("Parameter cannot be null or empty.", "id");
			}

			// Path variables
			Params p = new Params();
			AddTemplateArgument(p, "id", id);

			// Make request
			IRestOperations ops = Client;
			Schema.user result = await ExchangeForMessageAsync<Schema.user>("./api/auth/users/{id}", HttpMethod.GET, null, p);

			// Convert result to view object
			return FromSchemaObject<User>(ops, result);
		}

		/// <summary>
		/// Get traversal specs.  GET /api/auth/traversalspecs
		/// </summary>
		/// <param name="adapterKind">Filter traversalspecs by adapter kind using multiple BY ADAPTERKIND.</param>
		/// <param name="resourceKind">Filter traversalspecs by resource kind using multiple BY RESOURCEKIND.</param>
		/// <param name="name">Filter traversalspecs by name using multiple BY NAME.</param>
		[EmitterInfo("Href", "/api/auth/traversalspecs")]
		[EmitterInfo("Operation", "Get")]
		public TraversalSpecs GetTraversalSpecs(string[] adapterKind = null, string[] resourceKind = null, string[] name = null)
		{
			// Query arguments
			Params q = new Params();
			// All three filters are optional. The query key names must match the server's
			// spelling, which differs in case from the path segment.
			AddQueryArgument(q, "adapterKind", ConvertArrayToString(adapterKind));
			AddQueryArgument(q, "resourceKind", ConvertArrayToString(resourceKind));
			AddQueryArgument(q, "name", ConvertArrayToString(name));

			// Make request
			return FromSchemaObject<TraversalSpecs>(this.Client, ExchangeForMessage<Schema.traversalSpecs>("./api/auth/traversalspecs", HttpMethod.GET, null, q));
		}

		/// <summary>
		/// Get traversal specs.  GET /api/auth/traversalspecs
		/// </summary>
		/// <param name="adapterKind">Filter traversalspecs by adapter kind using multiple BY ADAPTERKIND.</param>
		/// <param name="resourceKind">Filter traversalspecs by resource kind using multiple BY RESOURCEKIND.</param>
		/// <param name="name">Filter traversalspecs by name using multiple BY NAME.</param>
		[EmitterInfo("Href", "/api/auth/traversalspecs")]
		[EmitterInfo("Operation", "Get")]
		public async Task<TraversalSpecs> GetTraversalSpecsAsync(CancellationToken cancellationToken, string[] adapterKind = null, string[] resourceKind = null, string[] name = null)
		{
			// Query arguments
			Params q = new Params();
			// The filter order and key names are kept identical to the sync form.
			AddQueryArgument(q, "adapterKind", ConvertArrayToString(adapterKind));
			AddQueryArgument(q, "resourceKind", ConvertArrayToString(resourceKind));
			AddQueryArgument(q, "name", ConvertArrayToString(name));

			// Make request
			IRestOperations ops = Client;
			Schema.traversalSpecs result = await ExchangeForMessageAsync<Schema.traversalSpecs>("./api/auth/traversalspecs", HttpMethod.GET, null, q, cancellationToken);

			// Convert result to view object
			return FromSchemaObject<TraversalSpecs>(ops, result);
		}

		/// <summary>
		/// This overload passes no cancellation token. Otherwise it matches the cancellable
		/// overload.
		/// </summary>
		[EmitterInfo("Href", "/api/auth/traversalspecs")]
		[EmitterInfo("Operation", "Get")]
		public async Task<TraversalSpecs> GetTraversalSpecsAsync(string[] adapterKind = null, string[] resourceKind = null, string[] name = null)
		{
			// Query arguments
			Params q = new Params();
			AddQueryArgument(q, "adapterKind", ConvertArrayToString(adapterKind));
			AddQueryArgument(q, "resourceKind", ConvertArrayToString(resourceKind));
			AddQueryArgument(q, "name", ConvertArrayToString(name));

			// Make request
			IRestOperations ops = Client;
			Schema.traversalSpecs result = await ExchangeForMessageAsync<Schema.traversalSpecs>("./api/auth/traversalspecs", HttpMethod.GET, null, q);

			// Convert result to view object
			return FromSchemaObject<TraversalSpecs>(ops, result);
		}

		/// <summary>
		/// Acquire the auth token.  POST /api/auth/token/acquire
		/// </summary>
		/// <param name="input">UsernamePassword object to be passed in the post request. Please refer to UsernamePassword</param>
		[EmitterInfo("Href", "/api/auth/token/acquire")]
		[EmitterInfo("Operation", "Post")]
		public AuthToken AcquireToken(UsernamePassword input)
		{
			// Query arguments
			Params p = new Params();

			// Make request
			return FromSchemaObject<AuthToken>(this.Client, ExchangeForMessage<Schema.authToken>("./api/auth/token/acquire", HttpMethod.POST, ToSchemaObject<Schema.usernamePassword>(input), p));
		}

		/// <summary>
		/// Acquire the auth token.  POST /api/auth/token/acquire
		/// </summary>
		/// <param name="input">UsernamePassword object to be passed in the post request. Please refer to UsernamePassword</param>
		[EmitterInfo("Href", "/api/auth/token/acquire")]
		[EmitterInfo("Operation", "Post")]
		public async Task<AuthToken> AcquireTokenAsync(CancellationToken cancellationToken, UsernamePassword input)
		{
			// Query arguments
			Params p = new Params();

			// Make request
			IRestOperations ops = Client;
			// The result is converted with the client captured before the await.
			Schema.authToken result = await ExchangeForMessageAsync<Schema.authToken>("./api/auth/token/acquire", HttpMethod.POST, ToSchemaObject<Schema.usernamePassword>(input), p, cancellationToken);

			// Convert result to view object
			return FromSchemaObject<AuthToken>(ops, result);
		}

		/// <summary>
		/// This is the non-cancellable form of AcquireTokenAsync.
		/// </summary>
		[EmitterInfo("Href", "/api/auth/token/acquire")]
		[EmitterInfo("Operation", "Post")]
		public async Task<AuthToken> AcquireTokenAsync(UsernamePassword input)
		{
			// Query arguments
			Params p = new Params();

			// Make request
			IRestOperations ops = Client;
			Schema.authToken result = await ExchangeForMessageAsync<Schema.authToken>("./api/auth/token/acquire", HttpMethod.POST, ToSchemaObject<Schema.usernamePassword>(input), p);

			// Convert result to view object
			return FromSchemaObject<AuthToken>(ops, result);
		}

		/// <summary>
		/// Release the auth token.  POST /api/auth/token/release
		/// </summary>
		[EmitterInfo("Href", "/api/auth/token/release")]
		[EmitterInfo("Operation", "Post")]
		public void ReleaseToken()
		{
			// Query arguments
			Params p = new Params();

			// Make request
			Exchange("./api/auth/token/release", HttpMethod.POST, null, p);
		}

		/// <summary>
		/// Release the auth token.  POST /api/auth/token/release
		/// </summary>
		[EmitterInfo("Href", "/api/auth/token/release")]
		[EmitterInfo("Operation", "Post")]
		public async Task ReleaseTokenAsync(CancellationToken cancellationToken)
		{
			// Query arguments
			Params p = new Params();

			// Make request
			await ExchangeAsync("./api/auth/token/release", HttpMethod.POST, null, p, cancellationToken);
		}

		/// <summary>
		/// This is the non-cancellable form of ReleaseTokenAsync.
		/// </summary>
		[EmitterInfo("Href", "/api/auth/token/release")]
		[EmitterInfo("Operation", "Post")]
		public async Task ReleaseTokenAsync()
		{
			// Query arguments
			Params p = new Params();

			// Make request
			await ExchangeAsync("./api/auth/token/release", HttpMethod.POST, null, p);
		}

		/// <summary>
		/// Gets the user's roles.  GET /api/auth/roles
		/// </summary>
		/// <param name="roleName">Filter roles by rolename using multiple BY ROLENAME.</param>
		[EmitterInfo("Href", "/api/auth/roles")]
		[EmitterInfo("Operation", "Get")]
		public UserRoles GetRoles(string[] roleName = null)
		{
			// Query arguments
			Params q = new Params();
			// The roleName filter is optional and defaults to null.
			AddQueryArgument(q, "roleName", ConvertArrayToString(roleName));

			// Make request
			return FromSchemaObject<UserRoles>(this.Client, ExchangeForMessage<Schema.userRoles>("./api/auth/roles", HttpMethod.GET, null, q));
		}

		/// <summary>
		/// Gets the user's roles.  GET /api/auth/roles
		/// </summary>
		/// <param name="roleName">Filter roles by rolename using multiple BY ROLENAME.</param>
		[EmitterInfo("Href", "/api/auth/roles")]
		[EmitterInfo("Operation", "Get")]
		public async Task<UserRoles> GetRolesAsync(CancellationToken cancellationToken, string[] roleName = null)
		{
			// Query arguments
			Params q = new Params();
			// This uses the same single query key as the sync form.
			AddQueryArgument(q, "roleName", ConvertArrayToString(roleName));

			// Make request
			IRestOperations ops = Client;
			Schema.userRoles result = await ExchangeForMessageAsync<Schema.userRoles>("./api/auth/roles", HttpMethod.GET, null, q, cancellationToken);

			// Convert result to view object
			return FromSchemaObject<UserRoles>(ops, result);
		}

		/// <summary>
		/// This overload passes no cancellation token. Otherwise it matches the cancellable
		/// overload.
		/// </summary>
		[EmitterInfo("Href", "/api/auth/roles")]
		[EmitterInfo("Operation", "Get")]
		public async Task<UserRoles> GetRolesAsync(string[] roleName = null)
		{
			// Query arguments
			Params q = new Params();
			AddQueryArgument(q, "roleName", ConvertArrayToString(roleName));

			// Make request
			IRestOperations ops = Client;
			Schema.userRoles result = await ExchangeForMessageAsync<Schema.userRoles>("./api/auth/roles", HttpMethod.GET, null, q);

			// Convert result to view object
			return FromSchemaObject<UserRoles>(ops, result);
		}

		/// <summary>
		/// Create a new user role into the authentication source(vc/lcm/ad).  POST /api/auth/roles
		/// </summary>
		/// <param name="input">Userrole object holding the request param. Please refer to Userrole</param>
		[EmitterInfo("Href", "/api/auth/roles")]
		[EmitterInfo("Operation", "Post")]
		public Userrole CreateUserRole(Userrole input)
		{
			// This is an empty parameter set. The role is described entirely by the request body,
			// and input is passed without a ViewBase cast.
			Params p = new Params();

			// Make request
			return FromSchemaObject<Userrole>(this.Client, ExchangeForMessage<Schema.userrole>("./api/auth/roles", HttpMethod.POST, ToSchemaObject<Schema.userrole>(input), p));
		}
	}
}
