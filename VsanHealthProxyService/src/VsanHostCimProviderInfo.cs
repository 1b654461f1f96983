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
    public partial class VsanHostCimProviderInfo : DynamicData {
        
        private bool cimProviderSupportedField;
        
        private bool cimProviderSupportedFieldSpecified;
        
        private string installedCIMProviderField;
        
        private string[] cimProviderOnHclField;
        
        private VsanDownloadItem[] cimProviderLinksOnHclField;
        
        /// <remarks/>
        public bool cimProviderSupported {
            get {
                return this.cimProviderSupportedField;
            }
            set {
                this.cimProviderSupportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cimProviderSupportedSpecified {
            get {
                return this.cimProviderSupportedFieldSpecified;
            }
            set {
                this.cimProviderSupportedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string installedCIMProvider {
            get {
                return this.installedCIMProviderField;
            }
            set {
                this.installedCIMProviderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cimProviderOnHcl")]
        public string[] cimProviderOnHcl {
            get {
                return this.cimProviderOnHclField;
            }
            set {
                this.cimProviderOnHclField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cimProviderLinksOnHcl")]
        public VsanDownloadItem[] cimProviderLinksOnHcl {
            get {
                return this.cimProviderLinksOnHclField;
            }
            set {
                this.cimProviderLinksOnHclField = value;
            }
        }
    }
}
