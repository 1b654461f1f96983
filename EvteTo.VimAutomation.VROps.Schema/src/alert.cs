namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("alert", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class alert {
        
        private string alertIdField;
        
        private string resourceIdField;
        
        private string alertLevelField;
        
        private string typeField;
        
        private string subTypeField;
        
        private string statusField;
        
        private long startTimeUTCField;
        
        private long cancelTimeUTCField;
        
        private long updateTimeUTCField;
        
        private long suspendUntilTimeUTCField;
        
        private string controlStateField;
        
        private string statKeyField;
        
        private string ownerIdField;
        
        private string alertDefinitionIdField;
        
        private string alertDefinitionNameField;
        
        private extension extensionField;
        
        private linkTag[] linksField;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string alertId {
            get {
                return this.alertIdField;
            }
            set {
                this.alertIdField = value;
            }
        }
        
        public string resourceId {
            get {
                return this.resourceIdField;
            }
            set {
                this.resourceIdField = value;
            }
        }
        
        public string alertLevel {
            get {
                return this.alertLevelField;
            }
            set {
                this.alertLevelField = value;
            }
        }
        
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string subType {
            get {
                return this.subTypeField;
            }
            set {
                this.subTypeField = value;
            }
        }
        
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public long startTimeUTC {
            get {
                return this.startTimeUTCField;
            }
            set {
                this.startTimeUTCField = value;
            }
        }
        
        public long cancelTimeUTC {
            get {
                return this.cancelTimeUTCField;
            }
            set {
                this.cancelTimeUTCField = value;
            }
        }
        
        public long updateTimeUTC {
            get {
                return this.updateTimeUTCField;
            }
            set {
                this.updateTimeUTCField = value;
            }
        }
        
        public long suspendUntilTimeUTC {
            get {
                return this.suspendUntilTimeUTCField;
            }
            set {
                this.suspendUntilTimeUTCField = value;
            }
        }
        
        public string controlState {
            get {
                return this.controlStateField;
            }
            set {
                this.controlStateField = value;
            }
        }
        
        public string statKey {
            get {
                return this.statKeyField;
            }
            set {
                this.statKeyField = value;
            }
        }
        
        public string ownerId {
            get {
                return this.ownerIdField;
            }
            set {
                this.ownerIdField = value;
            }
        }
        
        public string alertDefinitionId {
            get {
                return this.alertDefinitionIdField;
            }
            set {
                this.alertDefinitionIdField = value;
            }
        }
        
        public string alertDefinitionName {
            get {
                return this.alertDefinitionNameField;
            }
            set {
                this.alertDefinitionNameField = value;
            }
        }
        
        public extension extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("link", IsNullable=false)]
        public linkTag[] links {
            get {
                return this.linksField;
            }
            set {
                this.linksField = value;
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
