/*
 * Maps a propertyContent schema object to a view carrying arrays of timestamps, numeric data and
 * string values, a stat key and extra XML, and back again. Every field is assigned directly, so
 * the arrays are shared between the view and the schema object rather than duplicated.
 * ToSchemaObject creates a new propertyContent on each call.
 */
namespace EvteTo.VimAutomation.VROps.Views {
    using EvteTo.VimAutomation.VROps.Schema;
   
    using Spring.Rest.Client;
    using System.Xml;

    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.propertyContent))]
    public class PropertyContent : ViewBase  
    {
        public PropertyContent(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.propertyContent schemaObject) : base(client) {
            PopulateFromSchemaObject(schemaObject);
        }

        public PropertyContent() {}

        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.propertyContent schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
          	// The long, double and string arrays remain the schema object's own instances, so a
          	// null array on the schema side stays null here.
          	Timestamps = schemaObject.timestamps;
         	Data = schemaObject.data;
         	Values = schemaObject.values;
		    Any = schemaObject.Any;
		    StatKey = schemaObject.statKey;
		    AnyAttr = schemaObject.AnyAttr;
        }

        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.propertyContent schemaObject) {
            base.PopulateSchemaObject(schemaObject);
          	schemaObject.timestamps = Timestamps;
          	schemaObject.data = Data;
          	schemaObject.values = Values;
            
            schemaObject.Any = Any;
            schemaObject.statKey = StatKey;
            schemaObject.AnyAttr = AnyAttr;
        }

        protected override object ToSchemaObject() {
            var schemaObject = new EvteTo.VimAutomation.VROps.Schema.propertyContent();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

      	public long[] Timestamps { get; set; }

      	public double[] Data { get; set; }

      	public string[] Values { get; set; }

        public XmlElement[] Any { get; set; }

        public string StatKey { get; set; }

        public XmlAttribute[] AnyAttr { get; set; }
    }
}
