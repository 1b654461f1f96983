/*
 * Wraps the list of authentication source types. The constructor turns the schema list into
 * AuthSourceType views one element at a time, and ToSchemaObject reverses the mapping into a new
 * Schema.authSourceTypes.
 */
using Spring.Rest;
using Spring.Rest.Client;
using Spring.Http;
using Spring.Http.Converters.Xml;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views {
    /// <summary>
    /// Represents the list of authentication source types in vRealize Operations.
    /// </summary>
    [SchemaType(typeof(Schema.authSourceTypes))]
    public class AuthSourceTypes : ViewBase {
        
        public AuthSourceTypes(IRestOperations client, Schema.authSourceTypes schemaObject) 
            : base(client) {
            PopulateFromSchemaObject(schemaObject);
        }

        public AuthSourceTypes() { }

        protected void PopulateFromSchemaObject(Schema.authSourceTypes schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
			// Each nested AuthSourceType is given this.Client, so it uses the same REST client as
			// the list that holds it.
			this.Authsourcetype = ViewBase.ConvertArray(schemaObject.authsourcetype, x => ViewBase.FromSchemaObject<AuthSourceType>(this.Client, x));
        }

        protected void PopulateSchemaObject(Schema.authSourceTypes schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.authsourcetype = ViewBase.ConvertArray(this.Authsourcetype, ViewBase.ToSchemaObject<Schema.authSourceType>);
        }

        /// <summary>
        /// Builds a fresh schema list from the current properties on every call, so changes made to
        /// Authsourcetype after loading are what gets written.
        /// </summary>
        protected override object ToSchemaObject() {
            var schemaObject = new Schema.authSourceTypes();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        
        /// <summary>
        /// Gets or sets an array of <see cref="Views.AuthSourceType" />.
        /// </summary>
        public AuthSourceType[] Authsourcetype { get; set; }
        
    }
}
