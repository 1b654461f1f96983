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
    public partial class VsanHostHclInfo : DynamicData {
        
        private string hostnameField;
        
        private bool hclCheckedField;
        
        private string releaseNameField;
        
        private LocalizedMethodFault errorField;
        
        private VsanHclControllerInfo[] controllersField;
        
        /// <remarks/>
        public string hostname {
            get {
                return this.hostnameField;
            }
            set {
                this.hostnameField = value;
            }
        }
        
        /// <remarks/>
        public bool hclChecked {
            get {
                return this.hclCheckedField;
            }
            set {
                this.hclCheckedField = value;
            }
        }
        
        /// <remarks/>
        public string releaseName {
            get {
                return this.releaseNameField;
            }
            set {
                this.releaseNameField = value;
            }
        }
        
        /// <remarks/>
        public LocalizedMethodFault error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("controllers")]
        public VsanHclControllerInfo[] controllers {
            get {
                return this.controllersField;
            }
            set {
                this.controllersField = value;
            }
        }
    }
}
