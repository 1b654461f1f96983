/*
 * Pairs a ResourceKind string with an AdapterKind string and copies both between the view and the
 * resourcekindkey schema type, with the base class fields first in each direction.
 */
using LocalSchema = EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
    [LocalSchema.SchemaType(typeof(LocalSchema.resourcekindkey))]
    public class Resourcekindkey : ViewBase
    {
        public Resourcekindkey(IRestOperations client, LocalSchema.resourcekindkey schemaObject) : base(client) { PopulateFromSchemaObject(schemaObject); }
        /// <summary>
        /// This constructor leaves both strings null and passes no client to the base. The client
        /// constructor above fills them from the schema object before returning.
        /// </summary>
        public Resourcekindkey() { }
        protected void PopulateFromSchemaObject(LocalSchema.resourcekindkey schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            ResourceKind = schemaObject.resourceKind;
            AdapterKind = schemaObject.adapterKind;
        }
        protected void PopulateSchemaObject(LocalSchema.resourcekindkey schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.resourceKind = ResourceKind;
            schemaObject.adapterKind = AdapterKind;
        }
        protected override object ToSchemaObject()
        {
            var schemaObject = new LocalSchema.resourcekindkey();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        public string ResourceKind { get; set; }
        public string AdapterKind { get; set; }
    }
}
