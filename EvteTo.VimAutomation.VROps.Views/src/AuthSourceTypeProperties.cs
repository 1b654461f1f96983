using Spring.Rest;
using Spring.Rest.Client;
using Spring.Http;
using Spring.Http.Converters.Xml;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views {
    /// <summary>
    /// Describes the properties of an authentication source type. A property defines a piece of data which needs to be set for an authentication source of a specific type.
    /// </summary>
    [SchemaType(typeof(Schema.authSourceTypeProperties))]
    public class AuthSourceTypeProperties : ViewBase {
        
        /// <summary>
        /// A list wrapper around AuthSourceTypeProperty, used where the server returns the
        /// properties on their own.
        /// </summary>
        public AuthSourceTypeProperties(IRestOperations client, Schema.authSourceTypeProperties schemaObject) 
            : base(client) {
            PopulateFromSchemaObject(schemaObject);
        }

        public AuthSourceTypeProperties() { }

        /// <summary>
        /// Each wire entry becomes a view bound to this client, keeping the server's order.
        /// </summary>
        protected void PopulateFromSchemaObject(Schema.authSourceTypeProperties schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
			this.Property = ViewBase.ConvertArray(schemaObject.property, x => ViewBase.FromSchemaObject<AuthSourceTypeProperty>(this.Client, x));
        }

        /// <summary>
        /// Converts the views back in the same order for sending.
        /// </summary>
        protected void PopulateSchemaObject(Schema.authSourceTypeProperties schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.property = ViewBase.ConvertArray(this.Property, ViewBase.ToSchemaObject<Schema.authSourceTypeProperty>);
        }

        protected override object ToSchemaObject() {
            var schemaObject = new Schema.authSourceTypeProperties();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        
        /// <summary>
        /// Gets or sets an array of <see cref="Views.AuthSourceTypeProperty" />.
        /// </summary>
        public AuthSourceTypeProperty[] Property { get; set; }
        
    }
}
