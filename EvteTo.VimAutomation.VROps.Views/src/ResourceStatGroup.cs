/*
 * Groups ResourceStat views under one GroupKey string and converts the group both ways between
 * view and schema form. Reading turns each resourceStats and links entry into a view that receives
 * this group's Client. Writing converts them back with ViewBase.ToSchemaObject. Any and AnyAttr
 * are assigned directly in both directions.
 */
using LocalSchema = EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
    [LocalSchema.SchemaType(typeof(LocalSchema.resourceStatGroup))]
    public class ResourceStatGroup : ViewBase
    {
        public ResourceStatGroup(IRestOperations client, LocalSchema.resourceStatGroup schemaObject) : base(client) { PopulateFromSchemaObject(schemaObject); }
        public ResourceStatGroup() { }
        protected void PopulateFromSchemaObject(LocalSchema.resourceStatGroup schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            GroupKey = schemaObject.groupKey;
            // Nested ResourceStat views are built from the resourceStats entries with this group's
            // Client, so one group holds the stats of several resources under a single key.
            ResourceStats = ViewBase.ConvertArray(schemaObject.resourceStats, (x) => ViewBase.FromSchemaObject<ResourceStat>(Client, x));
            Links = ViewBase.ConvertArray(schemaObject.links, (x) => ViewBase.FromSchemaObject<LinkTag>(Client, x));
            Any = schemaObject.Any;
            AnyAttr = schemaObject.AnyAttr;
        }
        protected void PopulateSchemaObject(LocalSchema.resourceStatGroup schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.groupKey = GroupKey;
            // Writing converts ResourceStats back to resourceStat schema objects, the same element
            // type that is read above.
            schemaObject.resourceStats = ViewBase.ConvertArray(ResourceStats, ViewBase.ToSchemaObject<LocalSchema.resourceStat>);
            schemaObject.links = ViewBase.ConvertArray(Links, ViewBase.ToSchemaObject<LocalSchema.linkTag>);
            schemaObject.Any = Any;
            schemaObject.AnyAttr = AnyAttr;
        }
        protected override object ToSchemaObject()
        {
            var schemaObject = new LocalSchema.resourceStatGroup();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        public string GroupKey { get; set; }
        public ResourceStat[] ResourceStats { get; set; }
        public LinkTag[] Links { get; set; }
        public System.Xml.XmlElement[] Any { get; set; }
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
}
