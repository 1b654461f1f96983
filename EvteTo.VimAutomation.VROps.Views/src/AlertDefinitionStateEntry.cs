namespace EvteTo.VimAutomation.VROps.Views
{
    using System.Linq;
    using EvteTo.VimAutomation.VROps.Schema;
    using Spring.Http;
    using Spring.Rest.Client;

    /// <summary>Alert definitions are predefined for use in EvteTo vRealize Operations. You can create alert definitions with the REST API.</summary>
    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.alertDefinitionStateEntry))]
    public class AlertDefinitionStateEntry : ViewBase
    {
        /// <summary>
        /// Create a view object from a schema object.
        /// </summary>
        /// <param name="client">RestOperations instance to use to retrieve linked resources.</param>
        /// <param name="schemaObject">Schema object that contains the data for this view</param>
        public AlertDefinitionStateEntry(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.alertDefinitionStateEntry schemaObject) : base(client)
        {
            // One key-to-priority pair inside a state's recommendation priority map.
            PopulateFromSchemaObject(schemaObject);
        }

        /// <summary>
        /// Create a view object with default property values.
        /// </summary>
        public AlertDefinitionStateEntry() { }

        /// <summary>
        /// Populate view properties from a schema object.
        /// </summary>
        /// <param name="schemaObject">Schema object for this view to use as source.</param>
        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertDefinitionStateEntry schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            Key = schemaObject.key;
            Value = schemaObject.value;
            // ValueSpecified is copied alongside Value, so a missing value and a zero value stay
            // distinct through the round trip.
            ValueSpecified = schemaObject.valueSpecified;
        }

        /// <summary>
        /// Populate a schema object from view properties.
        /// </summary>
        /// <param name="schemaObject">Schema object for this view to update.</param>
        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertDefinitionStateEntry schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.key = Key;
            schemaObject.value = Value;
            // If ValueSpecified is false, Value can be zero without that meaning a real priority
            // of zero.
            schemaObject.valueSpecified = ValueSpecified;
        }

        protected override object ToSchemaObject()
        {
            EvteTo.VimAutomation.VROps.Schema.alertDefinitionStateEntry schemaObject = new EvteTo.VimAutomation.VROps.Schema.alertDefinitionStateEntry();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        public string Key { get; set; }
        /// <summary>
        /// An int defaults to zero, so on a view built with the default constructor only
        /// ValueSpecified shows whether a value was set.
        /// </summary>
        public int Value { get; set; }
        public bool ValueSpecified { get; set; }
    }
}
