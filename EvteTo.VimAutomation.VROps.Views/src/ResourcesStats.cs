/*
 * Wraps an array of ResourceStats views held in the statsofresource field. It converts that array
 * between view and schema form with one ViewBase.ConvertArray call in each direction, after the
 * base step.
 */
using LocalSchema = EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
    [LocalSchema.SchemaType(typeof(LocalSchema.resourcesStats))]
    public class ResourcesStats : ViewBase
    {
        public ResourcesStats(IRestOperations client, LocalSchema.resourcesStats schemaObject) : base(client) { PopulateFromSchemaObject(schemaObject); }
        public ResourcesStats() { }
        protected void PopulateFromSchemaObject(LocalSchema.resourcesStats schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            // Each entry is read into a ResourceStats view with this object's Client and written
            // back as a resourceStats schema object, so the element types in the two directions
            // must stay matched.
            Statsofresource = ViewBase.ConvertArray(schemaObject.statsofresource, (x) => ViewBase.FromSchemaObject<ResourceStats>(Client, x));
        }
        protected void PopulateSchemaObject(LocalSchema.resourcesStats schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.statsofresource = ViewBase.ConvertArray(Statsofresource, ViewBase.ToSchemaObject<LocalSchema.resourceStats>);
        }
        protected override object ToSchemaObject()
        {
            var schemaObject = new LocalSchema.resourcesStats();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        public ResourceStats[] Statsofresource { get; set; }
    }
}
