/*
 * Holds an array of ResourceProperties views and converts it to and from the schema list type. Its
 * only field is resourceproperty, so each conversion is a single ViewBase.ConvertArray call after
 * the base step.
 */
using LocalSchema = EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
    [LocalSchema.SchemaType(typeof(LocalSchema.resourcePropertiesList))]
    public class ResourcePropertiesList : ViewBase
    {
        public ResourcePropertiesList(IRestOperations client, LocalSchema.resourcePropertiesList schemaObject) : base(client) { PopulateFromSchemaObject(schemaObject); }
        public ResourcePropertiesList() { }
        protected void PopulateFromSchemaObject(LocalSchema.resourcePropertiesList schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            // Each element is built by passing this list's Client to ViewBase.FromSchemaObject.
            Resourceproperty = ViewBase.ConvertArray(schemaObject.resourceproperty, (x) => ViewBase.FromSchemaObject<ResourceProperties>(Client, x));
        }
        protected void PopulateSchemaObject(LocalSchema.resourcePropertiesList schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            // Conversion back uses the resourceProperties schema type, which matches the element
            // type read in the other direction.
            schemaObject.resourceproperty = ViewBase.ConvertArray(Resourceproperty, ViewBase.ToSchemaObject<LocalSchema.resourceProperties>);
        }
        protected override object ToSchemaObject()
        {
            var schemaObject = new LocalSchema.resourcePropertiesList();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        public ResourceProperties[] Resourceproperty { get; set; }
    }
}
