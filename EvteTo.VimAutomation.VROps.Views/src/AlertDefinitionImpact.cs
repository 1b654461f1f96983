namespace EvteTo.VimAutomation.VROps.Views
{
    using System.Xml;
    using System.Linq;
    using EvteTo.VimAutomation.VROps.Schema;
    using Spring.Http;
    using Spring.Rest.Client;

    /// <summary>Alert definitions are predefined for use in EvteTo vRealize Operations. You can create alert definitions with the REST API.</summary>
    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.alertDefinitionImpact))]
    public class AlertDefinitionImpact : ViewBase
    {
        /// <summary>
        /// Create a view object from a schema object.
        /// </summary>
        /// <param name="client">RestOperations instance to use to retrieve linked resources.</param>
        /// <param name="schemaObject">Schema object that contains the data for this view</param>
        public AlertDefinitionImpact(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.alertDefinitionImpact schemaObject) : base(client)
        {
            // The impact is only data; this view has no server operations of its own.
            PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Create a view object with default property values.
        /// </summary>
        public AlertDefinitionImpact() { }

        /// <summary>
        /// Populate view properties from a schema object.
        /// </summary>
        /// <param name="schemaObject">Schema object for this view to use as source.</param>
        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertDefinitionImpact schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            // ImpactType and Detail are plain strings, copied in both directions without any
            // check.
            ImpactType = schemaObject.impactType;
            Detail = schemaObject.detail;
            // Unknown XML elements and attributes are kept so that the impact round-trips without
            // loss.
            Any = schemaObject.Any;
            AnyAttr = schemaObject.AnyAttr;
        }

        /// <summary>
        /// Populate a schema object from view properties.
        /// </summary>
        /// <param name="schemaObject">Schema object for this view to update.</param>
        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertDefinitionImpact schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.impactType = ImpactType;
            schemaObject.detail = Detail;
            schemaObject.Any = Any;
            schemaObject.AnyAttr = AnyAttr;
        }

        /// <summary>
        /// Called when a parent state converts its Impact, and each call gives a new schema object.
        /// </summary>
        protected override object ToSchemaObject()
        {
            EvteTo.VimAutomation.VROps.Schema.alertDefinitionImpact schemaObject = new EvteTo.VimAutomation.VROps.Schema.alertDefinitionImpact();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        public string ImpactType { get; set; }
        public string Detail { get; set; }
        public System.Xml.XmlElement[] Any { get; set; }
        public System.Xml.XmlAttribute[] AnyAttr { get; set; }
    }
}
