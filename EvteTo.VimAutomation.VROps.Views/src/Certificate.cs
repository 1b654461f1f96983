/*
 * Maps an authentication source's certificate, a thumbprint and a details string, to and from
 * Schema.certificate. AuthSource converts its Certificates array through this type when reading
 * and writing.
 */
using Spring.Rest;
using Spring.Rest.Client;
using Spring.Http;
using Spring.Http.Converters.Xml;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views {
    /// <summary>
    /// This type contains certificate related details of an authentication source.
    /// </summary>
    [SchemaType(typeof(Schema.certificate))]
    public class Certificate : ViewBase {
        
        /// <summary>
        /// Fields are copied from the schema object when the view is built, so reassigning that
        /// object's fields afterwards does not change this view.
        /// </summary>
        public Certificate(IRestOperations client, Schema.certificate schemaObject) 
            : base(client) {
            PopulateFromSchemaObject(schemaObject);
        }

        public Certificate() { }

        protected void PopulateFromSchemaObject(Schema.certificate schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            this.Thumbprint = schemaObject.thumbprint;
            this.CertificateDetails = schemaObject.certificateDetails;
        }

        protected void PopulateSchemaObject(Schema.certificate schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.thumbprint = this.Thumbprint;
            schemaObject.certificateDetails = this.CertificateDetails;
        }

        /// <summary>
        /// Creates a new Schema.certificate on each call, so it carries the current Thumbprint and
        /// CertificateDetails rather than the values from construction.
        /// </summary>
        protected override object ToSchemaObject() {
            var schemaObject = new Schema.certificate();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        
        /// <summary>
        /// Gets or sets the Thumbprint.
        /// </summary>
        public string Thumbprint { get; set; }

        /// <summary>
        /// Gets or sets the CertificateDetails.
        /// </summary>
        public string CertificateDetails { get; set; }
        
    }
}
