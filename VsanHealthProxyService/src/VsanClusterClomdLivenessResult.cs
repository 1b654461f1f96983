namespace VsanHealthProxyService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanClusterClomdLivenessResult : DynamicData {
        
        private VsanHostClomdLivenessResult[] clomdLivenessResultField;
        
        private bool issueFoundField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("clomdLivenessResult")]
        public VsanHostClomdLivenessResult[] clomdLivenessResult {
            get {
                return this.clomdLivenessResultField;
            }
            set {
                this.clomdLivenessResultField = value;
            }
        }
        
        /// <remarks/>
        public bool issueFound {
            get {
                return this.issueFoundField;
            }
            set {
                this.issueFoundField = value;
            }
        }
    }
}
