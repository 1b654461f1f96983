namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("resourcekindkey", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class resourcekindkey {
        
        private string resourceKindField;
        
        private string adapterKindField;
        
        public string resourceKind {
            get {
                return this.resourceKindField;
            }
            set {
                this.resourceKindField = value;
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
    }
}
