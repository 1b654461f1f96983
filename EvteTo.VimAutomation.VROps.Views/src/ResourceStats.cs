/*
 * Wraps a resourceStats schema object as a view holding a resource id and an array of Stat views,
 * and converts in both directions. The client constructor copies data in through
 * PopulateFromSchemaObject, which turns each schema stat into a Stat view bound to the same
 * client. ToSchemaObject goes the other way: it builds a new resourceStats and converts each Stat
 * back.
 */
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
    [SchemaType(typeof(resourceStats))]
    public class ResourceStats : ViewBase
    {
        public ResourceStats(IRestOperations client, resourceStats schemaObject) : base(client)
        {
            PopulateFromSchemaObject(schemaObject);
            return;
        }
        public ResourceStats()
        {
            return;
        }
        protected void PopulateFromSchemaObject(resourceStats schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            this.ResourceId = schemaObject.resourceId;
            // The delegate reads this.Client when it runs, so every nested Stat view shares the
            // client this view was built with.
            this.Statlist = ViewBase.ConvertArray(schemaObject.statlist, delegate(stat x)
                {
                    return ViewBase.FromSchemaObject<Stat>(this.Client, x);
                }
                );
            return;
        }
        protected void PopulateSchemaObject(resourceStats schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.resourceId = this.ResourceId;
            schemaObject.statlist = ViewBase.ConvertArray(this.Statlist, new System.Converter<Stat, stat>(ViewBase.ToSchemaObject<stat>));
            return;
        }
        protected override object ToSchemaObject()
        {
            resourceStats schemaObject = new resourceStats();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        public string ResourceId { get; set; }
        public Stat[] Statlist { get; set; }
    }
}
