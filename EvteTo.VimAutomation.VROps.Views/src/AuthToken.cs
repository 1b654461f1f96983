using System;
using System.Xml;
using Spring.Rest;
using Spring.Rest.Client;
using Spring.Http;
using Spring.Http.Converters.Xml;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views {
    /// <summary>
    /// Represents an authenticated token.
    /// </summary>
    [SchemaType(typeof(Schema.authToken))]
    public class AuthToken : ViewBase {
        
        /// <summary>
        /// Holds a sign-in token as the server returns it, together with its validity, expiry and
        /// roles.
        /// </summary>
        public AuthToken(IRestOperations client, Schema.authToken schemaObject) 
            : base(client) {
            PopulateFromSchemaObject(schemaObject);
        }

        public AuthToken() { }

        /// <summary>
        /// ExpiresAt stays text exactly as received and is not parsed. Validity is a long, so a
        /// missing value reads as 0.
        /// </summary>
        protected void PopulateFromSchemaObject(Schema.authToken schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            this.Token = schemaObject.token;
            this.Validity = schemaObject.validity;
            this.ExpiresAt = schemaObject.expiresAt;
            // The roles array is passed over as the same array reference, not a copy, so changing
            // one side changes the other.
            this.Roles = schemaObject.roles;
            this.Any = schemaObject.Any;
            this.AnyAttr = schemaObject.AnyAttr;
        }

        /// <summary>
        /// Mirror of the copy above, used when a token is sent back out.
        /// </summary>
        protected void PopulateSchemaObject(Schema.authToken schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.token = this.Token;
            schemaObject.validity = this.Validity;
            schemaObject.expiresAt = this.ExpiresAt;
            schemaObject.roles = this.Roles;
            schemaObject.Any = this.Any;
            schemaObject.AnyAttr = this.AnyAttr;
        }

        /// <summary>
        /// A new wire object is built on each call.
        /// </summary>
        protected override object ToSchemaObject() {
            var schemaObject = new Schema.authToken();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        
        /// <summary>
        /// Gets or sets the Token.
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// Gets or sets the Validity.
        /// </summary>
        public long Validity { get; set; }

        /// <summary>
        /// Gets or sets the ExpiresAt.
        /// </summary>
        public string ExpiresAt { get; set; }

        /// <summary>
        /// Gets or sets an array of String.
        /// </summary>
        public string[] Roles { get; set; }

        /// <summary>
        /// Gets or sets an array of XmlElement.
        /// </summary>
        public XmlElement[] Any { get; set; }

        /// <summary>
        /// Gets or sets an array of XmlAttribute.
        /// </summary>
        public XmlAttribute[] AnyAttr { get; set; }
        
    }
}
