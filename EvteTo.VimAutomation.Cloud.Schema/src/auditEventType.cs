using System.Xml.Serialization;

namespace EvteTo.VimAutomation.Cloud.Schema {

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("AuditEvent", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AuditEventType : EntityType {
        
        private ReferenceType orgField;
        
        private ReferenceType ownerField;
        
        private ReferenceType userField;
        
        private string detailsField;
        
        private string eventTypeField;
        
        private string serviceNamespaceField;
        
        private System.DateTime timeStampField;

        private bool successField;

        public ReferenceType Org
        {
            get {
                return this.orgField;
            }
            set {
                this.orgField = value;
            }
        }
        
        public ReferenceType Owner
        {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        public ReferenceType User
        {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        public string Details
        {
            get
            {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string eventType {
            get {
                return this.eventTypeField;
            }
            set {
                this.eventTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string serviceNamespace {
            get {
                return this.serviceNamespaceField;
            }
            set {
                this.serviceNamespaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
    }
}
