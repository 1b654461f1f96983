/*
 * Represents one user group as an editable view and exposes the REST calls that act on it. The
 * client-taking constructor copies every field of a schema usergroup into properties, turning
 * nested permissions and links into views that share the client. PopulateSchemaObject copies the
 * fields back when ToSchemaObject builds a request body. Each operation comes in three forms:
 * blocking, async with a CancellationToken, and async without one. All three build the same Params
 * and route and differ only in how the exchange is awaited. Id must be set, by loading or by
 * assignment, before any call that fills the {id} or {groupId} placeholder.
 */
using System.Xml;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Spring.Http;
using Spring.Json;
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views 
{ 
    /// <summary>
    /// The SchemaType attribute ties this view to the usergroup schema class, which is the type
    /// that ToSchemaObject creates and PopulateFromSchemaObject reads.
    /// </summary>
    [SchemaType(typeof(usergroup))]
    public class Usergroup : ViewBase
    {
        /// <summary>
        /// The base(client) call runs before the body, so this.Client is already set when the
        /// nested Rolepermission and LinkTag views are created with it.
        /// </summary>
        public Usergroup(IRestOperations client, usergroup schemaObject)
            : base(client)
        {
            this.PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Calls the parameterless base constructor, so no client is given here and every property
        /// keeps its default until it is assigned.
        /// </summary>
        public Usergroup()
        {            
        }

        /// <summary>
        /// Runs the base copy first, then maps each field. The string arrays and the Any and
        /// AnyAttr arrays are assigned by reference, so this view and the schema object share those
        /// arrays and a change to an element shows in both.
        /// </summary>
        protected void PopulateFromSchemaObject(usergroup schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            this.Id = schemaObject.id;
            this.AuthSourceId = schemaObject.authSourceId;
            this.Name = schemaObject.name;
            this.Description = schemaObject.description;
            this.UserIds = schemaObject.userIds;
            this.RoleNames = schemaObject.roleNames;
            // Each permission and each link becomes a view built with this.Client, so calls made
            // on them use the same client as this group.
            this.Rolepermissions = ConvertArray(schemaObject.rolepermissions, x => FromSchemaObject<Rolepermission>(this.Client, x));
            this.Links = ConvertArray(schemaObject.links, x => FromSchemaObject<LinkTag>(this.Client, x));
            this.Any = schemaObject.Any;
            this.AnyAttr = schemaObject.AnyAttr;
        }
        
        /// <summary>
        /// Mirrors PopulateFromSchemaObject field for field, converting Rolepermissions and Links
        /// back to their schema types. A field added to one method must also be added to the other,
        /// or it is lost on the round trip.
        /// </summary>
        protected void PopulateSchemaObject(usergroup schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.id = this.Id;
            schemaObject.authSourceId = this.AuthSourceId;
            schemaObject.name = this.Name;
            schemaObject.description = this.Description;
            schemaObject.userIds = this.UserIds;
            schemaObject.roleNames = this.RoleNames;
            schemaObject.rolepermissions = ConvertArray(this.Rolepermissions, ToSchemaObject<rolepermission>);
            schemaObject.links = ConvertArray(this.Links, ToSchemaObject<linkTag>);
            schemaObject.Any = this.Any;
            schemaObject.AnyAttr = this.AnyAttr;
        }

        /// <summary>
        /// Builds a new usergroup on every call, so each request body starts from an empty schema
        /// object.
        /// </summary>
        protected override object ToSchemaObject()
        {
            var schemaObject = new usergroup();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        public string Id { get; set; }
        public string AuthSourceId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string[] UserIds { get; set; }
        public string[] RoleNames { get; set; }
        public Rolepermission[] Rolepermissions { get; set; }
        public LinkTag[] Links { get; set; }
        public XmlElement[] Any { get; set; }
        public XmlAttribute[] AnyAttr { get; set; }
    
        /// <summary>
        /// Deletes the group on the server whose id is this.Id; the local properties are left as
        /// they are. The Href attribute records the route without the leading './' that the
        /// Exchange call uses.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/usergroups/{id}")]
        [EmitterInfo("Operation", "Delete")]
        public void DeleteUserGroup()
        {
            // Setup URL parameters
            var _params = new Params();
            // The route is resolved from this.Id alone, so the group deleted is the one whose Id
            // is set at call time, whatever the other properties hold.
            AddTemplateArgument(_params, "id", this.Id);
            // Perform operation.
            Exchange("./api/auth/usergroups/{id}", HttpMethod.DELETE, null, _params);
        }
        
        /// <summary>
        /// Sends the same request as DeleteUserGroup, awaited, with the token passed on to
        /// ExchangeAsync.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/usergroups/{id}")]
        [EmitterInfo("Operation", "Delete")]
        public async Task DeleteUserGroupAsync(CancellationToken cancellationToken)
        {
            // Setup URL parameters
            var _params = new Params();
            AddTemplateArgument(_params, "id", this.Id);
            // Perform operation.
            await ExchangeAsync("./api/auth/usergroups/{id}", HttpMethod.DELETE, null, _params, cancellationToken);
            return;
        }
        
        /// <summary>
        /// Async form without a token; otherwise it is the same as the overload above.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/usergroups/{id}")]
        [EmitterInfo("Operation", "Delete")]
        public async Task DeleteUserGroupAsync()
        {
            // Setup URL parameters
            var _params = new Params();
            AddTemplateArgument(_params, "id", this.Id);
            // Perform operation.
            await ExchangeAsync("./api/auth/usergroups/{id}", HttpMethod.DELETE, null, _params);
            return;
        }
        
        /// <summary>
        /// Sends input as a rolepermission body with PUT to the group's permissions route. The
        /// rolePermissions reply is wrapped as a RolePermissions view.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/usergroups/{groupId}/permissions")]
        [EmitterInfo("Operation", "Put")]
        public RolePermissions AssignRolePermissionToUserGroup(Rolepermission input)
        {
            // Setup URL parameters
            var _params = new Params();
            // The placeholder here is named groupId, not id as in the delete route. The name
            // passed to AddTemplateArgument must match the one in the URL string.
            AddTemplateArgument(_params, "groupId", this.Id);
            // Perform operation.
            var message = ExchangeForMessage<rolePermissions>("./api/auth/usergroups/{groupId}/permissions", HttpMethod.PUT, ToSchemaObject<rolepermission>(input), _params);
            // The returned view is built with this.Client, so further calls on it share this
            // group's client.
            return FromSchemaObject<RolePermissions>(this.Client, message);
        }
        
        /// <summary>
        /// The token is the first parameter and input the second; the body and route are the same
        /// as in the blocking form.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/usergroups/{groupId}/permissions")]
        [EmitterInfo("Operation", "Put")]
        public async Task<RolePermissions> AssignRolePermissionToUserGroupAsync(CancellationToken cancellationToken, Rolepermission input)
        {
            // Setup URL parameters
            var _params = new Params();
            AddTemplateArgument(_params, "groupId", this.Id);
            // Perform operation.
            var message = await ExchangeForMessageAsync<rolePermissions>("./api/auth/usergroups/{groupId}/permissions", HttpMethod.PUT, ToSchemaObject<rolepermission>(input), _params, cancellationToken);
            return FromSchemaObject<RolePermissions>(this.Client, message);
        }
        
        [EmitterInfo("Href", "/api/auth/usergroups/{groupId}/permissions")]
        [EmitterInfo("Operation", "Put")]
        public async Task<RolePermissions> AssignRolePermissionToUserGroupAsync(Rolepermission input)
        {
            // Setup URL parameters
            var _params = new Params();
            AddTemplateArgument(_params, "groupId", this.Id);
            // Perform operation.
            var message = await ExchangeForMessageAsync<rolePermissions>("./api/auth/usergroups/{groupId}/permissions", HttpMethod.PUT, ToSchemaObject<rolepermission>(input), _params);
            return FromSchemaObject<RolePermissions>(this.Client, message);
        }
        
        /// <summary>
        /// Reads the permissions assigned to this group with a GET that sends no body, and returns
        /// the reply as a RolePermissions view on this group's client.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/usergroups/{groupId}/permissions")]
        [EmitterInfo("Operation", "Get")]
        public RolePermissions GetAssignedRolePermissionsForUserGroup()
        {
            // Setup URL parameters
            var _params = new Params();
            AddTemplateArgument(_params, "groupId", this.Id);
            // Perform operation.
            var message = ExchangeForMessage<rolePermissions>("./api/auth/usergroups/{groupId}/permissions", HttpMethod.GET, null, _params);
            return FromSchemaObject<RolePermissions>(this.Client, message);
        }
        
        /// <summary>
        /// Token-taking async form of the GET above.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/usergroups/{groupId}/permissions")]
        [EmitterInfo("Operation", "Get")]
        public async Task<RolePermissions> GetAssignedRolePermissionsForUserGroupAsync(CancellationToken cancellationToken)
        {
            // Setup URL parameters
            var _params = new Params();
            AddTemplateArgument(_params, "groupId", this.Id);
            // Perform operation.
            var message = await ExchangeForMessageAsync<rolePermissions>("./api/auth/usergroups/{groupId}/permissions", HttpMethod.GET, null, _params, cancellationToken);
            return FromSchemaObject<RolePermissions>(this.Client, message);
        }
        
        [EmitterInfo("Href", "/api/auth/usergroups/{groupId}/permissions")]
        [EmitterInfo("Operation", "Get")]
        public async Task<RolePermissions> GetAssignedRolePermissionsForUserGroupAsync()
        {
            // Setup URL parameters
            var _params = new Params();
            AddTemplateArgument(_params, "groupId", this.Id);
            // Perform operation.
            var message = await ExchangeForMessageAsync<rolePermissions>("./api/auth/usergroups/{groupId}/permissions", HttpMethod.GET, null, _params);
            return FromSchemaObject<RolePermissions>(this.Client, message);
        }
        
        /// <summary>
        /// Sends the whole group, built from this object's current properties by
        /// ToSchemaObject&lt;usergroup&gt;(this), with PUT to the collection route. The route has
        /// no placeholder, so no template argument is added and Id travels only inside the body.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/usergroups")]
        [EmitterInfo("Operation", "Put")]
        public void ModifyUserGroup()
        {
            // Setup URL parameters
            var _params = new Params();
            // Perform operation.
            Exchange("./api/auth/usergroups", HttpMethod.PUT, ToSchemaObject<usergroup>(this), _params);
        }

        /// <summary>
        /// The body is built from the properties as they are when this method is called, before the
        /// exchange is awaited.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/usergroups")]
        [EmitterInfo("Operation", "Put")]
        public async Task ModifyUserGroupAsync(CancellationToken cancellationToken)
        {
            // Setup URL parameters
            var _params = new Params();
            // Perform operation.
            await ExchangeAsync("./api/auth/usergroups", HttpMethod.PUT, ToSchemaObject<usergroup>(this), _params, cancellationToken);
            return;
        }
        
        [EmitterInfo("Href", "/api/auth/usergroups")]
        [EmitterInfo("Operation", "Put")]
        public async Task ModifyUserGroupAsync()
        {
            // Setup URL parameters
            var _params = new Params();
            // Perform operation.
            await ExchangeAsync("./api/auth/usergroups", HttpMethod.PUT, ToSchemaObject<usergroup>(this), _params);
            return;
        }
        
        /// <summary>
        /// Sends input as a traversalSpecInstance body with PUT to this group's traversalspecs
        /// route; the method returns nothing.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/usergroups/{groupId}/traversalspecs")]
        [EmitterInfo("Operation", "Put")]
        public void AssignTraversalSpecToUserGroup(TraversalSpecInstance input)
        {
            // Setup URL parameters
            var _params = new Params();
            AddTemplateArgument(_params, "groupId", this.Id);
            // Perform operation.
            Exchange("./api/auth/usergroups/{groupId}/traversalspecs", HttpMethod.PUT, ToSchemaObject<traversalSpecInstance>(input), _params);
        }
        
        /// <summary>
        /// Token-taking async form; as in the other overloads, the token comes before input.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/usergroups/{groupId}/traversalspecs")]
        [EmitterInfo("Operation", "Put")]
        public async Task AssignTraversalSpecToUserGroupAsync(CancellationToken cancellationToken, TraversalSpecInstance input)
        {
            // Setup URL parameters
            var _params = new Params();
            AddTemplateArgument(_params, "groupId", this.Id);
            // Perform operation.
            await ExchangeAsync("./api/auth/usergroups/{groupId}/traversalspecs", HttpMethod.PUT, ToSchemaObject<traversalSpecInstance>(input), _params, cancellationToken);
            return;
        }
        
        [EmitterInfo("Href", "/api/auth/usergroups/{groupId}/traversalspecs")]
        [EmitterInfo("Operation", "Put")]
        public async Task AssignTraversalSpecToUserGroupAsync(TraversalSpecInstance input)
        {
            // Setup URL parameters
            var _params = new Params();
            AddTemplateArgument(_params, "groupId", this.Id);
            // Perform operation.
            await ExchangeAsync("./api/auth/usergroups/{groupId}/traversalspecs", HttpMethod.PUT, ToSchemaObject<traversalSpecInstance>(input), _params);
            return;
        }
        
        /// <summary>
        /// Removes the permission for one role name from this group with DELETE. Both placeholders
        /// are filled: groupId from this.Id and roleName from the argument.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/usergroups/{groupId}/permissions/{roleName}")]
        [EmitterInfo("Operation", "Delete")]
        public void UnassignedRolePermissionFromUserGroup(string roleName)
        {
            // The check comes before any request, so a null or empty roleName throws
            // ArgumentException and nothing is sent. For example,
            // UnassignedRolePermissionFromUserGroup("") throws at once.
            if (string.IsNullOrEmpty(roleName))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "roleName");
            }
            // Setup URL parameters
            var _params = new Params();
            AddTemplateArgument(_params, "groupId", this.Id);
            AddTemplateArgument(_params, "roleName", roleName);
            // Perform operation.
            Exchange("./api/auth/usergroups/{groupId}/permissions/{roleName}", HttpMethod.DELETE, null, _params);
        }
        
        /// <summary>
        /// Same check and request as the blocking form. Because the method is async, the
        /// ArgumentException is placed on the returned Task instead of being thrown at the call
        /// site.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/usergroups/{groupId}/permissions/{roleName}")]
        [EmitterInfo("Operation", "Delete")]
        public async Task UnassignedRolePermissionFromUserGroupAsync(CancellationToken cancellationToken, string roleName)
        {
            if (string.IsNullOrEmpty(roleName))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "roleName");
            }
            // Setup URL parameters
            var _params = new Params();
            AddTemplateArgument(_params, "groupId", this.Id);
            AddTemplateArgument(_params, "roleName", roleName);
            // Perform operation.
            await ExchangeAsync("./api/auth/usergroups/{groupId}/permissions/{roleName}", HttpMethod.DELETE, null, _params, cancellationToken);
            return;
        }
        
        /// <summary>
        /// Async form without a token; the same empty-name check applies.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/usergroups/{groupId}/permissions/{roleName}")]
        [EmitterInfo("Operation", "Delete")]
        public async Task UnassignedRolePermissionFromUserGroupAsync(string roleName)
        {
            if (string.IsNullOrEmpty(roleName))
            {
                throw new System.ArgumentException("Parameter cannot be null or empty.", "roleName");
            }
            // Setup URL parameters
            var _params = new Params();
            AddTemplateArgument(_params, "groupId", this.Id);
            AddTemplateArgument(_params, "roleName", roleName);
            // Perform operation.
            await ExchangeAsync("./api/auth/usergroups/{groupId}/permissions/{roleName}", HttpMethod.DELETE, null, _params);
            return;
        }
    } 
}
