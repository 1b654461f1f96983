/*
 * Converts one resource's statistic between schema and view form. ResourceId and the XML extension
 * arrays are copied directly, while the single stat becomes a Stat view and each link a LinkTag
 * view, both given this view's Client. ToSchemaObject runs the opposite conversions into a new
 * resourceStat.
 */
using LocalSchema = EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
    [LocalSchema.SchemaType(typeof(LocalSchema.resourceStat))]
    public class ResourceStat : ViewBase
    {
        public ResourceStat(IRestOperations client, LocalSchema.resourceStat schemaObject) : base(client) { PopulateFromSchemaObject(schemaObject); }
        public ResourceStat() { }
        protected void PopulateFromSchemaObject(LocalSchema.resourceStat schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            ResourceId = schemaObject.resourceId;
            // Stat is one nested object, so it goes through FromSchemaObject directly instead of
            // ConvertArray.
            Stat = ViewBase.FromSchemaObject<Stat>(Client, schemaObject.stat);
            Links = ViewBase.ConvertArray(schemaObject.links, (x) => ViewBase.FromSchemaObject<LinkTag>(Client, x));
            // Any and AnyAttr keep the same array instances as the schema object, so changing
            // their elements affects both.
            Any = schemaObject.Any;
            AnyAttr = schemaObject.AnyAttr;
        }
        protected void PopulateSchemaObject(LocalSchema.resourceStat schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.resourceId = ResourceId;
            schemaObject.stat = ViewBase.ToSchemaObject<LocalSchema.stat>(Stat);
            schemaObject.links = ViewBase.ConvertArray(Links, ViewBase.ToSchemaObject<LocalSchema.linkTag>);
            schemaObject.Any = Any;
            schemaObject.AnyAttr = AnyAttr;
        }
        protected override object ToSchemaObject()
        {
            var schemaObject = new LocalSchema.resourceStat();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        public string ResourceId { get; set; }
        public Stat Stat { get; set; }
        public LinkTag[] Links { get; set; }
        public System.Xml.XmlElement[] Any { get; set; }
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
}
