/*
 * Holds authentication sources as AuthSource views and converts them to and from
 * Schema.authSources in both directions.
 */
using Spring.Rest;
using Spring.Rest.Client;
using Spring.Http;
using Spring.Http.Converters.Xml;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views {
    /// <summary>
    /// Authentication sources.
    /// </summary>
    [SchemaType(typeof(Schema.authSources))]
    public class AuthSources : ViewBase {
        
        public AuthSources(IRestOperations client, Schema.authSources schemaObject) 
            : base(client) {
            PopulateFromSchemaObject(schemaObject);
        }

        public AuthSources() { }

        protected void PopulateFromSchemaObject(Schema.authSources schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
			// Passing this.Client to every element lets each AuthSource run its own
			// DeleteAuthSource or UpdateAuthSource calls through the same client.
			this.Authsource = ViewBase.ConvertArray(schemaObject.authsource, x => ViewBase.FromSchemaObject<AuthSource>(this.Client, x));
        }

        /// <summary>
        /// The base fields are written first, then the Authsource array is mapped back one element
        /// at a time to Schema.authSource.
        /// </summary>
        protected void PopulateSchemaObject(Schema.authSources schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.authsource = ViewBase.ConvertArray(this.Authsource, ViewBase.ToSchemaObject<Schema.authSource>);
        }

        protected override object ToSchemaObject() {
            var schemaObject = new Schema.authSources();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        
        /// <summary>
        /// Gets or sets an array of <see cref="Views.AuthSource" />.
        /// </summary>
        public AuthSource[] Authsource { get; set; }
        
    }
}
