namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("interval-unit", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class intervalUnit {
        
        private int quantifierField;
        
        private string intervalTypeField;
        
        public int quantifier {
            get {
                return this.quantifierField;
            }
            set {
                this.quantifierField = value;
            }
        }
        
        public string intervalType {
            get {
                return this.intervalTypeField;
            }
            set {
                this.intervalTypeField = value;
            }
        }
    }
}
