namespace EvteTo.VimAutomation.VROps.Views
{
    using System.Linq;
    using EvteTo.VimAutomation.VROps.Schema;
    using Spring.Http;
    using Spring.Rest.Client;

    /// <summary>Alert definitions are predefined for use in EvteTo vRealize Operations. You can create alert definitions with the REST API.</summary>
    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.alertDefinitions))]
    public class AlertDefinitions : ViewBase
    {
        /// <summary>
        /// Create a view object from a schema object.
        /// </summary>
        /// <param name="client">RestOperations instance to use to retrieve linked resources.</param>
        /// <param name="schemaObject">Schema object that contains the data for this view</param>
        public AlertDefinitions(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.alertDefinitions schemaObject) : base(client)
        {
            // This is one page of definitions along with its paging data and links, not
            // necessarily the full set.
            PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Create a view object with default property values.
        /// </summary>
        public AlertDefinitions() { }

        /// <summary>
        /// Populate view properties from a schema object.
        /// </summary>
        /// <param name="schemaObject">Schema object for this view to use as source.</param>
        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertDefinitions schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            // PageInfo is wrapped with the same Client, so links taken from it resolve against the
            // same server.
            PageInfo = FromSchemaObject<PageInfo>(Client, schemaObject.pageInfo);
            Links = ConvertArray<EvteTo.VimAutomation.VROps.Schema.linkTag, LinkTag>(schemaObject.links, x => FromSchemaObject<LinkTag>(Client, x));
            // Each definition in the page becomes a full AlertDefinition view that can delete or
            // update itself.
            Alertdefinition = ConvertArray<EvteTo.VimAutomation.VROps.Schema.alertDefinition, AlertDefinition>(schemaObject.alertdefinition, x => FromSchemaObject<AlertDefinition>(Client, x));
        }

        /// <summary>
        /// Populate a schema object from view properties.
        /// </summary>
        /// <param name="schemaObject">Schema object for this view to update.</param>
        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertDefinitions schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.pageInfo = ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.pageInfo>(PageInfo);
            schemaObject.links = ConvertArray<LinkTag, EvteTo.VimAutomation.VROps.Schema.linkTag>(Links, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.linkTag>);
            // Converting back rebuilds every definition through its own ToSchemaObject, in the
            // same order as the array.
            schemaObject.alertdefinition = ConvertArray<AlertDefinition, EvteTo.VimAutomation.VROps.Schema.alertDefinition>(Alertdefinition, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.alertDefinition>);
        }

        protected override object ToSchemaObject()
        {
            EvteTo.VimAutomation.VROps.Schema.alertDefinitions schemaObject = new EvteTo.VimAutomation.VROps.Schema.alertDefinitions();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        public PageInfo PageInfo { get; set; }
        public LinkTag[] Links { get; set; }
        public AlertDefinition[] Alertdefinition { get; set; }
    }
}
