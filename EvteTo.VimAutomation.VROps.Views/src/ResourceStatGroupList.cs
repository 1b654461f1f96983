/*
 * Holds a list of ResourceStatGroup views along with GroupBy and SortOrder strings, and converts
 * it between view and schema form. GroupBy and SortOrder are copied verbatim. Each group is
 * converted through ViewBase helpers and receives this list's Client when read.
 */
using LocalSchema = EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
    [LocalSchema.SchemaType(typeof(LocalSchema.resourceStatGroupList))]
    public class ResourceStatGroupList : ViewBase
    {
        public ResourceStatGroupList(IRestOperations client, LocalSchema.resourceStatGroupList schemaObject) : base(client) { PopulateFromSchemaObject(schemaObject); }
        public ResourceStatGroupList() { }
        protected void PopulateFromSchemaObject(LocalSchema.resourceStatGroupList schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            GroupBy = schemaObject.groupBy;
            // SortOrder is kept as the schema's raw string. Nothing here checks or applies it, so
            // ResourceStatGroups stays in whatever order the converted array holds.
            SortOrder = schemaObject.sortOrder;
            ResourceStatGroups = ViewBase.ConvertArray(schemaObject.resourceStatGroups, (x) => ViewBase.FromSchemaObject<ResourceStatGroup>(Client, x));
        }
        protected void PopulateSchemaObject(LocalSchema.resourceStatGroupList schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.groupBy = GroupBy;
            schemaObject.sortOrder = SortOrder;
            schemaObject.resourceStatGroups = ViewBase.ConvertArray(ResourceStatGroups, ViewBase.ToSchemaObject<LocalSchema.resourceStatGroup>);
        }
        protected override object ToSchemaObject()
        {
            var schemaObject = new LocalSchema.resourceStatGroupList();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        public string GroupBy { get; set; }
        public string SortOrder { get; set; }
        public ResourceStatGroup[] ResourceStatGroups { get; set; }
    }
}
