namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("resource-type-attribute", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class resourceTypeAttribute {
        
        private string keyField;
        
        private string nameField;
        
        private string descriptionField;
        
        private bool defaultMonitoredField;
        
        private string rollupTypeField;
        
        private instanceType instanceTypeField;
        
        private bool instanceTypeSpecifiedField;
        
        private string unitField;
        
        private string dataTypeField;
        
        private bool monitoringField;
        
        private dtSubtype dtSubTypeField;
        
        private bool dtSubTypeSpecifiedField;
        
        private bool propertyField;
        
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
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
        
        public bool defaultMonitored {
            get {
                return this.defaultMonitoredField;
            }
            set {
                this.defaultMonitoredField = value;
            }
        }
        
        public string rollupType {
            get {
                return this.rollupTypeField;
            }
            set {
                this.rollupTypeField = value;
            }
        }
        
        public instanceType instanceType {
            get {
                return this.instanceTypeField;
            }
            set {
                this.instanceTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool instanceTypeSpecified {
            get {
                return this.instanceTypeSpecifiedField;
            }
            set {
                this.instanceTypeSpecifiedField = value;
            }
        }
        
        public string unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        public string dataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
            }
        }
        
        public bool monitoring {
            get {
                return this.monitoringField;
            }
            set {
                this.monitoringField = value;
            }
        }
        
        public dtSubtype dtSubType {
            get {
                return this.dtSubTypeField;
            }
            set {
                this.dtSubTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dtSubTypeSpecified {
            get {
                return this.dtSubTypeSpecifiedField;
            }
            set {
                this.dtSubTypeSpecifiedField = value;
            }
        }
        
        public bool property {
            get {
                return this.propertyField;
            }
            set {
                this.propertyField = value;
            }
        }
    }
}
