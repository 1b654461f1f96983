/*
 * Wraps a propertyContents schema object as a view holding an array of PropertyContent views,
 * converting each element with this view's Client. It converts back through ToSchemaObject, which
 * starts from a new propertyContents on every call.
 */
namespace EvteTo.VimAutomation.VROps.Views {
    using EvteTo.VimAutomation.VROps.Schema;
   
    using Spring.Rest.Client;

    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.propertyContents))]
    public class PropertyContents : ViewBase  
    {
        public PropertyContents(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.propertyContents schemaObject) : base(client) {
            PopulateFromSchemaObject(schemaObject);
        }

        public PropertyContents() {}

        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.propertyContents schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
          	// Each PropertyContent built here shares its arrays with the matching schema
          	// propertyContent, because that class assigns them directly.
          	Propertycontent = ViewBase.ConvertArray<EvteTo.VimAutomation.VROps.Schema.propertyContent,PropertyContent>(schemaObject.propertycontent, x => ViewBase.FromSchemaObject<PropertyContent>(Client, x));
        }

        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.propertyContents schemaObject) {
            base.PopulateSchemaObject(schemaObject);
          	// Outbound conversion goes through the static ToSchemaObject helper for each element,
          	// which needs no client.
          	schemaObject.propertycontent = ViewBase.ConvertArray<PropertyContent,EvteTo.VimAutomation.VROps.Schema.propertyContent>(Propertycontent, ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.propertyContent>);
        }

        protected override object ToSchemaObject() {
            var schemaObject = new EvteTo.VimAutomation.VROps.Schema.propertyContents();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

      	public PropertyContent[] Propertycontent { get; set; }
    }
}
