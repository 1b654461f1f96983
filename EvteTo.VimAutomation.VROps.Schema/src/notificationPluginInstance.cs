namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("notification-plugin-instance", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class notificationPluginInstance {
        
        private string pluginTypeIdField;
        
        private string pluginIdField;
        
        private string nameField;
        
        private string descriptionField;
        
        private bool enabledField;
        
        private bool enabledSpecifiedField;
        
        private namevalue[] configValuesField;
        
        private certificate[] certificatesField;
        
        private System.Xml.XmlElement[] anyField;
        
        private long versionField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string pluginTypeId {
            get {
                return this.pluginTypeIdField;
            }
            set {
                this.pluginTypeIdField = value;
            }
        }
        
        public string pluginId {
            get {
                return this.pluginIdField;
            }
            set {
                this.pluginIdField = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enabledSpecified {
            get {
                return this.enabledSpecifiedField;
            }
            set {
                this.enabledSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("configValues")]
        public namevalue[] configValues {
            get {
                return this.configValuesField;
            }
            set {
                this.configValuesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("certificates")]
        public certificate[] certificates {
            get {
                return this.certificatesField;
            }
            set {
                this.certificatesField = value;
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
        public long version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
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
