namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("alert-definition-state", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class alertDefinitionState {
        
        private baseSymptomSet itemField;
        
        private alertDefinitionImpact impactField;
        
        private alertDefinitionStateEntry[] recommendationPriorityMapField;
        
        private System.Xml.XmlElement[] anyField;
        
        private string severityField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        [System.Xml.Serialization.XmlElementAttribute("composite-symptom-set", typeof(compositeSymptomSet))]
        [System.Xml.Serialization.XmlElementAttribute("symptom-set", typeof(symptomSet))]
        public baseSymptomSet Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public alertDefinitionImpact impact {
            get {
                return this.impactField;
            }
            set {
                this.impactField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("recommendationPriorityMap")]
        public alertDefinitionStateEntry[] recommendationPriorityMap {
            get {
                return this.recommendationPriorityMapField;
            }
            set {
                this.recommendationPriorityMapField = value;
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
        public string severity {
            get {
                return this.severityField;
            }
            set {
                this.severityField = value;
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
