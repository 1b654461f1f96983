using System;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using Spring.Rest.Client;
using Spring.Http;
using System.Net.Security;
using Annotations = EvteTo.VimAutomation.VROps.Schema.Annotations;
using EvteTo.VimAutomation.VROps.Schema;

namespace EvteTo.VimAutomation.VROps.Views
{
    #region Event
    /// <summary>
    /// The wire type is named event, so @ is needed to use a C# keyword as a type name.
    /// </summary>
    [SchemaType(typeof(Schema.@event))]
    public class  Event : ViewBase{
        
        public Event(IRestOperations client, Schema.@event schemaObject) : 
                base(client) {
            this.PopulateFromSchemaObject(schemaObject);
        }
        
        public Event() : 
                base() {
        }
        
        /// <summary>
        /// Copies the event fields, with ValueSpecified kept next to Value.
        /// </summary>
        protected void PopulateFromSchemaObject(Schema.@event schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            this.Message = schemaObject.message;
            this.Key = schemaObject.key;
            this.Value = schemaObject.value;
            // Value is a plain Double, so 0 alone cannot show whether a value was sent;
            // ValueSpecified carries that.
            this.ValueSpecified = schemaObject.valueSpecified;
            this.Any = schemaObject.Any;
            this.EventType = schemaObject.eventType;
            this.ResourceId = schemaObject.resourceId;
            // Both times are copied as Int64 epoch numbers, with no conversion to DateTime.
            this.StartTimeUTC = schemaObject.startTimeUTC;
            this.CancelTimeUTC = schemaObject.cancelTimeUTC;
            this.Severity = schemaObject.severity;
            this.HtType = schemaObject.htType;
            this.KeyIndicator = schemaObject.keyIndicator;
            this.ManagedExternally = schemaObject.managedExternally;
            this.AnyAttr = schemaObject.AnyAttr;
        }
        
        /// <summary>
        /// Mirror of the read; if ValueSpecified is false, the serializer may leave Value out.
        /// </summary>
        protected void PopulateSchemaObject(Schema.@event schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.message = this.Message;
            schemaObject.key = this.Key;
            schemaObject.value = this.Value;
            schemaObject.valueSpecified = this.ValueSpecified;
            schemaObject.Any = this.Any;
            schemaObject.eventType = this.EventType;
            schemaObject.resourceId = this.ResourceId;
            schemaObject.startTimeUTC = this.StartTimeUTC;
            schemaObject.cancelTimeUTC = this.CancelTimeUTC;
            schemaObject.severity = this.Severity;
            schemaObject.htType = this.HtType;
            schemaObject.keyIndicator = this.KeyIndicator;
            schemaObject.managedExternally = this.ManagedExternally;
            schemaObject.AnyAttr = this.AnyAttr;
        }
        
        protected override object ToSchemaObject() {
            Schema.@event schemaObject = new  Schema.@event();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }

        /// <summary>
        /// Descriptive message for the event
        /// </summary>

        public String Message { get; set; }

        /// <summary>
        /// Name of this event
        /// </summary>

        public String Key { get; set; }

        /// <summary>
        /// Value of this event
        /// </summary>

        public Double Value { get; set; }

        /// <summary>
        /// Value specified?
        /// </summary>

        public Boolean ValueSpecified { get; set; }

        /// <summary>
        /// Any
        /// </summary>

        public XmlElement[] Any { get; set; }

        /// <summary>
        /// Type of event
        /// </summary>

        public String EventType { get; set; }

        /// <summary>
        /// theresource id
        /// </summary>

        public String ResourceId { get; set; }

        /// <summary>
        /// epochUtc Time when the event started
        /// </summary>

        public Int64 StartTimeUTC { get; set; }

        /// <summary>
        /// epoch Time when the event stopped
        /// </summary>

        public Int64 CancelTimeUTC { get; set; }

        /// <summary>
        /// Severity of the event
        /// </summary>

        public String Severity { get; set; }

        /// <summary>
        /// HT type of event
        /// </summary>

        public String HtType { get; set; }

        /// <summary>
        /// Is key indicator enabled for this event
        /// </summary>

        public Boolean KeyIndicator { get; set; }

        /// <summary>
        /// Is managed Externally
        /// </summary>
        public Boolean ManagedExternally { get; set; }

        /// <summary>
        /// Any attributes
        /// </summary>
        public XmlAttribute[] AnyAttr { get; set; }
    }
    #endregion
}
