using System.Xml;
using Spring.Rest;
using Spring.Rest.Client;
using Spring.Http;
using Spring.Http.Converters.Xml;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views {
    /// <summary>
    /// The authentication source type represent a type of an authentication source in managed by vRealize Operations.
    /// </summary>
    [SchemaType(typeof(Schema.authSourceType))]
    public class AuthSourceType : ViewBase {
        
        /// <summary>
        /// Describes one kind of authentication source and lists the properties a source of that
        /// kind accepts.
        /// </summary>
        public AuthSourceType(IRestOperations client, Schema.authSourceType schemaObject) 
            : base(client) {
            PopulateFromSchemaObject(schemaObject);
        }

        public AuthSourceType() { }

        /// <summary>
        /// Copies the wire fields. The properties and links become views bound to this client.
        /// </summary>
        protected void PopulateFromSchemaObject(Schema.authSourceType schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            this.Name = schemaObject.name;
            this.Description = schemaObject.description;
			this.Links = ViewBase.ConvertArray(schemaObject.links, x => ViewBase.FromSchemaObject<LinkTag>(this.Client, x));
            // Unknown XML content is kept unchanged so that a round trip does not drop it.
            this.Any = schemaObject.Any;
			this.Properties = ViewBase.ConvertArray(schemaObject.properties, x => ViewBase.FromSchemaObject<AuthSourceTypeProperty>(this.Client, x));
            this.Id = schemaObject.id;
            this.AnyAttr = schemaObject.AnyAttr;
        }

        /// <summary>
        /// Mirror of PopulateFromSchemaObject. Both must list the same fields so the conversion
        /// loses nothing.
        /// </summary>
        protected void PopulateSchemaObject(Schema.authSourceType schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.name = this.Name;
            schemaObject.description = this.Description;
            schemaObject.links = ViewBase.ConvertArray(this.Links, ViewBase.ToSchemaObject<Schema.linkTag>);
            schemaObject.Any = this.Any;
            schemaObject.properties = ViewBase.ConvertArray(this.Properties, ViewBase.ToSchemaObject<Schema.authSourceTypeProperty>);
            schemaObject.id = this.Id;
            schemaObject.AnyAttr = this.AnyAttr;
        }

        /// <summary>
        /// Returns a new wire object each time, built from the current property values.
        /// </summary>
        protected override object ToSchemaObject() {
            var schemaObject = new Schema.authSourceType();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        
        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the Description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets an array of <see cref="Views.LinkTag" />.
        /// </summary>
        public LinkTag[] Links { get; set; }

        /// <summary>
        /// Gets or sets an array of XmlElement.
        /// </summary>
        public XmlElement[] Any { get; set; }

        /// <summary>
        /// Gets or sets an array of <see cref="Views.AuthSourceTypeProperty" />.
        /// </summary>
        public AuthSourceTypeProperty[] Properties { get; set; }

        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets an array of XmlAttribute.
        /// </summary>
        public XmlAttribute[] AnyAttr { get; set; }
        
    }
}
