namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("notification-rule", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class notificationRule {
        
        private string nameField;
        
        private string pluginIdField;
        
        private string alertControlStatesField;
        
        private string alertStatusesField;
        
        private string criticalitiesField;
        
        private resourceKindFilter resourceKindFilterField;
        
        private resourceFilter resourceFilterField;
        
        private alertTypeFilter[] alertTypeFiltersField;
        
        private namevalue[] propertiesField;
        
        private System.Xml.XmlElement[] anyField;
        
        private string idField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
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
        
        public string alertControlStates {
            get {
                return this.alertControlStatesField;
            }
            set {
                this.alertControlStatesField = value;
            }
        }
        
        public string alertStatuses {
            get {
                return this.alertStatusesField;
            }
            set {
                this.alertStatusesField = value;
            }
        }
        
        public string criticalities {
            get {
                return this.criticalitiesField;
            }
            set {
                this.criticalitiesField = value;
            }
        }
        
        public resourceKindFilter resourceKindFilter {
            get {
                return this.resourceKindFilterField;
            }
            set {
                this.resourceKindFilterField = value;
            }
        }
        
        public resourceFilter resourceFilter {
            get {
                return this.resourceFilterField;
            }
            set {
                this.resourceFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("alertTypeFilters")]
        public alertTypeFilter[] alertTypeFilters {
            get {
                return this.alertTypeFiltersField;
            }
            set {
                this.alertTypeFiltersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("properties")]
        public namevalue[] properties {
            get {
                return this.propertiesField;
            }
            set {
                this.propertiesField = value;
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
