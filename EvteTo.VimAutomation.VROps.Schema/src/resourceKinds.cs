namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("resource-kinds", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class resourceKinds {
        
        private pageInfo pageInfoField;
        
        private linkTag[] linksField;
        
        private string adapterKindField;
        
        private resourceKind[] resourcekindField;
        
        public pageInfo pageInfo {
            get {
                return this.pageInfoField;
            }
            set {
                this.pageInfoField = value;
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
        
        public string adapterKind {
            get {
                return this.adapterKindField;
            }
            set {
                this.adapterKindField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("resource-kind")]
        public resourceKind[] resourcekind {
            get {
                return this.resourcekindField;
            }
            set {
                this.resourcekindField = value;
            }
        }
    }
}
