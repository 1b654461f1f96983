namespace EvteTo.VimAutomation.VROps.Views
{
    using System.Xml;
    using System.Linq;
    using EvteTo.VimAutomation.VROps.Schema;
    using Spring.Http;
    using Spring.Rest.Client;

    /// <summary>This class holds all the variables for an alert note, can be able to create notes add it to an alert.</summary>
    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.alertNoteContent))]
    public class AlertNoteContent : ViewBase
    {
        /// <summary>
        /// Create a view object from a schema object.
        /// </summary>
        /// <param name="client">RestOperations instance to use to retrieve linked resources.</param>
        /// <param name="schemaObject">Schema object that contains the data for this view</param>
        public AlertNoteContent(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.alertNoteContent schemaObject) : base(client)
        {
            // This holds only the text of a note, with no id or owning alert, so it cannot address
            // anything on the server.
            PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Create a view object with default property values.
        /// </summary>
        public AlertNoteContent() { }

        /// <summary>
        /// Populate view properties from a schema object.
        /// </summary>
        /// <param name="schemaObject">Schema object for this view to use as source.</param>
        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertNoteContent schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            // Content is copied as is; whether it may be empty is left to the server.
            Content = schemaObject.content;
            Any = schemaObject.Any;
            AnyAttr = schemaObject.AnyAttr;
        }

        /// <summary>
        /// Populate a schema object from view properties.
        /// </summary>
        /// <param name="schemaObject">Schema object for this view to update.</param>
        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertNoteContent schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.content = Content;
            // Unknown XML is passed back out so that fields the schema does not name are not lost.
            schemaObject.Any = Any;
            schemaObject.AnyAttr = AnyAttr;
        }

        protected override object ToSchemaObject()
        {
            EvteTo.VimAutomation.VROps.Schema.alertNoteContent schemaObject = new EvteTo.VimAutomation.VROps.Schema.alertNoteContent();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        public string Content { get; set; }
        public System.Xml.XmlElement[] Any { get; set; }
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
}
