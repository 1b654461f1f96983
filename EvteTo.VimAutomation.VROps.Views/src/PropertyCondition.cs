/*
 * Holds the fields shared by property-based conditions: an operator, key, setting value, target
 * key, threshold type and AnyAttr1. It maps them to and from the propertyCondition schema type.
 * Being abstract, it defines no ToSchemaObject here. A subclass such as NumericPropertyCondition
 * creates its own schema object and calls this class's PopulateSchemaObject through base.
 */
namespace EvteTo.VimAutomation.VROps.Views {
    using EvteTo.VimAutomation.VROps.Schema;
   
    using Spring.Rest.Client;
    using System.Xml;
    /// <summary>
    /// base class for conditions which include a property
    /// </summary>
    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.propertyCondition))]
    public abstract class PropertyCondition : Condition  
    {
        public PropertyCondition(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.propertyCondition schemaObject) : base(client, schemaObject) {
            // This call binds to this class's non-virtual overload, so a subclass's own populate
            // method does not run here. Subclasses call their own after this constructor returns.
            PopulateFromSchemaObject(schemaObject);
        }

        public PropertyCondition() {}

        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.propertyCondition schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
          	Operator = schemaObject.@operator;
         	Key = schemaObject.key;
         	SettingValue = schemaObject.settingValue;
         	TargetKey = schemaObject.targetKey;
         	ThresholdType = schemaObject.thresholdType;
		    AnyAttr1 = schemaObject.AnyAttr1;
        }

        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.propertyCondition schemaObject) {
            base.PopulateSchemaObject(schemaObject);
          	schemaObject.@operator = Operator;
          	schemaObject.key = Key;
          	schemaObject.settingValue = SettingValue;
          	schemaObject.targetKey = TargetKey;
          	schemaObject.thresholdType = ThresholdType;
            
          	schemaObject.AnyAttr1 = AnyAttr1;
        }
      	public string Operator { get; set; }

      	public string Key { get; set; }

      	public string SettingValue { get; set; }

      	public string TargetKey { get; set; }

      	public string ThresholdType { get; set; }

        public XmlAttribute[] AnyAttr1 { get; set; }
    }
}
