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
    #region EmailTemplateCondition
    /// <summary>
    /// View over emailTemplateCondition, a filter deciding which alerts send mail, and to whom.
    /// </summary>
    [SchemaType(typeof(Schema.emailTemplateCondition))]
    public class  EmailTemplateCondition : ViewBase{
        
        /// <summary>
        /// The view is bound to a client only so that it matches the other views; it issues no
        /// requests of its own.
        /// </summary>
        public EmailTemplateCondition(IRestOperations client, Schema.emailTemplateCondition schemaObject) : 
                base(client) {
            this.PopulateFromSchemaObject(schemaObject);
        }
        
        public EmailTemplateCondition() : 
                base() {
        }
        
        /// <summary>
        /// The fields are mapped one to one; the two alert type fields are plain integers and are
        /// passed through unchecked.
        /// </summary>
        protected void PopulateFromSchemaObject(Schema.emailTemplateCondition schemaObject) {
            base.PopulateFromSchemaObject(schemaObject);
            this.AlertStatus = schemaObject.alertStatus;
            this.EmailAddress = schemaObject.emailAddress;
            this.Any = schemaObject.Any;
            // AlertType and AlertSubType are value types, so an unset filter is sent as 0 rather
            // than left out.
            this.AlertType = schemaObject.alertType;
            this.AlertSubType = schemaObject.alertSubType;
            this.AnyAttr = schemaObject.AnyAttr;
        }
        
        /// <summary>
        /// Mirror of PopulateFromSchemaObject, so keep both field lists the same.
        /// </summary>
        protected void PopulateSchemaObject(Schema.emailTemplateCondition schemaObject) {
            base.PopulateSchemaObject(schemaObject);
            schemaObject.alertStatus = this.AlertStatus;
            schemaObject.emailAddress = this.EmailAddress;
            schemaObject.Any = this.Any;
            schemaObject.alertType = this.AlertType;
            schemaObject.alertSubType = this.AlertSubType;
            schemaObject.AnyAttr = this.AnyAttr;
        }
        
        /// <summary>
        /// Returns a new schema object built from the current property values.
        /// </summary>
        protected override object ToSchemaObject() {
            Schema.emailTemplateCondition schemaObject = new  Schema.emailTemplateCondition();
            this.PopulateSchemaObject(schemaObject);
            return schemaObject;
        }
        
        /// <summary>
        /// Status of the alert where email has to be sent
        /// </summary>
        public String AlertStatus { get; set; }

        /// <summary>
        /// Email address of the user to whom email needs to be sent
        /// </summary>
        public String EmailAddress { get; set; }

        /// <summary>
        /// Any array
        /// </summary>
        public XmlElement[] Any { get; set; }

        /// <summary>
        /// Type of alert to apply filter : Example value for Health: type=3
        /// </summary>
        public Int32 AlertType { get; set; }

        /// <summary>
        /// Sub-type of alert to apply filter : Example for Health: type=3 Subtype=18
        /// </summary>
        public Int32 AlertSubType { get; set; }

        /// <summary>
        /// Any attributes
        /// </summary>
        public XmlAttribute[] AnyAttr { get; set; }
    }
    #endregion
}
