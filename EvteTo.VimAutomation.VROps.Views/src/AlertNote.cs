namespace EvteTo.VimAutomation.VROps.Views
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Linq;
    using EvteTo.VimAutomation.VROps.Schema;
    using Spring.Http;
    using Spring.Rest.Client;

    /// <summary>This class holds all the variables for an alert note, can be able to create notes add it to an alert.</summary>
    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.alertNote))]
    public class AlertNote : ViewBase
    {
        /// <summary>
        /// Create a view object from a schema object.
        /// </summary>
        /// <param name="client">RestOperations instance to use to retrieve linked resources.</param>
        /// <param name="schemaObject">Schema object that contains the data for this view</param>
        public AlertNote(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.alertNote schemaObject) : base(client)
        {
            // A note belongs to one alert, and both AlertId and Id are needed to address it on the
            // server.
            PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Create a view object with default property values.
        /// </summary>
        public AlertNote() { }

        /// <summary>
        /// Populate view properties from a schema object.
        /// </summary>
        /// <param name="schemaObject">Schema object for this view to use as source.</param>
        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertNote schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            AlertId = schemaObject.alertId;
            // The creation time is a long, copied in both directions without conversion.
            CreationTimeUTC = schemaObject.creationTimeUTC;
            Type = schemaObject.type;
            UserId = schemaObject.userId;
            UserName = schemaObject.userName;
            Note = schemaObject.note;
            // Extension is converted on its own so that any extra data the note carries comes back
            // in the same shape.
            Extension = FromSchemaObject<Extension>(Client, schemaObject.@extension);
            Links = ConvertArray<EvteTo.VimAutomation.VROps.Schema.linkTag, LinkTag>(schemaObject.links, x => FromSchemaObject<LinkTag>(Client, x));
            Any = schemaObject.Any;
            // Id is read after the element fields, but the order does not matter because each
            // assignment is independent.
            Id = schemaObject.id;
            AnyAttr = schemaObject.AnyAttr;
        }

        /// <summary>
        /// Populate a schema object from view properties.
        /// </summary>
        /// <param name="schemaObject">Schema object for this view to update.</param>
        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertNote schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.alertId = AlertId;
            schemaObject.creationTimeUTC = CreationTimeUTC;
            schemaObject.type = Type;
            schemaObject.userId = UserId;
            schemaObject.userName = UserName;
            schemaObject.note = Note;
            schemaObject.@extension = ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.@extension>(Extension);
            schemaObject.links = ConvertArray<LinkTag, EvteTo.VimAutomation.VROps.Schema.linkTag>(Links, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.linkTag>);
            schemaObject.Any = Any;
            schemaObject.id = Id;
            schemaObject.AnyAttr = AnyAttr;
        }

        protected override object ToSchemaObject()
        {
            EvteTo.VimAutomation.VROps.Schema.alertNote schemaObject = new EvteTo.VimAutomation.VROps.Schema.alertNote();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        public string AlertId { get; set; }
        public long CreationTimeUTC { get; set; }
        public string Type { get; set; }
        public string UserId { get; set; }
        public string UserName { get; set; }
        public string Note { get; set; }
        public Extension Extension { get; set; }
        public LinkTag[] Links { get; set; }
        public System.Xml.XmlElement[] Any { get; set; }
        public string Id { get; set; }
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }

        [EmitterInfo("Href", "/api/alerts/{alertId}/notes/{noteId}")]
        [EmitterInfo("Operation", "Delete")]
        public void DeleteAlertNote()
        {
            Params _params = new Params();
            // alertId and noteId fill the two placeholders in the path; if either is missing, the
            // request cannot address the note.
            AddTemplateArgument(_params, "alertId", AlertId);
            AddTemplateArgument(_params, "noteId", Id);
            Exchange("./api/alerts/{alertId}/notes/{noteId}", HttpMethod.DELETE, null, _params);
        }

        [EmitterInfo("Href", "/api/alerts/{alertId}/notes/{noteId}")]
        [EmitterInfo("Operation", "Delete")]
        public async Task DeleteAlertNoteAsync(CancellationToken cancellationToken)
        {
            Params _params = new Params();
            AddTemplateArgument(_params, "alertId", AlertId);
            AddTemplateArgument(_params, "noteId", Id);
            // Only success or failure matters here; any body in the reply is ignored.
            await ExchangeAsync("./api/alerts/{alertId}/notes/{noteId}", HttpMethod.DELETE, null, _params, cancellationToken);
        }

        [EmitterInfo("Href", "/api/alerts/{alertId}/notes/{noteId}")]
        [EmitterInfo("Operation", "Delete")]
        public Task DeleteAlertNoteAsync()
        {
            // This is the non-cancellable form of DeleteAlertNoteAsync.
            CancellationToken _noToken = CancellationToken.None;
            return DeleteAlertNoteAsync(_noToken);
        }
    }
}
