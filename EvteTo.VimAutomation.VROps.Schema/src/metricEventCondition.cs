namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("metric-event-condition", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class metricEventCondition : condition {
        
        private string hardThresholdEventTypeField;
        
        private string statKeyField;
        
        private System.Xml.XmlAttribute[] anyAttr1Field;
        
        public string hardThresholdEventType {
            get {
                return this.hardThresholdEventTypeField;
            }
            set {
                this.hardThresholdEventTypeField = value;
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
