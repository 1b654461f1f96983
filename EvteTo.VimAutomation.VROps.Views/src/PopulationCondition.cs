/*
 * Maps a populationCondition schema object to a view that adds an operator, a population relation,
 * an aggregation type, a numeric value with its presence flag, a symptom reference and AnyAttr1.
 * The client constructor passes the same object to the Condition constructor and then fills this
 * class's fields. ToSchemaObject builds a fresh populationCondition and fills it through
 * PopulateSchemaObject.
 */
namespace EvteTo.VimAutomation.VROps.Views {
    using EvteTo.VimAutomation.VROps.Schema;
   
    using Spring.Rest.Client;
    using System.Xml;

    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.populationCondition))]
    public class PopulationCondition : Condition  
    {
        public PopulationCondition(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.populationCondition schemaObject) : base(client, schemaObject) {
            PopulateFromSchemaObject(schemaObject);
        }

        public PopulationCondition() {}

        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.populationCondition schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
          	// The schema member is written @operator because operator is a C# keyword and needs
          	// the @ prefix to be used as a name.
          	Operator = schemaObject.@operator;
         	PopulationRelation = schemaObject.populationRelation;
         	AggregationType = schemaObject.aggregationType;
          	Value = schemaObject.value;
            // Value is a double and cannot be null, so ValueSpecified is copied alongside it as
            // the separate marker of whether a value is present. Set both when building a request.
            ValueSpecified = schemaObject.valueSpecified;
		    SymptomReference = schemaObject.symptomReference;
		    AnyAttr1 = schemaObject.AnyAttr1;
        }

        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.populationCondition schemaObject) {
            base.PopulateSchemaObject(schemaObject);
          	schemaObject.@operator = Operator;
          	schemaObject.populationRelation = PopulationRelation;
          	schemaObject.aggregationType = AggregationType;
            schemaObject.value = Value;
            schemaObject.valueSpecified = ValueSpecified;
            
          	schemaObject.symptomReference = SymptomReference;
          	schemaObject.AnyAttr1 = AnyAttr1;
        }

        protected override object ToSchemaObject() {
            var schemaObject = new EvteTo.VimAutomation.VROps.Schema.populationCondition();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

      	public string Operator { get; set; }

      	public string PopulationRelation { get; set; }

      	public string AggregationType { get; set; }

      	public double Value { get; set; }

        public bool ValueSpecified { get; set; }

      	public string SymptomReference { get; set; }

        public XmlAttribute[] AnyAttr1 { get; set; }
    }
}
