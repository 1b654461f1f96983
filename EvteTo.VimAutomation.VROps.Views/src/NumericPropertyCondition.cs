/*
 * Adds a numeric value to PropertyCondition and maps it to and from the numericPropertyCondition
 * schema type. The client constructor first runs the PropertyCondition constructor, which fills
 * the inherited fields. This class's own populate step then copies Value, its presence flag and
 * AnyAttr2.
 */
namespace EvteTo.VimAutomation.VROps.Views {
    using EvteTo.VimAutomation.VROps.Schema;
   
    using Spring.Rest.Client;
    using System.Xml;

    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.numericPropertyCondition))]
    public class NumericPropertyCondition : PropertyCondition  
    {
        public NumericPropertyCondition(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.numericPropertyCondition schemaObject) : base(client, schemaObject) {
            PopulateFromSchemaObject(schemaObject);
        }

        public NumericPropertyCondition() {}

        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.numericPropertyCondition schemaObject) {
            // The base constructor has already filled the inherited fields. This call assigns them
            // again from the same object, so those assignments must stay free of side effects.
            base.PopulateFromSchemaObject(schemaObject);
          	Value = schemaObject.value;
            ValueSpecified = schemaObject.valueSpecified;
		    AnyAttr2 = schemaObject.AnyAttr2;
        }

        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.numericPropertyCondition schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.value = Value;
            schemaObject.valueSpecified = ValueSpecified;
            
          	schemaObject.AnyAttr2 = AnyAttr2;
        }

        protected override object ToSchemaObject() {
            var schemaObject = new EvteTo.VimAutomation.VROps.Schema.numericPropertyCondition();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

      	public double Value { get; set; }

        public bool ValueSpecified { get; set; }

        public XmlAttribute[] AnyAttr2 { get; set; }
    }
}
