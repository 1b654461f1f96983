namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("alert-note", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class alertNote {
        
        private string alertIdField;
        
        private long creationTimeUTCField;
        
        private string typeField;
        
        private string userIdField;
        
        private string userNameField;
        
        private string noteField;
        
        private extension extensionField;
        
        private linkTag[] linksField;
        
        private System.Xml.XmlElement[] anyField;
        
        private string idField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string alertId {
            get {
                return this.alertIdField;
            }
            set {
                this.alertIdField = value;
            }
        }
        
        public long creationTimeUTC {
            get {
                return this.creationTimeUTCField;
            }
            set {
                this.creationTimeUTCField = value;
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
        
        public string userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
