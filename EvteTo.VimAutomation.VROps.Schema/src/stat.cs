namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("stat", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class stat {
        
        private string timestampsField;
        
        private statKey statKeyField;
        
        private string rollUpTypeField;
        
        private intervalUnit intervalUnitField;
        
        private string dataField;
        
        private string valuesField;
        
        private string dtTimestampsField;
        
        private string minThresholdDataField;
        
        private string maxThresholdDataField;
        
        private string smoothValuesField;
        
        private linkTag[] linksField;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string timestamps {
            get {
                return this.timestampsField;
            }
            set {
                this.timestampsField = value;
            }
        }
        
        public statKey statKey {
            get {
                return this.statKeyField;
            }
            set {
                this.statKeyField = value;
            }
        }
        
        public string rollUpType {
            get {
                return this.rollUpTypeField;
            }
            set {
                this.rollUpTypeField = value;
            }
        }
        
        public intervalUnit intervalUnit {
            get {
                return this.intervalUnitField;
            }
            set {
                this.intervalUnitField = value;
            }
        }
        
        public string data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public string values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
            }
        }
        
        public string dtTimestamps {
            get {
                return this.dtTimestampsField;
            }
            set {
                this.dtTimestampsField = value;
            }
        }
        
        public string minThresholdData {
            get {
                return this.minThresholdDataField;
            }
            set {
                this.minThresholdDataField = value;
            }
        }
        
        public string maxThresholdData {
            get {
                return this.maxThresholdDataField;
            }
            set {
                this.maxThresholdDataField = value;
            }
        }
        
        public string smoothValues {
            get {
                return this.smoothValuesField;
            }
            set {
                this.smoothValuesField = value;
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
