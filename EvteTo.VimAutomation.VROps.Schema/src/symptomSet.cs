namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("symptom-set", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class symptomSet : baseSymptomSet {
        
        private string[] symptomDefinitionIdsField;
        
        private string relationField;
        
        private string aggregationField;
        
        private string symptomSetOperatorField;
        
        private string populationOperatorField;
        
        private string traversalSpecTypeField;
        
        private double valueField;
        
        private bool valueSpecifiedField;
        
        [System.Xml.Serialization.XmlElementAttribute("symptomDefinitionIds")]
        public string[] symptomDefinitionIds {
            get {
                return this.symptomDefinitionIdsField;
            }
            set {
                this.symptomDefinitionIdsField = value;
            }
        }
        
        public string relation {
            get {
                return this.relationField;
            }
            set {
                this.relationField = value;
            }
        }
        
        public string aggregation {
            get {
                return this.aggregationField;
            }
            set {
                this.aggregationField = value;
            }
        }
        
        public string symptomSetOperator {
            get {
                return this.symptomSetOperatorField;
            }
            set {
                this.symptomSetOperatorField = value;
            }
        }
        
        public string populationOperator {
            get {
                return this.populationOperatorField;
            }
            set {
                this.populationOperatorField = value;
            }
        }
        
        public string traversalSpecType {
            get {
                return this.traversalSpecTypeField;
            }
            set {
                this.traversalSpecTypeField = value;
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
    }
}
