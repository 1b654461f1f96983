/*
 * Wraps a list of endpoints and converts it between Schema.endpoints and an array of Endpoint
 * views. Reading wraps each schema element with the container's Client, and writing turns each
 * view back through ViewBase.ToSchemaObject.
 */
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using Spring.Rest.Client;
using Spring.Http;
using System.Net.Security;
using Annotations = EvteTo.VimAutomation.VROps.Schema.Annotations;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
    #region Endpoints
    [SchemaType(typeof(Schema.endpoints))]
    public class  Endpoints : ViewBase{
        
        public Endpoints(IRestOperations client, Schema.endpoints schemaObject) : 
                base(client) {
            this.PopulateFromSchemaObject(schemaObject);
        }
        
        public Endpoints() : 
                base() {
        }
        
        protected void PopulateFromSchemaObject(Schema.endpoints schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            // Inside the type arguments, Endpoint names the view type, not the property of the
            // same name. The lowercase endpoint is the schema type reached through the Schema
            // using directive.
            this.Endpoint = ViewBase.ConvertArray<endpoint, Endpoint>(schemaObject.endpoint, (x => ViewBase.FromSchemaObject<Endpoint>(this.Client, x)));
        }
        
        protected void PopulateSchemaObject(Schema.endpoints schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.endpoint = ViewBase.ConvertArray<Endpoint, endpoint>(this.Endpoint, ViewBase.ToSchemaObject<endpoint>);
        }

        protected override object ToSchemaObject() {
            Schema.endpoints schemaObject = new  Schema.endpoints();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        /// <summary>
        /// The property and its element type share the name Endpoint, which C# allows here because
        /// the property's type carries that name.
        /// </summary>
        public Endpoint[] Endpoint { get; set; }
    }
    #endregion
}
