/*
 * Holds one page of alert results: page information, links and the Alert array. Each is converted
 * into views on the same client when built from the alerts schema object, and converted back when
 * ToSchemaObject runs. No field here is assigned directly, so each one goes through a view
 * conversion in both directions.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
    using Spring.Rest.Client;
    using Spring.Util;
    using EvteTo.VimAutomation.VROps.Schema;

    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.alerts))]
    public class Alerts : ViewBase {
        public Alerts(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.alerts schemaObject) : base(client) {
            this.PopulateFromSchemaObject(schemaObject);
        }
        
        public Alerts()
            : base() {
        }
        
        /// <summary>
        /// Copies the base part first, then PageInfo, Links and Alert. Each conversion is
        /// independent, so the order of these three does not change the result.
        /// </summary>
        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.alerts schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            this.PageInfo = ViewBase.FromSchemaObject<PageInfo>(this.Client, schemaObject.pageInfo);
            this.Links = ViewBase.ConvertArray<EvteTo.VimAutomation.VROps.Schema.linkTag, LinkTag>(schemaObject.links, delegate(EvteTo.VimAutomation.VROps.Schema.linkTag x) { return ViewBase.FromSchemaObject<LinkTag>(this.Client, x);});
            this.Alert = ViewBase.ConvertArray<EvteTo.VimAutomation.VROps.Schema.alert, Alert>(schemaObject.alert, delegate(EvteTo.VimAutomation.VROps.Schema.alert x) { return ViewBase.FromSchemaObject<Alert>(this.Client, x);});
            return ;
        }
        
        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.alerts schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.pageInfo = ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.pageInfo>(this.PageInfo);
            schemaObject.links = ViewBase.ConvertArray<LinkTag, EvteTo.VimAutomation.VROps.Schema.linkTag>(this.Links, ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.linkTag>);
            // Alert views are converted back one at a time, so the values in the current Alert
            // views are the ones written to the new schema object.
            schemaObject.alert = ViewBase.ConvertArray<Alert, EvteTo.VimAutomation.VROps.Schema.alert>(this.Alert, ViewBase.ToSchemaObject<EvteTo.VimAutomation.VROps.Schema.alert>);
        }
        
        protected override object ToSchemaObject() {
            EvteTo.VimAutomation.VROps.Schema.alerts schemaObject = new EvteTo.VimAutomation.VROps.Schema.alerts();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        
        public PageInfo PageInfo {
            get;
            set;
        }
        
        public LinkTag[] Links {
            get;
            set;
        }
        
        public Alert[] Alert {
            get;
            set;
        }
    }
}
