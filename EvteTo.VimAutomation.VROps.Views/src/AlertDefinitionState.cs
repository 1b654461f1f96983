namespace EvteTo.VimAutomation.VROps.Views
{
    using System.Xml;
    using System.Linq;
    using EvteTo.VimAutomation.VROps.Schema;
    using Spring.Http;
    using Spring.Rest.Client;

    /// <summary>Alert definitions are predefined for use in EvteTo vRealize Operations. You can create alert definitions with the REST API.</summary>
    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.alertDefinitionState))]
    public class AlertDefinitionState : ViewBase
    {
        /// <summary>
        /// Create a view object from a schema object.
        /// </summary>
        /// <param name="client">RestOperations instance to use to retrieve linked resources.</param>
        /// <param name="schemaObject">Schema object that contains the data for this view</param>
        public AlertDefinitionState(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.alertDefinitionState schemaObject) : base(client)
        {
            // A state ties one symptom set to its impact, severity and recommendation priorities.
            PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Create a view object with default property values.
        /// </summary>
        public AlertDefinitionState() { }

        /// <summary>
        /// Populate view properties from a schema object.
        /// </summary>
        /// <param name="schemaObject">Schema object for this view to use as source.</param>
        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertDefinitionState schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            // Item is typed as the base symptom set, so the concrete kind comes from whatever
            // FromSchemaObject produces for the schema value.
            Item = FromSchemaObject<BaseSymptomSet>(Client, schemaObject.Item);
            Impact = FromSchemaObject<AlertDefinitionImpact>(Client, schemaObject.impact);
            // Priority entries keep their order and their duplicates; nothing here merges entries
            // by key.
            RecommendationPriorityMap = ConvertArray<EvteTo.VimAutomation.VROps.Schema.alertDefinitionStateEntry, AlertDefinitionStateEntry>(schemaObject.recommendationPriorityMap, x => FromSchemaObject<AlertDefinitionStateEntry>(Client, x));
            Any = schemaObject.Any;
            Severity = schemaObject.severity;
            AnyAttr = schemaObject.AnyAttr;
        }

        /// <summary>
        /// Populate a schema object from view properties.
        /// </summary>
        /// <param name="schemaObject">Schema object for this view to update.</param>
        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertDefinitionState schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            // The conversion target is the base schema type, which matches the declared type of
            // Item.
            schemaObject.Item = ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.baseSymptomSet>(Item);
            schemaObject.impact = ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.alertDefinitionImpact>(Impact);
            schemaObject.recommendationPriorityMap = ConvertArray<AlertDefinitionStateEntry, EvteTo.VimAutomation.VROps.Schema.alertDefinitionStateEntry>(RecommendationPriorityMap, ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.alertDefinitionStateEntry>);
            schemaObject.Any = Any;
            // Severity is passed through as a string, so any value the server accepts or returns
            // is kept unchanged.
            schemaObject.severity = Severity;
            schemaObject.AnyAttr = AnyAttr;
        }

        protected override object ToSchemaObject()
        {
            EvteTo.VimAutomation.VROps.Schema.alertDefinitionState schemaObject = new EvteTo.VimAutomation.VROps.Schema.alertDefinitionState();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        public BaseSymptomSet Item { get; set; }
        public AlertDefinitionImpact Impact { get; set; }
        public AlertDefinitionStateEntry[] RecommendationPriorityMap { get; set; }
        public System.Xml.XmlElement[] Any { get; set; }
        public string Severity { get; set; }
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
}
