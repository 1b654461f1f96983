namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("symptom-query", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class symptomQuery {
        
        private string symptomIdField;
        
        private resourceQuery resourcequeryField;
        
        private bool includeChildrenResourcesField;
        
        private bool activeOnlyField;
        
        private string alarmTypeField;
        
        private string alarmCriticalityField;
        
        private timeRange startTimeRangeField;
        
        private timeRange cancelTimeRangeField;
        
        private string symptomDefinitionIdField;
        
        private string statKeyField;
        
        private System.Xml.XmlElement[] anyField;
        
        private string compositeOperatorField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string symptomId {
            get {
                return this.symptomIdField;
            }
            set {
                this.symptomIdField = value;
            }
        }
        
        public resourceQuery resourcequery {
            get {
                return this.resourcequeryField;
            }
            set {
                this.resourcequeryField = value;
            }
        }
        
        public bool includeChildrenResources {
            get {
                return this.includeChildrenResourcesField;
            }
            set {
                this.includeChildrenResourcesField = value;
            }
        }
        
        public bool activeOnly {
            get {
                return this.activeOnlyField;
            }
            set {
                this.activeOnlyField = value;
            }
        }
        
        public string alarmType {
            get {
                return this.alarmTypeField;
            }
            set {
                this.alarmTypeField = value;
            }
        }
        
        public string alarmCriticality {
            get {
                return this.alarmCriticalityField;
            }
            set {
                this.alarmCriticalityField = value;
            }
        }
        
        public timeRange startTimeRange {
            get {
                return this.startTimeRangeField;
            }
            set {
                this.startTimeRangeField = value;
            }
        }
        
        public timeRange cancelTimeRange {
            get {
                return this.cancelTimeRangeField;
            }
            set {
                this.cancelTimeRangeField = value;
            }
        }
        
        public string symptomDefinitionId {
            get {
                return this.symptomDefinitionIdField;
            }
            set {
                this.symptomDefinitionIdField = value;
            }
        }
        
        public string statKey {
            get {
                return this.statKeyField;
            }
            set {
                this.statKeyField = value;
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
        public string compositeOperator {
            get {
                return this.compositeOperatorField;
            }
            set {
                this.compositeOperatorField = value;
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
