/*
 * Wraps a user account exchanged with the REST API as a view object and exposes the user-level
 * calls made against it. The client constructor copies a schema object into properties through
 * PopulateFromSchemaObject, and ToSchemaObject rebuilds a schema object from the current
 * properties whenever a request body is needed. Each operation builds its own Params, binds path
 * placeholders (mostly from Id), then calls Exchange when no reply is read or ExchangeForMessage
 * when the reply is wrapped back into a view. Every operation comes as a blocking method plus two
 * async overloads, one with a CancellationToken and one without.
 */
using System;
using System.Xml;
using Spring.Rest.Client;
using Spring.Http;

namespace EvteTo.VimAutomation.VROps.Views
{
    /// <summary>
    /// The attribute ties this view to Schema.user, the same schema type the conversion methods
    /// below read and write.
    /// </summary>
    [SchemaType(typeof(Schema.user))]
    public class User : ViewBase
    {
        /// <summary>
        /// base(client) runs before the copy, so Client is already set when the nested
        /// Rolepermission and LinkTag views are created in PopulateFromSchemaObject.
        /// </summary>
        public User(IRestOperations client, Schema.user schemaObject)
            : base(client)
        {
            PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Leaves every property at its default: null strings and arrays, and Enabled false.
        /// </summary>
        public User()
        {
        }

        /// <summary>
        /// Copies each schema field into the matching property. Strings, string arrays and the XML
        /// extension arrays are assigned by reference, while rolepermissions and links are
        /// converted element by element into views.
        /// </summary>
        protected void PopulateFromSchemaObject(Schema.user schemaObject)
        {
            // Base fields are filled first, and this class's own assignments follow.
            base.PopulateFromSchemaObject(schemaObject);
            Id = schemaObject.id;
            Username = schemaObject.username;
            FirstName = schemaObject.firstName;
            LastName = schemaObject.lastName;
            Password = schemaObject.password;
            EmailAddress = schemaObject.emailAddress;
            // GroupIds is a single string while RoleNames is an array; both are passed through
            // unchanged in each direction.
            GroupIds = schemaObject.groupIds;
            RoleNames = schemaObject.roleNames;
            // ConvertArray applies the lambda to each schema element, and every resulting
            // Rolepermission receives this view's Client.
            Rolepermissions = ConvertArray(schemaObject.rolepermissions,
                x => FromSchemaObject<Rolepermission>(Client, x));
            Links = ConvertArray(schemaObject.links,
                x => FromSchemaObject<LinkTag>(Client, x));
            // Any and AnyAttr hold XML elements and attributes beyond the named fields; since
            // PopulateSchemaObject copies them back, they are carried through a read, modify and
            // write cycle.
            Any = schemaObject.Any;
            Enabled = schemaObject.enabled;
            AnyAttr = schemaObject.AnyAttr;
        }

        /// <summary>
        /// Inverse of PopulateFromSchemaObject: writes each property onto the given schema object,
        /// turning the two view arrays back into schema arrays.
        /// </summary>
        protected void PopulateSchemaObject(Schema.user schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.id = Id;
            schemaObject.username = Username;
            schemaObject.firstName = FirstName;
            schemaObject.lastName = LastName;
            schemaObject.password = Password;
            schemaObject.emailAddress = EmailAddress;
            schemaObject.groupIds = GroupIds;
            schemaObject.roleNames = RoleNames;
            // ToSchemaObject<Schema.rolepermission> is passed as a method group and applied to
            // each view; its type argument must match the schema field's element type.
            schemaObject.rolepermissions = ConvertArray(Rolepermissions,
                ToSchemaObject<Schema.rolepermission>);
            schemaObject.links = ConvertArray(Links,
                ToSchemaObject<Schema.linkTag>);
            schemaObject.Any = Any;
            schemaObject.enabled = Enabled;
            schemaObject.AnyAttr = AnyAttr;
        }

        /// <summary>
        /// A new Schema.user is created on every call, so a request body reflects the properties as
        /// they are at that moment.
        /// </summary>
        protected override object ToSchemaObject()
        {
            Schema.user schemaObject = new Schema.user();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        /// <summary>
        /// Gets or sets the id of this User.
        /// </summary>
        public String Id { get; set; }

        /// <summary>
        /// Gets or sets the username of this User.
        /// </summary>
        public String Username { get; set; }

        /// <summary>
        /// Gets or sets the firstName of this User.
        /// </summary>
        public String FirstName { get; set; }

        /// <summary>
        /// Gets or sets the lastName of this User.
        /// </summary>
        public String LastName { get; set; }

        /// <summary>
        /// Gets or sets the password of this User.
        /// </summary>
        public String Password { get; set; }

        /// <summary>
        /// Gets or sets the emailAddress of this User.
        /// </summary>
        public String EmailAddress { get; set; }

        /// <summary>
        /// Gets or sets the groupIds of this User.
        /// </summary>
        public String GroupIds { get; set; }

        /// <summary>
        /// Gets or sets the roleNames of this User.
        /// </summary>
        public String[] RoleNames { get; set; }

        /// <summary>
        /// Gets or sets the rolepermissions of this User.
        /// </summary>
        public Rolepermission[] Rolepermissions { get; set; }

        /// <summary>
        /// Gets or sets the links of this User.
        /// </summary>
        public LinkTag[] Links { get; set; }

        /// <summary>
        /// Gets or sets the Any of this User.
        /// </summary>
        public System.Xml.XmlElement[] Any { get; set; }

        /// <summary>
        /// Gets or sets the enabled of this User.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Gets or sets the AnyAttr of this User.
        /// </summary>
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
        /// <summary>
        /// Deletes a user
        /// </summary>
        [EmitterInfo("Href", "/api/auth/users/{id}")]
        [EmitterInfo("Operation", "Delete")]
        public void DeleteUser()
        {
            // Params is created per call, so template values are not shared between requests.
            Params _params = new Params();
            // Id supplies the {id} path segment, so it must have been loaded from the server or
            // set before this call.
            AddTemplateArgument(_params, "id", Id);
            // Exchange is used here rather than ExchangeForMessage because the DELETE sends a null
            // body and no reply object is read.
            Exchange(
                "./api/auth/users/{id}",
                HttpMethod.DELETE,
                null,
				_params
               );
        }

        /// <summary>
        /// Asynchronously deletes a user
        /// </summary>
        [EmitterInfo("Href", "/api/auth/users/{id}")]
        [EmitterInfo("Operation", "Delete")]
        public async System.Threading.Tasks.Task DeleteUserAsync(
            System.Threading.CancellationToken cancellationToken)
        {
            // Same request as DeleteUser; the token is handed to ExchangeAsync so the caller can
            // cancel the pending call.
            Params _params = new Params();
            AddTemplateArgument(_params, "id", Id);
            await
            ExchangeAsync(
                "./api/auth/users/{id}",
                HttpMethod.DELETE,
                null,
				_params,
                cancellationToken
               );
        }

        /// <summary>
        /// Asynchronously deletes a user
        /// </summary>
        [EmitterInfo("Href", "/api/auth/users/{id}")]
        [EmitterInfo("Operation", "Delete")]
		public async System.Threading.Tasks.Task DeleteUserAsync()
		{
            // Overload without a token; the request is otherwise identical to the one above.
            Params _params = new Params();
            AddTemplateArgument(_params, "id", Id);
            await
            ExchangeAsync(
                "./api/auth/users/{id}",
                HttpMethod.DELETE,
                null,
				_params
               );
		}

        /// <summary>
        /// Updates a user
        /// </summary>
        [EmitterInfo("Href", "/api/auth/users")]
        [EmitterInfo("Operation", "Put")]
        public User ModifyUser()
        {
            // No template argument is bound: the path has no placeholder, so the user to update is
            // identified only through the fields in the body.
            Params _params = new Params();
            // The whole view is serialized with ToSchemaObject<Schema.user>(this) as the PUT body,
            // and the reply is wrapped as a User with the same Client. Only the return value
            // carries the server's version; this instance's properties are not reassigned here.
            return
            FromSchemaObject<User>(
            Client,
            ExchangeForMessage<Schema.user>(
                "./api/auth/users",
                HttpMethod.PUT,
                ToSchemaObject<Schema.user>(this),
				_params
               )
            );
        }

        /// <summary>
        /// Asynchronously updates a user
        /// </summary>
        [EmitterInfo("Href", "/api/auth/users")]
        [EmitterInfo("Operation", "Put")]
        public async System.Threading.Tasks.Task<User> ModifyUserAsync(
            System.Threading.CancellationToken cancellationToken)
        {
            // Cancellable form of ModifyUser; await yields the Schema.user reply before
            // FromSchemaObject wraps it.
            Params _params = new Params();
            return
            FromSchemaObject<User>(
            Client,
            await
            ExchangeForMessageAsync<Schema.user>(
                "./api/auth/users",
                HttpMethod.PUT,
                ToSchemaObject<Schema.user>(this),
				_params,
                cancellationToken
               )
            );
        }

        /// <summary>
        /// Asynchronously updates a user
        /// </summary>
        [EmitterInfo("Href", "/api/auth/users")]
        [EmitterInfo("Operation", "Put")]
		public async System.Threading.Tasks.Task<User> ModifyUserAsync()
		{
            // Overload without a token; body and result handling match the overloads above.
            Params _params = new Params();
            return
            FromSchemaObject<User>(
            Client,
            await
            ExchangeForMessageAsync<Schema.user>(
                "./api/auth/users",
                HttpMethod.PUT,
                ToSchemaObject<Schema.user>(this),
				_params
               )
            );
		}

        /// <summary>
        /// Assign traversalSpec to user.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/users/{userId}/traversalspecs")]
        [EmitterInfo("Operation", "Put")]
        public void AssignTraversalSpecToUser(TraversalSpecInstance input)
        {
            // The PUT targets the user named by Id, but the body comes entirely from input, not
            // from this object's fields.
            Params _params = new Params();
            AddTemplateArgument(_params, "userId", Id);
            // input is converted by TraversalSpecInstance's own field mapping, and nothing is read
            // back from the response.
            Exchange(
                "./api/auth/users/{userId}/traversalspecs",
                HttpMethod.PUT,
                ToSchemaObject<Schema.traversalSpecInstance>(input),
               _params
               );
        }

        /// <summary>
        /// Asynchronously assign traversalSpec to user.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/users/{userId}/traversalspecs")]
        [EmitterInfo("Operation", "Put")]
        public async System.Threading.Tasks.Task AssignTraversalSpecToUserAsync(
            System.Threading.CancellationToken cancellationToken,
            TraversalSpecInstance input)
        {
            // The token precedes input in this overload's signature; the request itself matches
            // AssignTraversalSpecToUser.
            Params _params = new Params();
            AddTemplateArgument(_params, "userId", Id);
            await
            ExchangeAsync(
                "./api/auth/users/{userId}/traversalspecs",
                HttpMethod.PUT,
                ToSchemaObject<Schema.traversalSpecInstance>(input),
               _params,
                cancellationToken
               );
        }

        /// <summary>
        /// Asynchronously assign traversalSpec to user.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/users/{userId}/traversalspecs")]
        [EmitterInfo("Operation", "Put")]
		public async System.Threading.Tasks.Task AssignTraversalSpecToUserAsync(
            TraversalSpecInstance input)
		{
            // Overload without a token; same path, method and body as above.
            Params _params = new Params();
            AddTemplateArgument(_params, "userId", Id);
            await
            ExchangeAsync(
                "./api/auth/users/{userId}/traversalspecs",
                HttpMethod.PUT,
                ToSchemaObject<Schema.traversalSpecInstance>(input),
               _params
               );
		}

        /// <summary>
        /// Assign rolepermission to user.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/users/{userId}/permissions")]
        [EmitterInfo("Operation", "Put")]
        public RolePermissions AssignRolePermissionToUser(Rolepermission input)
        {
            // One Rolepermission is sent, but the reply is read as Schema.rolePermissions and
            // wrapped as RolePermissions. The type names differ only in case, so the generic
            // arguments must be kept apart.
            Params _params = new Params();
            AddTemplateArgument(_params, "userId", Id);
            return
            FromSchemaObject<RolePermissions>(
            Client,
            ExchangeForMessage<Schema.rolePermissions>(
                "./api/auth/users/{userId}/permissions",
                HttpMethod.PUT,
                ToSchemaObject<Schema.rolepermission>(input),
               _params
               )
            );
        }

        /// <summary>
        /// Asynchronously assign rolepermission to user.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/users/{userId}/permissions")]
        [EmitterInfo("Operation", "Put")]
        public async System.Threading.Tasks.Task<RolePermissions> AssignRolePermissionToUserAsync(
            System.Threading.CancellationToken cancellationToken,
            Rolepermission input)
        {
            // Cancellable form; the token comes before input, and the reply is awaited before
            // wrapping.
            Params _params = new Params();
            AddTemplateArgument(_params, "userId", Id);
            return
            FromSchemaObject<RolePermissions>(
            Client,
            await
            ExchangeForMessageAsync<Schema.rolePermissions>(
                "./api/auth/users/{userId}/permissions",
                HttpMethod.PUT,
                ToSchemaObject<Schema.rolepermission>(input),
               _params,
                cancellationToken
               )
            );
        }

        /// <summary>
        /// Asynchronously assign rolepermission to user.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/users/{userId}/permissions")]
        [EmitterInfo("Operation", "Put")]
		public async System.Threading.Tasks.Task<RolePermissions> AssignRolePermissionToUserAsync(
            Rolepermission input)
		{
            // Overload without a token; otherwise the same PUT and reply handling.
            Params _params = new Params();
            AddTemplateArgument(_params, "userId", Id);
            return
            FromSchemaObject<RolePermissions>(
            Client,
            await
            ExchangeForMessageAsync<Schema.rolePermissions>(
                "./api/auth/users/{userId}/permissions",
                HttpMethod.PUT,
                ToSchemaObject<Schema.rolepermission>(input),
               _params
               )
            );
		}

        /// <summary>
        /// Gets information about RolePermissions
        /// </summary>
        [EmitterInfo("Href", "/api/auth/users/{userId}/permissions")]
        [EmitterInfo("Operation", "Get")]
        public RolePermissions GetAssignedRolePermissionsForUser()
        {
            // GET with a null body against the same path the assign methods PUT to; the reply is
            // wrapped with this view's Client.
            Params _params = new Params();
            AddTemplateArgument(_params, "userId", Id);
            return
            FromSchemaObject<RolePermissions>(
            Client,
            ExchangeForMessage<Schema.rolePermissions>(
                "./api/auth/users/{userId}/permissions",
                HttpMethod.GET,
                null,
				_params
               )
            );
        }

        /// <summary>
        /// Asynchronously gets information about RolePermissions
        /// </summary>
        [EmitterInfo("Href", "/api/auth/users/{userId}/permissions")]
        [EmitterInfo("Operation", "Get")]
        public async System.Threading.Tasks.Task<RolePermissions> GetAssignedRolePermissionsForUserAsync(
            System.Threading.CancellationToken cancellationToken)
        {
            // Cancellable form of the GET above.
            Params _params = new Params();
            AddTemplateArgument(_params, "userId", Id);
            return
            FromSchemaObject<RolePermissions>(
            Client,
            await
            ExchangeForMessageAsync<Schema.rolePermissions>(
                "./api/auth/users/{userId}/permissions",
                HttpMethod.GET,
                null,
				_params,
                cancellationToken
               )
            );
        }

        /// <summary>
        /// Asynchronously gets information about RolePermissions
        /// </summary>
        [EmitterInfo("Href", "/api/auth/users/{userId}/permissions")]
        [EmitterInfo("Operation", "Get")]
		public async System.Threading.Tasks.Task<RolePermissions> GetAssignedRolePermissionsForUserAsync()
		{
            // Overload without a token; the request and reply handling are unchanged.
            Params _params = new Params();
            AddTemplateArgument(_params, "userId", Id);
            return
            FromSchemaObject<RolePermissions>(
            Client,
            await
            ExchangeForMessageAsync<Schema.rolePermissions>(
                "./api/auth/users/{userId}/permissions",
                HttpMethod.GET,
                null,
				_params
               )
            );
		}

        /// <summary>
        /// Unassign rolePermissions to user.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/users/{userId}/permissions/{roleName}")]
        [EmitterInfo("Operation", "Delete")]
        public void UnassignedRolePermissionFromUser(String roleName)
        {
            // Checked before any request: null or empty throws ArgumentException naming roleName,
            // while a whitespace-only value such as " " passes through into the path.
            if (null == roleName || string.Empty == roleName)
                throw new ArgumentException("Parameter cannot be null or empty.", "roleName");
            Params _params = new Params();
            // Two placeholders are bound: {userId} from Id and {roleName} from the argument.
            AddTemplateArgument(_params, "userId", Id);
            AddTemplateArgument(_params, "roleName", roleName);
            // DELETE with a null body and no reply read, so success is signalled only by the
            // absence of an exception from Exchange.
            Exchange(
                "./api/auth/users/{userId}/permissions/{roleName}",
                HttpMethod.DELETE,
                null,
               _params
               );
        }

        /// <summary>
        /// Asynchronously unassign rolePermissions to user.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/users/{userId}/permissions/{roleName}")]
        [EmitterInfo("Operation", "Delete")]
        public async System.Threading.Tasks.Task UnassignedRolePermissionFromUserAsync(
            System.Threading.CancellationToken cancellationToken,
            String roleName)
        {
            // Because this method is async, the ArgumentException is not thrown at the call site;
            // it is stored in the returned Task and surfaces when that Task is awaited.
            if (null == roleName || string.Empty == roleName)
                throw new ArgumentException("Parameter cannot be null or empty.", "roleName");
            Params _params = new Params();
            AddTemplateArgument(_params, "userId", Id);
            AddTemplateArgument(_params, "roleName", roleName);
            await
            ExchangeAsync(
                "./api/auth/users/{userId}/permissions/{roleName}",
                HttpMethod.DELETE,
                null,
               _params,
                cancellationToken
               );
        }

        /// <summary>
        /// Asynchronously unassign rolePermissions to user.
        /// </summary>
        [EmitterInfo("Href", "/api/auth/users/{userId}/permissions/{roleName}")]
        [EmitterInfo("Operation", "Delete")]
		public async System.Threading.Tasks.Task UnassignedRolePermissionFromUserAsync(
            String roleName)
		{
            // As in the overload above, a null or empty roleName faults the returned Task instead
            // of throwing at the call.
            if (null == roleName || string.Empty == roleName)
                throw new ArgumentException("Parameter cannot be null or empty.", "roleName");
            Params _params = new Params();
            AddTemplateArgument(_params, "userId", Id);
            AddTemplateArgument(_params, "roleName", roleName);
            // Overload without a token; the same DELETE as the other two.
            await
            ExchangeAsync(
                "./api/auth/users/{userId}/permissions/{roleName}",
                HttpMethod.DELETE,
                null,
               _params
               );
		}
	}
}
