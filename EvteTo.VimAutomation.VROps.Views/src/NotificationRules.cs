/*
 * Wraps a notificationRules schema object as a view holding an array of NotificationRule views,
 * and converts it in both directions. The client constructor reads from the schema object and
 * converts each element with the same REST client. ToSchemaObject goes the other way and builds a
 * fresh schema object on each call. The parameterless constructor leaves Notificationrule unset.
 */
namespace EvteTo.VimAutomation.VROps.Views {
    using EvteTo.VimAutomation.VROps.Schema;
   
    using Spring.Rest.Client;

    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.notificationRules))]
    public class NotificationRules : ViewBase  
    {
        public NotificationRules(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.notificationRules schemaObject) : base(client) {
            PopulateFromSchemaObject(schemaObject);
        }

        public NotificationRules() {}

        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.notificationRules schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
          	// Each element becomes a NotificationRule bound to this view's Client, so nested rules
          	// use the same REST client as their container.
          	Notificationrule = ViewBase.ConvertArray<EvteTo.VimAutomation.VROps.Schema.notificationRule,NotificationRule>(schemaObject.notificationrule, x => ViewBase.FromSchemaObject<NotificationRule>(Client, x));
        }

        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.notificationRules schemaObject) {
            base.PopulateSchemaObject(schemaObject);
          	schemaObject.notificationrule = ViewBase.ConvertArray<NotificationRule,EvteTo.VimAutomation.VROps.Schema.notificationRule>(Notificationrule, ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.notificationRule>);
        }

        protected override object ToSchemaObject() {
            var schemaObject = new EvteTo.VimAutomation.VROps.Schema.notificationRules();
            PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

      	public NotificationRule[] Notificationrule { get; set; }
    }
}
