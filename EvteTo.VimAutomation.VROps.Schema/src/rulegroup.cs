namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("rulegroup", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class rulegroup {
        
        private resourcekindkey resourceKindKeyField;
        
        private metrickeycondition[] metricKeyRulesField;
        
        private resourcenamecondition[] resourceNameRulesField;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public resourcekindkey resourceKindKey {
            get {
                return this.resourceKindKeyField;
            }
            set {
                this.resourceKindKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("metricKeyRules")]
        public metrickeycondition[] metricKeyRules {
            get {
                return this.metricKeyRulesField;
            }
            set {
                this.metricKeyRulesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("resourceNameRules")]
        public resourcenamecondition[] resourceNameRules {
            get {
                return this.resourceNameRulesField;
            }
            set {
                this.resourceNameRulesField = value;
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
