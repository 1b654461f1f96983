/*
 * Mirrors a resourceStatusState schema object as a view of four string fields plus the schema's
 * open-content XML elements and attributes. The client constructor fills the view from a schema
 * object. ToSchemaObject creates a new schema object on each call and copies every value back, so
 * a property edit shows up only in schema objects built after it.
 */
using System.Xml;
using Spring.Rest.Client;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
    [SchemaType(typeof(resourceStatusState))]
    public class ResourceStatusState : ViewBase
    {
        public ResourceStatusState(IRestOperations client, resourceStatusState schemaObject) : base(client)
        {
            PopulateFromSchemaObject(schemaObject);
            return;
        }
        public ResourceStatusState()
        {
            return;
        }
        protected void PopulateFromSchemaObject(resourceStatusState schemaObject)
        {
            // Base fields are copied before this type's own, the same order PopulateSchemaObject
            // uses when writing back.
            base.PopulateFromSchemaObject(schemaObject);
            this.AdapterInstanceId = schemaObject.adapterInstanceId;
            this.ResourceStatus = schemaObject.resourceStatus;
            this.ResourceState = schemaObject.resourceState;
            this.StatusMessage = schemaObject.statusMessage;
            // Any and AnyAttr are assigned as array references, so the view and the schema object
            // share the same arrays and the same XmlElement and XmlAttribute instances.
            this.Any = schemaObject.Any;
            this.AnyAttr = schemaObject.AnyAttr;
            return;
        }
        protected void PopulateSchemaObject(resourceStatusState schemaObject)
        {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.adapterInstanceId = this.AdapterInstanceId;
            schemaObject.resourceStatus = this.ResourceStatus;
            schemaObject.resourceState = this.ResourceState;
            schemaObject.statusMessage = this.StatusMessage;
            schemaObject.Any = this.Any;
            schemaObject.AnyAttr = this.AnyAttr;
            return;
        }
        protected override object ToSchemaObject()
        {
            resourceStatusState schemaObject = new resourceStatusState();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        public string AdapterInstanceId { get; set; }

        public string ResourceStatus { get; set; }

        public string ResourceState { get; set; }

        public string StatusMessage { get; set; }

        public XmlElement[] Any { get; set; }

        public XmlAttribute[] AnyAttr { get; set; }
    }
}
