namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("merge-resources-request", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class mergeResourcesRequest {
        
        private resourcekey oldResourceKeyField;
        
        private string oldResourceIdField;
        
        private resourcekey newResourceKeyField;
        
        private string newResourceIdField;
        
        public resourcekey oldResourceKey {
            get {
                return this.oldResourceKeyField;
            }
            set {
                this.oldResourceKeyField = value;
            }
        }
        
        public string oldResourceId {
            get {
                return this.oldResourceIdField;
            }
            set {
                this.oldResourceIdField = value;
            }
        }
        
        public resourcekey newResourceKey {
            get {
                return this.newResourceKeyField;
            }
            set {
                this.newResourceKeyField = value;
            }
        }
        
        public string newResourceId {
            get {
                return this.newResourceIdField;
            }
            set {
                this.newResourceIdField = value;
            }
        }
    }
}
