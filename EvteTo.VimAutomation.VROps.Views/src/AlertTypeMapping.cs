/*
 * Pairs an alert type number with a subtype string as a view over alertTypeMapping; AlertQuery
 * holds arrays of these in AlertTypeSubtype. Both fields are plain values copied in both
 * directions, and no nested views are built.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
    using System;
    using Spring.Rest.Client;
    using Spring.Util;
    using EvteTo.VimAutomation.VROps.Schema;

    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.alertTypeMapping))]
    public class AlertTypeMapping : ViewBase {
        public AlertTypeMapping(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.alertTypeMapping schemaObject) : base(client) {
            this.PopulateFromSchemaObject(schemaObject);
        }
        
        public AlertTypeMapping()
            : base() {
        }
        
        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertTypeMapping schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            this.Type = schemaObject.type;
            this.Subtype = schemaObject.subtype;
            return ;
        }
        
        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertTypeMapping schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.type = this.Type;
            schemaObject.subtype = this.Subtype;
        }
        
        protected override object ToSchemaObject() {
            EvteTo.VimAutomation.VROps.Schema.alertTypeMapping schemaObject = new EvteTo.VimAutomation.VROps.Schema.alertTypeMapping();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        
        /// <summary>
        /// Nullable, unlike AlertTypeFilter.AlertType, so a mapping can carry no type at all. The
        /// parameterless constructor starts it at null and Subtype at null.
        /// </summary>
        public Nullable<int> Type {
            get;
            set;
        }
        
        public string Subtype {
            get;
            set;
        }
    }
}
