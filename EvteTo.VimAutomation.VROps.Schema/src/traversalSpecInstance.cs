namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("traversal-spec-instance", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class traversalSpecInstance {
        
        private string adapterKindField;
        
        private string resourceKindField;
        
        private string nameField;
        
        private resourceSelection[] resourceSelectionField;
        
        private string[] includedAdapterKindsField;
        
        private bool selectAllResourcesField;
        
        public string adapterKind {
            get {
                return this.adapterKindField;
            }
            set {
                this.adapterKindField = value;
            }
        }
        
        public string resourceKind {
            get {
                return this.resourceKindField;
            }
            set {
                this.resourceKindField = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("resource-selection")]
        public resourceSelection[] resourceSelection {
            get {
                return this.resourceSelectionField;
            }
            set {
                this.resourceSelectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("includedAdapterKinds")]
        public string[] includedAdapterKinds {
            get {
                return this.includedAdapterKindsField;
            }
            set {
                this.includedAdapterKindsField = value;
            }
        }
        
        public bool selectAllResources {
            get {
                return this.selectAllResourcesField;
            }
            set {
                this.selectAllResourcesField = value;
            }
        }
    }
}
