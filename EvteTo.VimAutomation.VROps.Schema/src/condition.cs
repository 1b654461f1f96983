namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(compositesymptomcondition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(dtCondition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(dtsmCondition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(faultCondition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(htCondition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(htsmCondition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(messageEventCondition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(metricEventCondition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(numericPropertyCondition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(populationCondition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(propertyCondition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(stringPropertySymptomCondition))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("condition", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class condition {
        
        private System.Xml.XmlElement[] anyField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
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
