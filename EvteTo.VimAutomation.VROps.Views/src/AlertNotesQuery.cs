namespace EvteTo.VimAutomation.VROps.Views
{
    using System.Xml;
    using System.Linq;
    using EvteTo.VimAutomation.VROps.Schema;
    using Spring.Http;
    using Spring.Rest.Client;

    /// <summary>This class holds all the variable for alert notes query operation, this allows to build a query to search alert notes.</summary>
    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.alertNotesQuery))]
    public class AlertNotesQuery : ViewBase
    {
        /// <summary>
        /// Create a view object from a schema object.
        /// </summary>
        /// <param name="client">RestOperations instance to use to retrieve linked resources.</param>
        /// <param name="schemaObject">Schema object that contains the data for this view</param>
        public AlertNotesQuery(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.alertNotesQuery schemaObject) : base(client)
        {
            // Holds search criteria, not results; the criteria are combined according to
            // CompositeOperator.
            PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Create a view object with default property values.
        /// </summary>
        public AlertNotesQuery() { }

        /// <summary>
        /// Populate view properties from a schema object.
        /// </summary>
        /// <param name="schemaObject">Schema object for this view to use as source.</param>
        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertNotesQuery schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            AlertNoteId = schemaObject.alertNoteId;
            // The nested alert query limits which alerts' notes are searched.
            Alertquery = FromSchemaObject<AlertQuery>(Client, schemaObject.alertquery);
            // The time range is wrapped as its own view and converted back on its own.
            CreationTimeRange = FromSchemaObject<TimeRange>(Client, schemaObject.creationTimeRange);
            UserName = schemaObject.userName;
            AlertNoteType = schemaObject.alertNoteType;
            Content = schemaObject.content;
            Any = schemaObject.Any;
            // CompositeOperator is a free string, and this view does not check what it holds.
            CompositeOperator = schemaObject.compositeOperator;
            AnyAttr = schemaObject.AnyAttr;
        }

        /// <summary>
        /// Populate a schema object from view properties.
        /// </summary>
        /// <param name="schemaObject">Schema object for this view to update.</param>
        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertNotesQuery schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.alertNoteId = AlertNoteId;
            schemaObject.alertquery = ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.alertQuery>(Alertquery);
            schemaObject.creationTimeRange = ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.timeRange>(CreationTimeRange);
            schemaObject.userName = UserName;
            schemaObject.alertNoteType = AlertNoteType;
            schemaObject.content = Content;
            schemaObject.Any = Any;
            schemaObject.compositeOperator = CompositeOperator;
            schemaObject.AnyAttr = AnyAttr;
        }

        protected override object ToSchemaObject()
        {
            EvteTo.VimAutomation.VROps.Schema.alertNotesQuery schemaObject = new EvteTo.VimAutomation.VROps.Schema.alertNotesQuery();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        /// <summary>Holds the ID</summary>
        public string AlertNoteId { get; set; }
        /// <summary>This holds the alert that will be create the Query</summary>
        public AlertQuery Alertquery { get; set; }
        public TimeRange CreationTimeRange { get; set; }
        /// <summary>
        /// The array fields can each list several values for one criterion.
        /// </summary>
        public string[] UserName { get; set; }
        /// <summary>This hold the note type.</summary>
        public string[] AlertNoteType { get; set; }
        /// <summary>This holds the text content of the notes</summary>
        public string[] Content { get; set; }
        public System.Xml.XmlElement[] Any { get; set; }
        /// <summary>this operator should be used to combine the member parameters.</summary>
        public string CompositeOperator { get; set; }
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
}
