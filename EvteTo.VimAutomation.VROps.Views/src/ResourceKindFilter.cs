/*
 * Maps a resource-kind filter between its schema form and a view object. The client constructor
 * copies every schema field into properties. ToSchemaObject goes the other way by building a fresh
 * schema object and filling it. Both directions run the base class step first, then copy
 * ResourceKind, AdapterKind and the Any/AnyAttr extension arrays.
 */
using LocalSchema = EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
    [LocalSchema.SchemaType(typeof(LocalSchema.resourceKindFilter))]
    public class ResourceKindFilter : ViewBase
    {
        public ResourceKindFilter(IRestOperations client, LocalSchema.resourceKindFilter schemaObject) : base(client) { PopulateFromSchemaObject(schemaObject); }
        public ResourceKindFilter() { }
        protected void PopulateFromSchemaObject(LocalSchema.resourceKindFilter schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            ResourceKind = schemaObject.resourceKind;
            AdapterKind = schemaObject.adapterKind;
            // Any and AnyAttr are arrays, so these assignments share the same array instances with
            // the schema object instead of copying their elements; changing an element through one
            // shows through the other.
            Any = schemaObject.Any;
            AnyAttr = schemaObject.AnyAttr;
        }
        protected void PopulateSchemaObject(LocalSchema.resourceKindFilter schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.resourceKind = ResourceKind;
            schemaObject.adapterKind = AdapterKind;
            schemaObject.Any = Any;
            schemaObject.AnyAttr = AnyAttr;
        }
        protected override object ToSchemaObject()
        {
            var schemaObject = new LocalSchema.resourceKindFilter();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        public string ResourceKind { get; set; }
        public string AdapterKind { get; set; }
        public System.Xml.XmlElement[] Any { get; set; }
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
}
