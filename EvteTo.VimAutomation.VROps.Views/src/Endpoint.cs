/*
 * Holds a single endpoint string and copies it between the view and Schema.endpoint in both
 * directions, after the base class handles its own fields. ToSchemaObject builds a new schema
 * object each time it is called.
 */
using System;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using Spring.Rest.Client;
using Spring.Http;
using System.Net.Security;
using Annotations = EvteTo.VimAutomation.VROps.Schema.Annotations;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
    #region Endpoint
    [SchemaType(typeof(Schema.endpoint))]
    public class  Endpoint : ViewBase{
        
        public Endpoint(IRestOperations client, Schema.endpoint schemaObject) : 
                base(client) {
            this.PopulateFromSchemaObject(schemaObject);
        }
        
        public Endpoint() : 
                base() {
        }
        
        protected void PopulateFromSchemaObject(Schema.endpoint schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            this.Endpoint1 = schemaObject.endpoint1;
        }
        
        protected void PopulateSchemaObject(Schema.endpoint schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.endpoint1 = this.Endpoint1;
        }
        
        protected override object ToSchemaObject() {
            Schema.endpoint schemaObject = new  Schema.endpoint();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        /// <summary>
        /// In C# a member of Endpoint cannot itself be named Endpoint. The value is held as
        /// Endpoint1, matching the schema field endpoint1.
        /// </summary>
        public String Endpoint1 { get; set; }
    }
    #endregion
}
