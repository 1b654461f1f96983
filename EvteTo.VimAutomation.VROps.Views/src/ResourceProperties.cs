/*
 * Carries a resource's id together with its name-value property list and converts both between
 * schema and view form. Reading wraps each schema namevalue in a Namevalue view bound to this
 * view's Client. Writing converts each view back with ViewBase.ToSchemaObject and copies
 * ResourceId unchanged.
 */
using LocalSchema = EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
    [LocalSchema.SchemaType(typeof(LocalSchema.resourceProperties))]
    public class ResourceProperties : ViewBase
    {
        public ResourceProperties(IRestOperations client, LocalSchema.resourceProperties schemaObject) : base(client) { PopulateFromSchemaObject(schemaObject); }
        /// <summary>
        /// A view made with this constructor keeps Property and ResourceId null until they are set,
        /// and it passes no client to the base.
        /// </summary>
        public ResourceProperties() { }
        protected void PopulateFromSchemaObject(LocalSchema.resourceProperties schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            Property = ViewBase.ConvertArray(schemaObject.property, (x) => ViewBase.FromSchemaObject<Namevalue>(Client, x));
            ResourceId = schemaObject.resourceId;
        }
        protected void PopulateSchemaObject(LocalSchema.resourceProperties schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.property = ViewBase.ConvertArray(Property, ViewBase.ToSchemaObject<LocalSchema.namevalue>);
            schemaObject.resourceId = ResourceId;
        }
        protected override object ToSchemaObject()
        {
            var schemaObject = new LocalSchema.resourceProperties();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        public Namevalue[] Property { get; set; }
        public string ResourceId { get; set; }
    }
}
