namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("resource-type-attribute-list", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class resourceTypeAttributeList {
        
        private resourceTypeAttribute[] resourcekindattributeField;
        
        [System.Xml.Serialization.XmlElementAttribute("resourcekindattribute")]
        public resourceTypeAttribute[] resourcekindattribute {
            get {
                return this.resourcekindattributeField;
            }
            set {
                this.resourcekindattributeField = value;
            }
        }
    }
}
