namespace SpbmProxyService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class DeploymentInfoServiceInfo : DynamicData {
        
        private string serviceIdField;
        
        private string hostIdField;
        
        private string ownerIdField;
        
        private string versionField;
        
        /// <remarks/>
        public string serviceId {
            get {
                return this.serviceIdField;
            }
            set {
                this.serviceIdField = value;
            }
        }
        
        /// <remarks/>
        public string hostId {
            get {
                return this.hostIdField;
            }
            set {
                this.hostIdField = value;
            }
        }
        
        /// <remarks/>
        public string ownerId {
            get {
                return this.ownerIdField;
            }
            set {
                this.ownerIdField = value;
            }
        }
        
        /// <remarks/>
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class UserSession : DynamicData {
        
        private string keyField;
        
        private string userNameField;
        
        private string fullNameField;
        
        private System.DateTime loginTimeField;
        
        private System.DateTime lastActiveTimeField;
        
        private string localeField;
        
        private string messageLocaleField;
        
        private bool extensionSessionField;
        
        private bool extensionSessionFieldSpecified;
        
        private string ipAddressField;
        
        private string userAgentField;
        
        private long callCountField;
        
        private bool callCountFieldSpecified;
        
        /// <remarks/>
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        public string fullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime loginTime {
            get {
                return this.loginTimeField;
            }
            set {
                this.loginTimeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime lastActiveTime {
            get {
                return this.lastActiveTimeField;
            }
            set {
                this.lastActiveTimeField = value;
            }
        }
        
        /// <remarks/>
        public string locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
            }
        }
        
        /// <remarks/>
        public string messageLocale {
            get {
                return this.messageLocaleField;
            }
            set {
                this.messageLocaleField = value;
            }
        }
        
        /// <remarks/>
        public bool extensionSession {
            get {
                return this.extensionSessionField;
            }
            set {
                this.extensionSessionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool extensionSessionSpecified {
            get {
                return this.extensionSessionFieldSpecified;
            }
            set {
                this.extensionSessionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ipAddress {
            get {
                return this.ipAddressField;
            }
            set {
                this.ipAddressField = value;
            }
        }
        
        /// <remarks/>
        public string userAgent {
            get {
                return this.userAgentField;
            }
            set {
                this.userAgentField = value;
            }
        }
        
        /// <remarks/>
        public long callCount {
            get {
                return this.callCountField;
            }
            set {
                this.callCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool callCountSpecified {
            get {
                return this.callCountFieldSpecified;
            }
            set {
                this.callCountFieldSpecified = value;
            }
        }
    }
}
