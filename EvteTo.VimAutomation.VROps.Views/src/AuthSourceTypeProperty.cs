using Spring.Rest;
using Spring.Rest.Client;
using Spring.Http;
using Spring.Http.Converters.Xml;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views {
    /// <summary>
    /// Describes the properties of an authentication source type. A property defines a piece of data which needs to be set for an authentication source of a specific type.
    /// </summary>
    [SchemaType(typeof(Schema.authSourceTypeProperty))]
    public class AuthSourceTypeProperty : ViewBase {
        
        /// <summary>
        /// One setting that a source of a given type needs. It holds the name, the data type as
        /// text, and two flags.
        /// </summary>
        public AuthSourceTypeProperty(IRestOperations client, Schema.authSourceTypeProperty schemaObject) 
            : base(client) {
            PopulateFromSchemaObject(schemaObject);
        }

        public AuthSourceTypeProperty() { }

        /// <summary>
        /// Plain copy of scalar fields. Required and Modifiable are bools, so a missing value reads
        /// as false.
        /// </summary>
        protected void PopulateFromSchemaObject(Schema.authSourceTypeProperty schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            this.Name = schemaObject.name;
            this.DataType = schemaObject.dataType;
            this.Description = schemaObject.description;
            this.Required = schemaObject.required;
            this.Modifiable = schemaObject.modifiable;
        }

        /// <summary>
        /// Mirror of the copy above. Both directions must list the same fields.
        /// </summary>
        protected void PopulateSchemaObject(Schema.authSourceTypeProperty schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.name = this.Name;
            schemaObject.dataType = this.DataType;
            schemaObject.description = this.Description;
            schemaObject.required = this.Required;
            schemaObject.modifiable = this.Modifiable;
        }

        /// <summary>
        /// Builds a fresh wire object from the current values.
        /// </summary>
        protected override object ToSchemaObject() {
            var schemaObject = new Schema.authSourceTypeProperty();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        
        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the DataType.
        /// </summary>
        public string DataType { get; set; }

        /// <summary>
        /// Gets or sets the Description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the Required.
        /// </summary>
        public bool Required { get; set; }

        /// <summary>
        /// Gets or sets the Modifiable.
        /// </summary>
        public bool Modifiable { get; set; }
        
    }
}
