/*
 * Copies a resource selection, an array of resource ids plus a type string, between the view and
 * its schema object. Both fields are assigned directly, so the id array is shared with the schema
 * object instead of copied.
 */
using LocalSchema = EvteTo.VimAutomation.VROps.Schema;
using System;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
    [LocalSchema.SchemaType(typeof(LocalSchema.resourceSelection))]
    public class ResourceSelection : ViewBase
    {
        public ResourceSelection(IRestOperations client, LocalSchema.resourceSelection schemaObject) : base(client) { PopulateFromSchemaObject(schemaObject); }
        public ResourceSelection() { }
        protected void PopulateFromSchemaObject(LocalSchema.resourceSelection schemaObject)
        {
            base.PopulateFromSchemaObject(schemaObject);
            ResourceId = schemaObject.resourceId;
            // Type is a plain string and is not checked against any fixed set of values, so
            // whatever text the schema object holds is kept as is.
            Type = schemaObject.type;
        }
        protected void PopulateSchemaObject(LocalSchema.resourceSelection schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.resourceId = ResourceId;
            schemaObject.type = Type;
        }
        protected override object ToSchemaObject()
        {
            var schemaObject = new LocalSchema.resourceSelection();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        public string[] ResourceId { get; set; }
        public string Type { get; set; }
    }
}
