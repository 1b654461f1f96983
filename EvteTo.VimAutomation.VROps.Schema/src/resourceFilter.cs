namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("resource-filter", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class resourceFilter {
        
        private bool matchResourceIdOnlyField;
        
        private string[] childrenResourceKindFiltersField;
        
        private System.Xml.XmlElement[] anyField;
        
        private string resourceIdField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public bool matchResourceIdOnly {
            get {
                return this.matchResourceIdOnlyField;
            }
            set {
                this.matchResourceIdOnlyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("childrenResourceKindFilters")]
        public string[] childrenResourceKindFilters {
            get {
                return this.childrenResourceKindFiltersField;
            }
            set {
                this.childrenResourceKindFiltersField = value;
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
        public string resourceId {
            get {
                return this.resourceIdField;
            }
            set {
                this.resourceIdField = value;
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
