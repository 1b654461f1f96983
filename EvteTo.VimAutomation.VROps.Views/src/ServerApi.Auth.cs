/*
 * Exposes the service's authentication endpoints as methods of the partial ServerApi view: roles,
 * privileges, privilege groups, local user groups, authentication source types and authentication
 * sources. Each method builds a fresh ViewBase.Params, fills path placeholders or query arguments
 * from its parameters, converts any request body from the view type to its lowercase schema type
 * with ToSchemaObject, and sends the request through the inherited exchange helpers on a relative
 * path. Replies come back as schema objects and are turned into view objects with FromSchemaObject
 * and the Client. Most operations come as a blocking method, an async method taking a
 * CancellationToken first, and an async method without one; these differ only in awaiting and
 * token passing. The only shared state any method reads is the inherited Client.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvteTo.VimAutomation.VROps;
using EvteTo.VimAutomation.VROps.Schema;
using Spring.Http;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
    ///<summary>
    ///Server
    /// </summary>
    public partial class ServerApi : ViewBase
    {
        
        /// <summary>
        /// <para>Creates a role with the given set of privileges</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/roles")]
        [EmitterInfo("Operation", "Post")]
        public async Task<Userrole> CreateUserRoleAsync(CancellationToken cancellationToken
            , Userrole input)
        {
            // Each call gets its own Params, so no path or query values leak between requests.
            // This POST has no path or query values, so the collection is sent empty. The path
            // string repeats the Href attribute with a leading "." so it resolves relative to the
            // client's base address; a changed endpoint needs both edited.
            var uriParams = new ViewBase.Params();
            // Client is read before the await, so the reply is bound to the client seen at call
            // time even if Client is replaced while the request is in flight.
            var rest = this.Client;

            // The view-level Userrole is converted to the generated schema userrole, which is what
            // the exchange serializes as the POST body. The reply is deserialized into the same
            // schema type.
            var result = await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.userrole>(
                 "./api/auth/roles"
                , HttpMethod.POST
                , input: ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.userrole>(input)
                , uriParams: uriParams
                , cancellationToken: cancellationToken);

            // The created role comes back as a schema object and is wrapped into a view Userrole
            // tied to the client captured before the request.
            return ViewBase.FromSchemaObject<Userrole>(rest, result);
        }

        /// <summary>
        /// <para>Creates a role with the given set of privileges</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/roles")]
        [EmitterInfo("Operation", "Post")]
        public async Task<Userrole> CreateUserRoleAsync(
              Userrole input)
        {
            // This overload is the same create call without a cancellation token; the exchange
            // gets no cancellationToken argument, so whatever default the helper has applies.
            var uriParams = new ViewBase.Params();
            var rest = this.Client;

            // Same conversion and endpoint as the token-taking overload; only the missing
            // cancellationToken argument differs.
            var result = await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.userrole>(
                 "./api/auth/roles"
                , HttpMethod.POST
                , input: ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.userrole>(input)
                , uriParams: uriParams);

            // Conversion back uses the client captured before the await, as in the other overload.
            return ViewBase.FromSchemaObject<Userrole>(rest, result);
        }

        /// <summary>
        /// <para>Get an individual object without any relationship information (partial result of GET all objects).</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/roles/{roleName}")]
        [EmitterInfo("Operation", "Get")]
        public  Userrole GetRoleByName(string roleName)
        {
            
            // Only null and "" are rejected; a whitespace-only name such as " " passes this check
            // and is sent as the path segment.
            if (string.IsNullOrEmpty(roleName))
            {
                // The check runs before any Params is built, so an invalid name never produces a
                // request.
                throw new ArgumentException("Parameter cannot be null or empty.", "roleName");
            }
            

            // A GET with a path placeholder: Params carries the value that replaces {roleName} in
            // the path string below.
            var uriParams = new ViewBase.Params();
            
            // The argument name is the same text as the {roleName} placeholder in the path, so the
            // two must change together. For roleName "Admin" the request path becomes
            // ./api/auth/roles/Admin, subject to whatever encoding AddTemplateArgument applies.
            ViewBase.AddTemplateArgument(uriParams,  "roleName", roleName);
            
            // Blocking exchange: the calling thread waits for the reply. A GET carries no body,
            // hence input null.
            var result = this.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.userrole>(
                 "./api/auth/roles/{roleName}"
                , HttpMethod.GET
                , input: null
                , uriParams: uriParams);

            // Unlike the async overloads, Client is read here after the exchange has returned.
            return ViewBase.FromSchemaObject<Userrole>(this.Client, result);
        }

        /// <summary>
        /// <para>Get an individual object without any relationship information (partial result of GET all objects).</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/roles/{roleName}")]
        [EmitterInfo("Operation", "Get")]
        public async Task<Userrole> GetRoleByNameAsync(
              CancellationToken cancellationToken
            , string roleName)
        {
            
            // In an async method this exception is stored in the returned Task, so the caller sees
            // it when awaiting rather than at the call itself.
            if (string.IsNullOrEmpty(roleName))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", "roleName");
            }
            

            // Params is built only after validation, so a rejected name costs no allocation or
            // request.
            var uriParams = new ViewBase.Params();
            
            ViewBase.AddTemplateArgument(uriParams,  "roleName", roleName);
            
            // Captured before the await so the reply is wrapped with the client current at call
            // time.
            var rest = this.Client;

            // The caller's token is forwarded so the request can be cancelled while in flight;
            // cancellation surfaces when the Task is awaited.
            var result = await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.userrole>(
                 "./api/auth/roles/{roleName}"
                , HttpMethod.GET
                , input: null
                , uriParams: uriParams
                , cancellationToken: cancellationToken);

            // The schema userrole becomes a view Userrole bound to the captured client.
            return ViewBase.FromSchemaObject<Userrole>(rest, result);
        }

        /// <summary>
        /// <para>Get an individual object without any relationship information (partial result of GET all objects).</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/roles/{roleName}")]
        [EmitterInfo("Operation", "Get")]
        public async Task<Userrole> GetRoleByNameAsync(
               string roleName)
        {
            
            // Same validation as the other overloads: null or "" fails inside the returned Task,
            // while whitespace passes.
            if (string.IsNullOrEmpty(roleName))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", "roleName");
            }
            

            var uriParams = new ViewBase.Params();
            
            ViewBase.AddTemplateArgument(uriParams,  "roleName", roleName);
            
            // Client is captured before the await, matching the other async overloads.
            var rest = this.Client;

            // No token is passed, so this request relies on the helper's default cancellation
            // behaviour.
            var result = await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.userrole>(
                 "./api/auth/roles/{roleName}"
                , HttpMethod.GET
                , input: null
                , uriParams: uriParams);

            return ViewBase.FromSchemaObject<Userrole>(rest, result);
        }

        /// <summary>
        /// <para>Gets the list of available privileges</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/privileges")]
        [EmitterInfo("Operation", "Get")]
        public  Privileges GetAvailablePrivileges(string[] key = null)
        {
            
            // Privileges are filtered by an optional key list sent as a query argument rather than
            // a path segment, so no validation is needed.
            var uriParams = new ViewBase.Params();
            
            // The key array, which defaults to null, is joined into one string by
            // ConvertArrayToString before being added. What a null or empty array produces is
            // decided by that helper and AddQueryArgument.
            ViewBase.AddQueryArgument(uriParams,  "key", ViewBase.ConvertArrayToString<string>(key));
            
            // Blocking GET with only query arguments; the path has no placeholders.
            var result = this.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.privileges>(
                 "./api/auth/privileges"
                , HttpMethod.GET
                , input: null
                , uriParams: uriParams);

            // The reply is wrapped as a view Privileges collection using Client read after the
            // exchange.
            return ViewBase.FromSchemaObject<Privileges>(this.Client, result);
        }

        /// <summary>
        /// <para>Gets the list of available privileges</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/privileges")]
        [EmitterInfo("Operation", "Get")]
        public async Task<Privileges> GetAvailablePrivilegesAsync(
              CancellationToken cancellationToken
            , string[] key = null)
        {
            
            // Same key filter as the blocking overload, built into a fresh Params for this call.
            var uriParams = new ViewBase.Params();
            
            // The whole array becomes a single "key" value; two keys such as "a" and "b" become
            // one argument built by ConvertArrayToString, not two separate entries added here.
            ViewBase.AddQueryArgument(uriParams,  "key", ViewBase.ConvertArrayToString<string>(key));
            
            // Captured before the await so the reply is bound to the client current at call time.
            var rest = this.Client;

            // The token is forwarded; cancelling it ends the wait for the privileges list.
            var result = await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.privileges>(
                 "./api/auth/privileges"
                , HttpMethod.GET
                , input: null
                , uriParams: uriParams
                , cancellationToken: cancellationToken);

            return ViewBase.FromSchemaObject<Privileges>(rest, result);
        }

        /// <summary>
        /// <para>Gets the list of available privileges</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/privileges")]
        [EmitterInfo("Operation", "Get")]
        public async Task<Privileges> GetAvailablePrivilegesAsync(
               string[] key = null)
        {
            
            // Token-less variant of the privileges query; the query building is identical.
            var uriParams = new ViewBase.Params();
            
            ViewBase.AddQueryArgument(uriParams,  "key", ViewBase.ConvertArrayToString<string>(key));
            
            var rest = this.Client;

            // No cancellationToken argument is given here, unlike the overload above.
            var result = await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.privileges>(
                 "./api/auth/privileges"
                , HttpMethod.GET
                , input: null
                , uriParams: uriParams);

            return ViewBase.FromSchemaObject<Privileges>(rest, result);
        }

        /// <summary>
        /// <para>Get all or a subset of the local user groups</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/usergroups")]
        [EmitterInfo("Operation", "Get")]
        public  UserGroups GetUserGroups(string[] id = null, string[] name = null)
        {
            
            // Two independent filters, id and name, go into the same Params; each defaults to
            // null.
            var uriParams = new ViewBase.Params();
            
            // The id list is flattened into one query value.
            ViewBase.AddQueryArgument(uriParams,  "id", ViewBase.ConvertArrayToString<string>(id));
             // The name filter is added after id in the same way. The filters are separate
             // arguments, and how the server combines them is not decided here.
             ViewBase.AddQueryArgument(uriParams,  "name", ViewBase.ConvertArrayToString<string>(name));
            
            // GET on the user group collection with the filters as query arguments; no body is
            // sent.
            var result = this.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.userGroups>(
                 "./api/auth/usergroups"
                , HttpMethod.GET
                , input: null
                , uriParams: uriParams);

            // The reply maps to the UserGroups view collection with Client read after the call.
            return ViewBase.FromSchemaObject<UserGroups>(this.Client, result);
        }

        /// <summary>
        /// <para>Get all or a subset of the local user groups</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/usergroups")]
        [EmitterInfo("Operation", "Get")]
        public async Task<UserGroups> GetUserGroupsAsync(
              CancellationToken cancellationToken
            , string[] id = null, string[] name = null)
        {
            
            // Same two-filter query as the blocking version, built fresh for this call.
            var uriParams = new ViewBase.Params();
            
            ViewBase.AddQueryArgument(uriParams,  "id", ViewBase.ConvertArrayToString<string>(id));
             ViewBase.AddQueryArgument(uriParams,  "name", ViewBase.ConvertArrayToString<string>(name));
            
            // Client is read before awaiting the exchange.
            var rest = this.Client;

            // The token is passed through to the exchange, so the caller can abandon the wait.
            var result = await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.userGroups>(
                 "./api/auth/usergroups"
                , HttpMethod.GET
                , input: null
                , uriParams: uriParams
                , cancellationToken: cancellationToken);

            return ViewBase.FromSchemaObject<UserGroups>(rest, result);
        }

        /// <summary>
        /// <para>Get all or a subset of the local user groups</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/usergroups")]
        [EmitterInfo("Operation", "Get")]
        public async Task<UserGroups> GetUserGroupsAsync(
               string[] id = null, string[] name = null)
        {
            
            // The query is built exactly as in the token-taking overload; only cancellation
            // differs.
            var uriParams = new ViewBase.Params();
            
            ViewBase.AddQueryArgument(uriParams,  "id", ViewBase.ConvertArrayToString<string>(id));
             ViewBase.AddQueryArgument(uriParams,  "name", ViewBase.ConvertArrayToString<string>(name));
            
            var rest = this.Client;

            // No token is forwarded for this request.
            var result = await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.userGroups>(
                 "./api/auth/usergroups"
                , HttpMethod.GET
                , input: null
                , uriParams: uriParams);

            return ViewBase.FromSchemaObject<UserGroups>(rest, result);
        }

        /// <summary>
        /// <para>Deletes all or a subset of the local user groups</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/usergroups")]
        [EmitterInfo("Operation", "Delete")]
        public   void DeleteUserGroups(string[] id = null)
        {
            // DELETE selects groups by the id query argument instead of a path placeholder, so
            // several groups can be named in one request.
            var uriParams = new ViewBase.Params();
            
            // With id left at null, the value sent is whatever ConvertArrayToString yields for
            // null; this method adds no guard of its own.
            ViewBase.AddQueryArgument(uriParams,  "id", ViewBase.ConvertArrayToString<string>(id));
            // Exchange is used instead of ExchangeForMessage because no reply body is read; the
            // method returns once the exchange returns, and any failure comes from the helper.
            base.Exchange(
                   "./api/auth/usergroups"
                 , HttpMethod.DELETE
                 , input: null
                 , uriParams: uriParams);

        }

        /// <summary>
        /// <para>Deletes all or a subset of the local user groups</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/usergroups")]
        [EmitterInfo("Operation", "Delete")]
        public async Task DeleteUserGroupsAsync(
              CancellationToken cancellationToken
            , string[] id = null)
        {
            // Same id-based selection as the blocking delete, built into its own Params.
            var uriParams = new ViewBase.Params();
            
            ViewBase.AddQueryArgument(uriParams,  "id", ViewBase.ConvertArrayToString<string>(id));
            // The awaited task has no result; completion only means the exchange finished, and the
            // token can cancel it.
            await base.ExchangeAsync(
                   "./api/auth/usergroups"
                 , HttpMethod.DELETE
                 , input: null
                 , uriParams: uriParams
                 , cancellationToken: cancellationToken);

        }

        /// <summary>
        /// <para>Deletes all or a subset of the local user groups</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/usergroups")]
        [EmitterInfo("Operation", "Delete")]
        public async Task DeleteUserGroupsAsync(
               string[] id = null)
        {
            // Token-less async delete; query building matches the other two delete overloads.
            var uriParams = new ViewBase.Params();
            
            ViewBase.AddQueryArgument(uriParams,  "id", ViewBase.ConvertArrayToString<string>(id));
            // No cancellationToken is passed, so this delete runs under the helper's default
            // cancellation behaviour.
            await base.ExchangeAsync(
                   "./api/auth/usergroups"
                 , HttpMethod.DELETE
                 , input: null
                 , uriParams: uriParams);

        }
        /// <summary>
        /// <para>Creates a user group</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/usergroups")]
        [EmitterInfo("Operation", "Post")]
        public  Usergroup CreateUserGroup(Usergroup input)
        {
            
            // The create call has no path or query values; the group's data travels in the body.
            var uriParams = new ViewBase.Params();
            
            // The view Usergroup is converted to the schema usergroup for the POST body, and the
            // reply is read back as the same schema type.
            var result = this.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.usergroup>(
                 "./api/auth/usergroups"
                , HttpMethod.POST
                , input: ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.usergroup>(input)
                , uriParams: uriParams);

            // The created group returned by the server is wrapped as a view Usergroup with Client
            // read after the exchange.
            return ViewBase.FromSchemaObject<Usergroup>(this.Client, result);
        }

        /// <summary>
        /// <para>Creates a user group</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/usergroups")]
        [EmitterInfo("Operation", "Post")]
        public async Task<Usergroup> CreateUserGroupAsync(
              CancellationToken cancellationToken
            , Usergroup input)
        {
            
            // Same empty Params and body conversion as the blocking create.
            var uriParams = new ViewBase.Params();
            
            // Client is captured before the await so the created group is bound to the client
            // current at call time.
            var rest = this.Client;

            // The token is forwarded with the POST.
            var result = await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.usergroup>(
                 "./api/auth/usergroups"
                , HttpMethod.POST
                , input: ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.usergroup>(input)
                , uriParams: uriParams
                , cancellationToken: cancellationToken);

            return ViewBase.FromSchemaObject<Usergroup>(rest, result);
        }

        /// <summary>
        /// <para>Creates a user group</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/usergroups")]
        [EmitterInfo("Operation", "Post")]
        public async Task<Usergroup> CreateUserGroupAsync(
              Usergroup input)
        {
            
            // Token-less async create; the body conversion is the same as in the other create
            // overloads.
            var uriParams = new ViewBase.Params();
            
            var rest = this.Client;

            // No cancellationToken argument is given for this POST.
            var result = await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.usergroup>(
                 "./api/auth/usergroups"
                , HttpMethod.POST
                , input: ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.usergroup>(input)
                , uriParams: uriParams);

            return ViewBase.FromSchemaObject<Usergroup>(rest, result);
        }

        /// <summary>
        /// <para>Gets the user group</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/usergroups/{id}")]
        [EmitterInfo("Operation", "Get")]
        public  Usergroup GetUserGroup(string id)
        {
            
            // An id of null or "" is rejected before the request is built; a non-empty id is sent
            // as given.
            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", "id");
            }
            

            var uriParams = new ViewBase.Params();
            
            // The id fills the {id} placeholder, so group id "g1" gives the path
            // ./api/auth/usergroups/g1.
            ViewBase.AddTemplateArgument(uriParams,  "id", id);
            
            // Single-group GET; the reply is deserialized as one schema usergroup, not the
            // collection type.
            var result = this.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.usergroup>(
                 "./api/auth/usergroups/{id}"
                , HttpMethod.GET
                , input: null
                , uriParams: uriParams);

            // Converted into a view Usergroup using Client read after the call.
            return ViewBase.FromSchemaObject<Usergroup>(this.Client, result);
        }

        /// <summary>
        /// <para>Gets the user group</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/usergroups/{id}")]
        [EmitterInfo("Operation", "Get")]
        public async Task<Usergroup> GetUserGroupAsync(
              CancellationToken cancellationToken
            , string id)
        {
            
            // In this async method the ArgumentException is raised through the returned Task.
            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", "id");
            }
            

            var uriParams = new ViewBase.Params();
            
            // The placeholder name "id" matches {id} in the path below.
            ViewBase.AddTemplateArgument(uriParams,  "id", id);
            
            // Captured before the await, like the other async overloads.
            var rest = this.Client;

            // The token is forwarded so the single-group lookup can be cancelled.
            var result = await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.usergroup>(
                 "./api/auth/usergroups/{id}"
                , HttpMethod.GET
                , input: null
                , uriParams: uriParams
                , cancellationToken: cancellationToken);

            return ViewBase.FromSchemaObject<Usergroup>(rest, result);
        }

        /// <summary>
        /// <para>Gets the user group</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/usergroups/{id}")]
        [EmitterInfo("Operation", "Get")]
        public async Task<Usergroup> GetUserGroupAsync(
               string id)
        {
            
            // Same null-or-empty check; whitespace-only ids still reach the request.
            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", "id");
            }
            

            var uriParams = new ViewBase.Params();
            
            ViewBase.AddTemplateArgument(uriParams,  "id", id);
            
            var rest = this.Client;

            // No token is passed for this lookup.
            var result = await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.usergroup>(
                 "./api/auth/usergroups/{id}"
                , HttpMethod.GET
                , input: null
                , uriParams: uriParams);

            return ViewBase.FromSchemaObject<Usergroup>(rest, result);
        }

        /// <summary>
        /// <para>Gets all the user authentication source types</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/sourcetypes")]
        [EmitterInfo("Operation", "Get")]
        public  AuthSourceTypes GetAuthSourceTypes()
        {
            
            // Lists every source type; there are no filters, so Params stays empty.
            var uriParams = new ViewBase.Params();
            
            // The reply is the schema authSourceTypes collection.
            var result = this.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.authSourceTypes>(
                 "./api/auth/sourcetypes"
                , HttpMethod.GET
                , input: null
                , uriParams: uriParams);

            // Wrapped as the AuthSourceTypes view with Client read after the exchange.
            return ViewBase.FromSchemaObject<AuthSourceTypes>(this.Client, result);
        }

        /// <summary>
        /// <para>Gets all the user authentication source types</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/sourcetypes")]
        [EmitterInfo("Operation", "Get")]
        public async Task<AuthSourceTypes> GetAuthSourceTypesAsync(
              CancellationToken cancellationToken)
        {
            
            // Empty Params, as there is nothing to filter or place in the path.
            var uriParams = new ViewBase.Params();
            
            // Client is read before the await.
            var rest = this.Client;

            // The token is forwarded with the GET.
            var result = await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.authSourceTypes>(
                 "./api/auth/sourcetypes"
                , HttpMethod.GET
                , input: null
                , uriParams: uriParams
                , cancellationToken: cancellationToken);

            return ViewBase.FromSchemaObject<AuthSourceTypes>(rest, result);
        }

        /// <summary>
        /// <para>Gets all the user authentication source types</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/sourcetypes")]
        [EmitterInfo("Operation", "Get")]
        public async Task<AuthSourceTypes> GetAuthSourceTypesAsync()
        {
            
            // Parameterless async overload; the request matches the other two variants.
            var uriParams = new ViewBase.Params();
            
            var rest = this.Client;

            // No cancellationToken is passed, so cancellation falls back to the helper's default.
            var result = await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.authSourceTypes>(
                 "./api/auth/sourcetypes"
                , HttpMethod.GET
                , input: null
                , uriParams: uriParams);

            return ViewBase.FromSchemaObject<AuthSourceTypes>(rest, result);
        }

        /// <summary>
        /// <para>Gets the user authentication source type</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/sourcetypes/{sourceId}")]
        [EmitterInfo("Operation", "Get")]
        public  AuthSourceType GetAuthSourceType(string sourceId)
        {
            
            // sourceId must be non-empty because it becomes a path segment; a blank segment would
            // change the path to the collection form.
            if (string.IsNullOrEmpty(sourceId))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", "sourceId");
            }
            

            var uriParams = new ViewBase.Params();
            
            // Fills {sourceId}, so "ldap" yields ./api/auth/sourcetypes/ldap.
            ViewBase.AddTemplateArgument(uriParams,  "sourceId", sourceId);
            
            // Single source type reply, deserialized as schema authSourceType.
            var result = this.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.authSourceType>(
                 "./api/auth/sourcetypes/{sourceId}"
                , HttpMethod.GET
                , input: null
                , uriParams: uriParams);

            // Converted to the AuthSourceType view with Client read after the call.
            return ViewBase.FromSchemaObject<AuthSourceType>(this.Client, result);
        }

        /// <summary>
        /// <para>Gets the user authentication source type</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/sourcetypes/{sourceId}")]
        [EmitterInfo("Operation", "Get")]
        public async Task<AuthSourceType> GetAuthSourceTypeAsync(
              CancellationToken cancellationToken
            , string sourceId)
        {
            
            // The exception for a null or empty sourceId appears when the returned Task is
            // awaited.
            if (string.IsNullOrEmpty(sourceId))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", "sourceId");
            }
            

            var uriParams = new ViewBase.Params();
            
            // The argument name matches the {sourceId} placeholder in the path.
            ViewBase.AddTemplateArgument(uriParams,  "sourceId", sourceId);
            
            // Client is captured before the await.
            var rest = this.Client;

            // The token is forwarded with the GET.
            var result = await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.authSourceType>(
                 "./api/auth/sourcetypes/{sourceId}"
                , HttpMethod.GET
                , input: null
                , uriParams: uriParams
                , cancellationToken: cancellationToken);

            return ViewBase.FromSchemaObject<AuthSourceType>(rest, result);
        }

        /// <summary>
        /// <para>Gets the user authentication source type</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/sourcetypes/{sourceId}")]
        [EmitterInfo("Operation", "Get")]
        public async Task<AuthSourceType> GetAuthSourceTypeAsync(
               string sourceId)
        {
            
            // Same validation as the other two source type lookups.
            if (string.IsNullOrEmpty(sourceId))
            {
                throw new ArgumentException("Parameter cannot be null or empty.", "sourceId");
            }
            

            var uriParams = new ViewBase.Params();
            
            // Same template argument as above; only the cancellation handling differs.
            ViewBase.AddTemplateArgument(uriParams,  "sourceId", sourceId);
            
            var rest = this.Client;

            // No token is passed for this request.
            var result = await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.authSourceType>(
                 "./api/auth/sourcetypes/{sourceId}"
                , HttpMethod.GET
                , input: null
                , uriParams: uriParams);

            return ViewBase.FromSchemaObject<AuthSourceType>(rest, result);
        }

        /// <summary>
        /// <para>Gets the list of available privilege groups</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/privilegegroups")]
        [EmitterInfo("Operation", "Get")]
        public  PrivilegeGroups GetAvailablePrivilegeGroups(string[] key = null)
        {
            
            // Privilege groups use the same optional key filter as the privileges query.
            var uriParams = new ViewBase.Params();
            
            // The key array is joined into a single query value by the shared conversion helper.
            ViewBase.AddQueryArgument(uriParams,  "key", ViewBase.ConvertArrayToString<string>(key));
            
            // GET on the privilege group collection; the reply is schema privilegeGroups.
            var result = this.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.privilegeGroups>(
                 "./api/auth/privilegegroups"
                , HttpMethod.GET
                , input: null
                , uriParams: uriParams);

            // Wrapped as the PrivilegeGroups view using Client read after the exchange.
            return ViewBase.FromSchemaObject<PrivilegeGroups>(this.Client, result);
        }

        /// <summary>
        /// <para>Gets the list of available privilege groups</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/privilegegroups")]
        [EmitterInfo("Operation", "Get")]
        public async Task<PrivilegeGroups> GetAvailablePrivilegeGroupsAsync(
              CancellationToken cancellationToken
            , string[] key = null)
        {
            
            // Same key filter, built fresh for this call.
            var uriParams = new ViewBase.Params();
            
            ViewBase.AddQueryArgument(uriParams,  "key", ViewBase.ConvertArrayToString<string>(key));
            
            // Client is read before awaiting.
            var rest = this.Client;

            // The token is forwarded with the GET.
            var result = await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.privilegeGroups>(
                 "./api/auth/privilegegroups"
                , HttpMethod.GET
                , input: null
                , uriParams: uriParams
                , cancellationToken: cancellationToken);

            return ViewBase.FromSchemaObject<PrivilegeGroups>(rest, result);
        }

        /// <summary>
        /// <para>Gets the list of available privilege groups</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/privilegegroups")]
        [EmitterInfo("Operation", "Get")]
        public async Task<PrivilegeGroups> GetAvailablePrivilegeGroupsAsync(
               string[] key = null)
        {
            
            // Token-less variant; the filter is built the same way.
            var uriParams = new ViewBase.Params();
            
            ViewBase.AddQueryArgument(uriParams,  "key", ViewBase.ConvertArrayToString<string>(key));
            
            var rest = this.Client;

            // No cancellationToken is passed for this request.
            var result = await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.privilegeGroups>(
                 "./api/auth/privilegegroups"
                , HttpMethod.GET
                , input: null
                , uriParams: uriParams);

            return ViewBase.FromSchemaObject<PrivilegeGroups>(rest, result);
        }

        /// <summary>
        /// <para>Adds an authentication source</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/sources")]
        [EmitterInfo("Operation", "Post")]
        public  AuthSource AddAuthSource(AuthSource input)
        {
            
            // Adding a source sends its whole definition as the POST body; there are no path or
            // query values.
            var uriParams = new ViewBase.Params();
            
            // The view AuthSource is converted to the schema authSource for the body, and the
            // server's reply is read as the same schema type.
            var result = this.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.authSource>(
                 "./api/auth/sources"
                , HttpMethod.POST
                , input: ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.authSource>(input)
                , uriParams: uriParams);

            // The returned source is wrapped as a view AuthSource with Client read after the call.
            return ViewBase.FromSchemaObject<AuthSource>(this.Client, result);
        }

        /// <summary>
        /// <para>Adds an authentication source</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/sources")]
        [EmitterInfo("Operation", "Post")]
        public async Task<AuthSource> AddAuthSourceAsync(
              CancellationToken cancellationToken
            , AuthSource input)
        {
            
            // Same empty Params and body conversion as the blocking add.
            var uriParams = new ViewBase.Params();
            
            // Client is captured before the await so the reply binds to the client current at call
            // time.
            var rest = this.Client;

            // The token is forwarded with the POST.
            var result = await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.authSource>(
                 "./api/auth/sources"
                , HttpMethod.POST
                , input: ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.authSource>(input)
                , uriParams: uriParams
                , cancellationToken: cancellationToken);

            return ViewBase.FromSchemaObject<AuthSource>(rest, result);
        }

        /// <summary>
        /// <para>Adds an authentication source</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/sources")]
        [EmitterInfo("Operation", "Post")]
        public async Task<AuthSource> AddAuthSourceAsync(
              AuthSource input)
        {
            
            // Token-less async add; the request body is built the same way.
            var uriParams = new ViewBase.Params();
            
            // Client is captured before the await.
            var rest = this.Client;

            // No cancellationToken argument is given for this POST.
            var result = await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.authSource>(
                 "./api/auth/sources"
                , HttpMethod.POST
                , input: ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.authSource>(input)
                , uriParams: uriParams);

            return ViewBase.FromSchemaObject<AuthSource>(rest, result);
        }

        /// <summary>
        /// <para>Gets all the external authentication sources</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/sources")]
        [EmitterInfo("Operation", "Get")]
        public  AuthSources GetAuthSources()
        {
            
            // Lists the external sources with no filters, so Params stays empty.
            var uriParams = new ViewBase.Params();
            
            // The reply is the schema authSources collection.
            var result = this.ExchangeForMessage<EvteTo.VimAutomation.VROps.Schema.authSources>(
                 "./api/auth/sources"
                , HttpMethod.GET
                , input: null
                , uriParams: uriParams);

            // Converted to the AuthSources view with Client read after the exchange.
            return ViewBase.FromSchemaObject<AuthSources>(this.Client, result);
        }

        /// <summary>
        /// <para>Gets all the external authentication sources</para>
        /// </summary>
        
        [EmitterInfo("Href", "/api/auth/sources")]
        [EmitterInfo("Operation", "Get")]
        public async Task<AuthSources> GetAuthSourcesAsync(
              CancellationToken cancellationToken)
        {
            
            // Async listing with the caller's token; the request itself matches the blocking
            // version.
            var uriParams = new ViewBase.Params();
            
            // Client is captured before the await.
            var rest = this.Client;

            // The token is forwarded so the listing can be cancelled while in flight.
            var result = await this.ExchangeForMessageAsync<EvteTo.VimAutomation.VROps.Schema.authSources>(
                 "./api/auth/sources"
                , HttpMethod.GET
                , input: null
                , uriParams: uriParams
                , cancellationToken: cancellationToken);

            // The schema collection is wrapped with the client captured before the request.
            return ViewBase.FromSchemaObject<AuthSources>(rest, result);
        }

    }

}
