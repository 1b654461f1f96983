/*
 * Holds a name condition, made of an expected name and a comparison operator, and copies it
 * between view and schema form together with the XML extension arrays Any and AnyAttr.
 */
using LocalSchema = EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
    [LocalSchema.SchemaType(typeof(LocalSchema.resourcenamecondition))]
    public class Resourcenamecondition : ViewBase
    {
        public Resourcenamecondition(IRestOperations client, LocalSchema.resourcenamecondition schemaObject) : base(client) { PopulateFromSchemaObject(schemaObject); }
        public Resourcenamecondition() { }
        protected void PopulateFromSchemaObject(LocalSchema.resourcenamecondition schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            ExpectedName = schemaObject.expectedName;
            // CompareOperator is carried as a plain string and is not parsed or checked here, so
            // an unrecognised operator passes through unchanged.
            CompareOperator = schemaObject.compareOperator;
            Any = schemaObject.Any;
            AnyAttr = schemaObject.AnyAttr;
        }
        protected void PopulateSchemaObject(LocalSchema.resourcenamecondition schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.expectedName = ExpectedName;
            schemaObject.compareOperator = CompareOperator;
            schemaObject.Any = Any;
            schemaObject.AnyAttr = AnyAttr;
        }
        /// <summary>
        /// Each call builds a new resourcenamecondition, so edits to the returned object do not
        /// flow back into this view, except through the shared Any and AnyAttr arrays.
        /// </summary>
        protected override object ToSchemaObject()
        {
            var schemaObject = new LocalSchema.resourcenamecondition();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        public string ExpectedName { get; set; }
        public string CompareOperator { get; set; }
        public System.Xml.XmlElement[] Any { get; set; }
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
}
