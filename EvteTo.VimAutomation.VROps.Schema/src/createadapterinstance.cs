namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("createadapterinstance", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class createadapterinstance {
        
        private string nameField;
        
        private string descriptionField;
        
        private string collectorIdField;
        
        private string collectorGroupIdField;
        
        private string adapterKindKeyField;
        
        private namevalue[] resourceIdentifiersField;
        
        private credentialInstance credentialField;
        
        private int monitoringIntervalField;
        
        private bool monitoringIntervalSpecifiedField;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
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
        
        public string collectorId {
            get {
                return this.collectorIdField;
            }
            set {
                this.collectorIdField = value;
            }
        }
        
        public string collectorGroupId {
            get {
                return this.collectorGroupIdField;
            }
            set {
                this.collectorGroupIdField = value;
            }
        }
        
        public string adapterKindKey {
            get {
                return this.adapterKindKeyField;
            }
            set {
                this.adapterKindKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("resourceIdentifiers")]
        public namevalue[] resourceIdentifiers {
            get {
                return this.resourceIdentifiersField;
            }
            set {
                this.resourceIdentifiersField = value;
            }
        }
        
        public credentialInstance credential {
            get {
                return this.credentialField;
            }
            set {
                this.credentialField = value;
            }
        }
        
        public int monitoringInterval {
            get {
                return this.monitoringIntervalField;
            }
            set {
                this.monitoringIntervalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool monitoringIntervalSpecified {
            get {
                return this.monitoringIntervalSpecifiedField;
            }
            set {
                this.monitoringIntervalSpecifiedField = value;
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
