namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("event", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class @event {
        
        private string messageField;
        
        private string keyField;
        
        private double valueField;
        
        private bool valueSpecifiedField;
        
        private System.Xml.XmlElement[] anyField;
        
        private string eventTypeField;
        
        private string resourceIdField;
        
        private long startTimeUTCField;
        
        private long cancelTimeUTCField;
        
        private string severityField;
        
        private string htTypeField;
        
        private bool keyIndicatorField;
        
        private bool managedExternallyField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        public double value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valueSpecified {
            get {
                return this.valueSpecifiedField;
            }
            set {
                this.valueSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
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
        public string resourceId {
            get {
                return this.resourceIdField;
            }
            set {
                this.resourceIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long startTimeUTC {
            get {
                return this.startTimeUTCField;
            }
            set {
                this.startTimeUTCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long cancelTimeUTC {
            get {
                return this.cancelTimeUTCField;
            }
            set {
                this.cancelTimeUTCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string severity {
            get {
                return this.severityField;
            }
            set {
                this.severityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string htType {
            get {
                return this.htTypeField;
            }
            set {
                this.htTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool keyIndicator {
            get {
                return this.keyIndicatorField;
            }
            set {
                this.keyIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool managedExternally {
            get {
                return this.managedExternallyField;
            }
            set {
                this.managedExternallyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
}
