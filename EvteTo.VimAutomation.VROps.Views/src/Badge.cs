using System;
using Spring.Rest;
using Spring.Rest.Client;
using Spring.Http;
using Spring.Http.Converters.Xml;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views {
    /// <summary>
    /// A badge represents one of the five &quot;Object Health&quot; gauges of an object.
    /// </summary>
    [SchemaType(typeof(Schema.badge))]
    public class Badge : ViewBase {
        
        /// <summary>
        /// One health gauge of an object: a type, a colour and a numeric score.
        /// </summary>
        public Badge(IRestOperations client, Schema.badge schemaObject) 
            : base(client) {
            PopulateFromSchemaObject(schemaObject);
        }

        public Badge() { }

        /// <summary>
        /// Type and Color stay as plain text. Score is a double, so a missing value reads as 0.
        /// </summary>
        protected void PopulateFromSchemaObject(Schema.badge schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            this.Type = schemaObject.type;
            this.Color = schemaObject.color;
            this.Score = schemaObject.score;
        }

        /// <summary>
        /// Mirror of the copy above. Both must list the same fields.
        /// </summary>
        protected void PopulateSchemaObject(Schema.badge schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.type = this.Type;
            schemaObject.color = this.Color;
            schemaObject.score = this.Score;
        }

        protected override object ToSchemaObject() {
            var schemaObject = new Schema.badge();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        
        /// <summary>
        /// Gets or sets the Type.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the Color.
        /// </summary>
        public string Color { get; set; }

        /// <summary>
        /// Gets or sets the Score.
        /// </summary>
        public double Score { get; set; }
        
    }
}
