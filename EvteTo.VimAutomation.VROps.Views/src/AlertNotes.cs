namespace EvteTo.VimAutomation.VROps.Views
{
    using System.Linq;
    using EvteTo.VimAutomation.VROps.Schema;
    using Spring.Http;
    using Spring.Rest.Client;

    /// <summary>This class holds all the variable that are going to hold the notes.</summary>
    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.alertNotes))]
    public class AlertNotes : ViewBase
    {
        /// <summary>
        /// Create a view object from a schema object.
        /// </summary>
        /// <param name="client">RestOperations instance to use to retrieve linked resources.</param>
        /// <param name="schemaObject">Schema object that contains the data for this view</param>
        public AlertNotes(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.alertNotes schemaObject) : base(client)
        {
            // This is one page of notes together with its paging data and links.
            PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Create a view object with default property values.
        /// </summary>
        public AlertNotes() { }

        /// <summary>
        /// Populate view properties from a schema object.
        /// </summary>
        /// <param name="schemaObject">Schema object for this view to use as source.</param>
        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertNotes schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            // PageInfo and the links share this view's Client, so paging requests go to the same
            // server.
            PageInfo = FromSchemaObject<PageInfo>(Client, schemaObject.pageInfo);
            Links = ConvertArray<EvteTo.VimAutomation.VROps.Schema.linkTag, LinkTag>(schemaObject.links, x => FromSchemaObject<LinkTag>(Client, x));
            // Each note becomes an AlertNote view, so it can be deleted directly from the page.
            Alertnote = ConvertArray<EvteTo.VimAutomation.VROps.Schema.alertNote, AlertNote>(schemaObject.alertnote, x => FromSchemaObject<AlertNote>(Client, x));
        }

        /// <summary>
        /// Populate a schema object from view properties.
        /// </summary>
        /// <param name="schemaObject">Schema object for this view to update.</param>
        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertNotes schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.pageInfo = ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.pageInfo>(PageInfo);
            schemaObject.links = ConvertArray<LinkTag, EvteTo.VimAutomation.VROps.Schema.linkTag>(Links, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.linkTag>);
            // The notes are rebuilt in array order, each through its own ToSchemaObject.
            schemaObject.alertnote = ConvertArray<AlertNote, EvteTo.VimAutomation.VROps.Schema.alertNote>(Alertnote, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.alertNote>);
        }

        protected override object ToSchemaObject()
        {
            EvteTo.VimAutomation.VROps.Schema.alertNotes schemaObject = new EvteTo.VimAutomation.VROps.Schema.alertNotes();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        public PageInfo PageInfo { get; set; }
        public LinkTag[] Links { get; set; }
        public AlertNote[] Alertnote { get; set; }
    }
}
