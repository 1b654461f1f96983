using System.Xml;
using Spring.Rest;
using Spring.Rest.Client;
using Spring.Http;
using Spring.Http.Converters.Xml;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views {
    /// <summary>
    /// Auth Sources.
    /// </summary>
    [SchemaType(typeof(Schema.authSource))]
    public partial class AuthSource : ViewBase {
        
        /// <summary>
        /// Builds a view bound to a client from a wire object. The client is kept so that the
        /// nested views and the update and delete calls can use it.
        /// </summary>
        public AuthSource(IRestOperations client, Schema.authSource schemaObject) 
            : base(client) {
            PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Parameterless form, for callers that fill the properties themselves before calling
        /// update.
        /// </summary>
        public AuthSource() { }

        /// <summary>
        /// Copies every wire field onto this view. The base class copies its own part first.
        /// </summary>
        protected void PopulateFromSchemaObject(Schema.authSource schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            this.Id = schemaObject.id;
            this.Name = schemaObject.name;
			// The nested type and the arrays get views bound to this same client, so calls made
			// from them reach the same server.
			this.SourceType = ViewBase.FromSchemaObject<AuthSourceType>(this.Client, schemaObject.sourceType);
			this.Links = ViewBase.ConvertArray(schemaObject.links, x => ViewBase.FromSchemaObject<LinkTag>(this.Client, x));
            // Unknown XML elements and attributes are kept as they are, so they go back out
            // unchanged on the next update.
            this.Any = schemaObject.Any;
			this.Namevalue = ViewBase.ConvertArray(schemaObject.namevalue, x => ViewBase.FromSchemaObject<Namevalue>(this.Client, x));
			this.Certificates = ViewBase.ConvertArray(schemaObject.certificates, x => ViewBase.FromSchemaObject<Certificate>(this.Client, x));
            this.Created = schemaObject.created;
            this.LastModified = schemaObject.lastModified;
            this.AnyAttr = schemaObject.AnyAttr;
        }

        /// <summary>
        /// Exact inverse of PopulateFromSchemaObject. A field added to one must also be added to
        /// the other, or it is lost on the round trip.
        /// </summary>
        protected void PopulateSchemaObject(Schema.authSource schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.id = this.Id;
            schemaObject.name = this.Name;
			schemaObject.sourceType = ViewBase.ToSchemaObject<Schema.authSourceType>(this.SourceType);
            schemaObject.links = ViewBase.ConvertArray(this.Links, ViewBase.ToSchemaObject<Schema.linkTag>);
            schemaObject.Any = this.Any;
            schemaObject.namevalue = ViewBase.ConvertArray(this.Namevalue, ViewBase.ToSchemaObject<Schema.namevalue>);
            schemaObject.certificates = ViewBase.ConvertArray(this.Certificates, ViewBase.ToSchemaObject<Schema.certificate>);
            schemaObject.created = this.Created;
            schemaObject.lastModified = this.LastModified;
            schemaObject.AnyAttr = this.AnyAttr;
        }

        /// <summary>
        /// Builds a fresh wire object on each call. The update methods send this object.
        /// </summary>
        protected override object ToSchemaObject() {
            var schemaObject = new Schema.authSource();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        
        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets an instance of <see cref="Views.AuthSourceType" />.
        /// </summary>
        public AuthSourceType SourceType { get; set; }

        /// <summary>
        /// Gets or sets an array of <see cref="Views.LinkTag" />.
        /// </summary>
        public LinkTag[] Links { get; set; }

        /// <summary>
        /// Gets or sets an array of XmlElement.
        /// </summary>
        public XmlElement[] Any { get; set; }

        /// <summary>
        /// Gets or sets an array of <see cref="Views.Namevalue" />.
        /// </summary>
        public Namevalue[] Namevalue { get; set; }

        /// <summary>
        /// Gets or sets an array of <see cref="Views.Certificate" />.
        /// </summary>
        public Certificate[] Certificates { get; set; }

        /// <summary>
        /// Gets or sets the Created.
        /// </summary>
        public long Created { get; set; }

        /// <summary>
        /// Gets or sets the LastModified.
        /// </summary>
        public long LastModified { get; set; }

        /// <summary>
        /// Gets or sets an array of XmlAttribute.
        /// </summary>
        public XmlAttribute[] AnyAttr { get; set; }
        
    }
}
