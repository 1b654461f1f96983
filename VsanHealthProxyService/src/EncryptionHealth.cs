namespace VsanHealthProxyService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanDiskRebalanceResult : DynamicData {
        
        private string statusField;
        
        private long bytesMovingField;
        
        private bool bytesMovingFieldSpecified;
        
        private long remainingBytesToMoveField;
        
        private bool remainingBytesToMoveFieldSpecified;
        
        private float diskUsageField;
        
        private bool diskUsageFieldSpecified;
        
        /// <remarks/>
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public long bytesMoving {
            get {
                return this.bytesMovingField;
            }
            set {
                this.bytesMovingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bytesMovingSpecified {
            get {
                return this.bytesMovingFieldSpecified;
            }
            set {
                this.bytesMovingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long remainingBytesToMove {
            get {
                return this.remainingBytesToMoveField;
            }
            set {
                this.remainingBytesToMoveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool remainingBytesToMoveSpecified {
            get {
                return this.remainingBytesToMoveFieldSpecified;
            }
            set {
                this.remainingBytesToMoveFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public float diskUsage {
            get {
                return this.diskUsageField;
            }
            set {
                this.diskUsageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diskUsageSpecified {
            get {
                return this.diskUsageFieldSpecified;
            }
            set {
                this.diskUsageFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanClusterEncryptionHealthSummary : DynamicData {
        
        private string overallHealthField;
        
        private string configHealthField;
        
        private string kmsHealthField;
        
        private VsanVcKmipServersHealth vcKmsResultField;
        
        private VsanEncryptionHealthSummary[] hostResultsField;
        
        /// <remarks/>
        public string overallHealth {
            get {
                return this.overallHealthField;
            }
            set {
                this.overallHealthField = value;
            }
        }
        
        /// <remarks/>
        public string configHealth {
            get {
                return this.configHealthField;
            }
            set {
                this.configHealthField = value;
            }
        }
        
        /// <remarks/>
        public string kmsHealth {
            get {
                return this.kmsHealthField;
            }
            set {
                this.kmsHealthField = value;
            }
        }
        
        /// <remarks/>
        public VsanVcKmipServersHealth vcKmsResult {
            get {
                return this.vcKmsResultField;
            }
            set {
                this.vcKmsResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hostResults")]
        public VsanEncryptionHealthSummary[] hostResults {
            get {
                return this.hostResultsField;
            }
            set {
                this.hostResultsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanVcKmipServersHealth : DynamicData {
        
        private string healthField;
        
        private LocalizedMethodFault errorField;
        
        private string kmsProviderIdField;
        
        private VsanKmsHealth[] kmsHealthField;
        
        private string clientCertHealthField;
        
        private System.DateTime clientCertExpireDateField;
        
        private bool clientCertExpireDateFieldSpecified;
        
        /// <remarks/>
        public string health {
            get {
                return this.healthField;
            }
            set {
                this.healthField = value;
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
        public string kmsProviderId {
            get {
                return this.kmsProviderIdField;
            }
            set {
                this.kmsProviderIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kmsHealth")]
        public VsanKmsHealth[] kmsHealth {
            get {
                return this.kmsHealthField;
            }
            set {
                this.kmsHealthField = value;
            }
        }
        
        /// <remarks/>
        public string clientCertHealth {
            get {
                return this.clientCertHealthField;
            }
            set {
                this.clientCertHealthField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime clientCertExpireDate {
            get {
                return this.clientCertExpireDateField;
            }
            set {
                this.clientCertExpireDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientCertExpireDateSpecified {
            get {
                return this.clientCertExpireDateFieldSpecified;
            }
            set {
                this.clientCertExpireDateFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VsanKmsHealth : DynamicData {
        
        private string serverNameField;
        
        private string healthField;
        
        private LocalizedMethodFault errorField;
        
        private string trustHealthField;
        
        private string certHealthField;
        
        private System.DateTime certExpireDateField;
        
        private bool certExpireDateFieldSpecified;
        
        /// <remarks/>
        public string serverName {
            get {
                return this.serverNameField;
            }
            set {
                this.serverNameField = value;
            }
        }
        
        /// <remarks/>
        public string health {
            get {
                return this.healthField;
            }
            set {
                this.healthField = value;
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
        public string trustHealth {
            get {
                return this.trustHealthField;
            }
            set {
                this.trustHealthField = value;
            }
        }
        
        /// <remarks/>
        public string certHealth {
            get {
                return this.certHealthField;
            }
            set {
                this.certHealthField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime certExpireDate {
            get {
                return this.certExpireDateField;
            }
            set {
                this.certExpireDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool certExpireDateSpecified {
            get {
                return this.certExpireDateFieldSpecified;
            }
            set {
                this.certExpireDateFieldSpecified = value;
            }
        }
    }
}
