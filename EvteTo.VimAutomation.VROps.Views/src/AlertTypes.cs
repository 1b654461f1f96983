/*
 * Wraps a list of alert types. Its one array is converted element by element into AlertType views
 * on the same client, and each of those builds its own subtype views. ToSchemaObject converts them
 * back the same way into a new alertTypes schema object.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
    using Spring.Rest.Client;
    using Spring.Util;
    using EvteTo.VimAutomation.VROps.Schema;

    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.alertTypes))]
    public class AlertTypes : ViewBase {
        public AlertTypes(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.alertTypes schemaObject) : base(client) {
            this.PopulateFromSchemaObject(schemaObject);
        }
        
        public AlertTypes()
            : base() {
        }
        
        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertTypes schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            // The delegate wraps each element as an AlertType view with this.Client, so every
            // nested subtype view also shares that client.
            this.Alerttype = ViewBase.ConvertArray<EvteTo.VimAutomation.VROps.Schema.alertType, AlertType>(schemaObject.alerttype, delegate(EvteTo.VimAutomation.VROps.Schema.alertType x) { return ViewBase.FromSchemaObject<AlertType
                    >(this.Client, x);});
            return ;
        }
        
        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertTypes schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.alerttype = ViewBase.ConvertArray<AlertType, EvteTo.VimAutomation.VROps.Schema.alertType>(this.Alerttype, ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.alertType>);
        }
        
        protected override object ToSchemaObject() {
            EvteTo.VimAutomation.VROps.Schema.alertTypes schemaObject = new EvteTo.VimAutomation.VROps.Schema.alertTypes();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        
        /// <summary>
        /// Null after the parameterless constructor until a caller assigns an array.
        /// </summary>
        public AlertType[] Alerttype {
            get;
            set;
        }
    }
}
