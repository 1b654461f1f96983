namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("population-condition", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class populationCondition : condition {
        
        private string operatorField;
        
        private string populationRelationField;
        
        private string aggregationTypeField;
        
        private double valueField;
        
        private bool valueSpecifiedField;
        
        private string symptomReferenceField;
        
        private System.Xml.XmlAttribute[] anyAttr1Field;
        
        public string @operator {
            get {
                return this.operatorField;
            }
            set {
                this.operatorField = value;
            }
        }
        
        public string populationRelation {
            get {
                return this.populationRelationField;
            }
            set {
                this.populationRelationField = value;
            }
        }
        
        public string aggregationType {
            get {
                return this.aggregationTypeField;
            }
            set {
                this.aggregationTypeField = value;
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
        
        public string symptomReference {
            get {
                return this.symptomReferenceField;
            }
            set {
                this.symptomReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr1 {
            get {
                return this.anyAttr1Field;
            }
            set {
                this.anyAttr1Field = value;
            }
        }
    }
}
