/*
 * Carries a filter made of one alert type number and a list of subtype numbers, copied field by
 * field between the view and the alertTypeFilter schema object. No nested views are built, so the
 * client constructor only copies values and ToSchemaObject fills a new schema object with the same
 * references and numbers.
 */
namespace EvteTo.VimAutomation.VROps.Views
{
    using System;
    using Spring.Rest.Client;
    using Spring.Util;
    using System.Xml;
    using EvteTo.VimAutomation.VROps.Schema;

    [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.alertTypeFilter))]
    public class AlertTypeFilter : ViewBase {
        public AlertTypeFilter(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.alertTypeFilter schemaObject) : base(client) {
            this.PopulateFromSchemaObject(schemaObject);
        }
        
        public AlertTypeFilter()
            : base() {
        }
        
        protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertTypeFilter schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            this.AlertType = schemaObject.alertType;
            this.AlertSubTypes = schemaObject.alertSubTypes;
            this.Any = schemaObject.Any;
            this.AnyAttr = schemaObject.AnyAttr;
            return ;
        }
        
        protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.alertTypeFilter schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.alertType = this.AlertType;
            schemaObject.alertSubTypes = this.AlertSubTypes;
            schemaObject.Any = this.Any;
            schemaObject.AnyAttr = this.AnyAttr;
        }
        
        protected override object ToSchemaObject() {
            EvteTo.VimAutomation.VROps.Schema.alertTypeFilter schemaObject = new EvteTo.VimAutomation.VROps.Schema.alertTypeFilter();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        
        /// <summary>
        /// Not nullable, so this field cannot be left unset the way AlertTypeMapping.Type can; the
        /// parameterless constructor leaves it at 0.
        /// </summary>
        public int AlertType {
            get;
            set;
        }
        
        /// <summary>
        /// Elements may be null. The array is shared by reference with the schema object in both
        /// directions, so no element is converted or checked.
        /// </summary>
        public Nullable<int>[] AlertSubTypes {
            get;
            set;
        }
        
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
        
        public System.Xml.XmlAttribute[] AnyAttr {
            get;
            set;
        }
    }
}
