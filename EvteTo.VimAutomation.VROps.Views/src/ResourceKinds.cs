/*
 * Converts a page of resource kinds between schema and view form. Reading turns pageInfo, each
 * link and each resourcekind entry into views through ViewBase helpers, handing each one this
 * view's Client. Writing turns those views back into schema objects with ViewBase.ToSchemaObject,
 * while AdapterKind is copied as a plain string. ToSchemaObject always returns a newly created
 * schema object.
 */
using LocalSchema = EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
    [LocalSchema.SchemaType(typeof(LocalSchema.resourceKinds))]
    public class ResourceKinds : ViewBase
    {
        public ResourceKinds(IRestOperations client, LocalSchema.resourceKinds schemaObject) : base(client) { PopulateFromSchemaObject(schemaObject); }
        public ResourceKinds() { }
        protected void PopulateFromSchemaObject(LocalSchema.resourceKinds schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            PageInfo = ViewBase.FromSchemaObject<PageInfo>(Client, schemaObject.pageInfo);
            // Each link entry goes through the lambda so that the nested LinkTag view receives the
            // same Client as this list.
            Links = ViewBase.ConvertArray(schemaObject.links, (x) => ViewBase.FromSchemaObject<LinkTag>(Client, x));
            AdapterKind = schemaObject.adapterKind;
            Resourcekind = ViewBase.ConvertArray(schemaObject.resourcekind, (x) => ViewBase.FromSchemaObject<ResourceKind>(Client, x));
        }
        protected void PopulateSchemaObject(LocalSchema.resourceKinds schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.pageInfo = ViewBase.ToSchemaObject<LocalSchema.pageInfo>(PageInfo);
            // The generic helper is passed as a method group, typed to the schema element that the
            // target array needs.
            schemaObject.links = ViewBase.ConvertArray(Links, ViewBase.ToSchemaObject<LocalSchema.linkTag>);
            schemaObject.adapterKind = AdapterKind;
            schemaObject.resourcekind = ViewBase.ConvertArray(Resourcekind, ViewBase.ToSchemaObject<LocalSchema.resourceKind>);
        }
        protected override object ToSchemaObject()
        {
            var schemaObject = new LocalSchema.resourceKinds();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        public PageInfo PageInfo { get; set; }
        public LinkTag[] Links { get; set; }
        public string AdapterKind { get; set; }
        public ResourceKind[] Resourcekind { get; set; }
    }
}
