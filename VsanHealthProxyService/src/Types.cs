namespace VsanHealthProxyService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanEncryptionHealthSummary : DynamicData {
        
        private string hostnameField;
        
        private VsanHostEncryptionInfo encryptionInfoField;
        
        private string overallKmsHealthField;
        
        private VsanKmsHealth[] kmsHealthField;
        
        private string[] encryptionIssuesField;
        
        private VsanDiskEncryptionHealth[] diskResultsField;
        
        private LocalizedMethodFault errorField;
        
        private bool aesniEnabledField;
        
        private bool aesniEnabledFieldSpecified;
        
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
        public VsanHostEncryptionInfo encryptionInfo {
            get {
                return this.encryptionInfoField;
            }
            set {
                this.encryptionInfoField = value;
            }
        }
        
        /// <remarks/>
        public string overallKmsHealth {
            get {
                return this.overallKmsHealthField;
            }
            set {
                this.overallKmsHealthField = value;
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
        [System.Xml.Serialization.XmlElementAttribute("encryptionIssues")]
        public string[] encryptionIssues {
            get {
                return this.encryptionIssuesField;
            }
            set {
                this.encryptionIssuesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("diskResults")]
        public VsanDiskEncryptionHealth[] diskResults {
            get {
                return this.diskResultsField;
            }
            set {
                this.diskResultsField = value;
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
        public bool aesniEnabled {
            get {
                return this.aesniEnabledField;
            }
            set {
                this.aesniEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aesniEnabledSpecified {
            get {
                return this.aesniEnabledFieldSpecified;
            }
            set {
                this.aesniEnabledFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanDiskEncryptionHealth : DynamicData {
        
        private VsanPhysicalDiskHealth diskHealthField;
        
        private string[] encryptionIssuesField;
        
        /// <remarks/>
        public VsanPhysicalDiskHealth diskHealth {
            get {
                return this.diskHealthField;
            }
            set {
                this.diskHealthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("encryptionIssues")]
        public string[] encryptionIssues {
            get {
                return this.encryptionIssuesField;
            }
            set {
                this.encryptionIssuesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanDownloadItem : DynamicData {
        
        private string urlField;
        
        private string sha1sumField;
        
        private string formatTypeField;
        
        /// <remarks/>
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        /// <remarks/>
        public string sha1sum {
            get {
                return this.sha1sumField;
            }
            set {
                this.sha1sumField = value;
            }
        }
        
        /// <remarks/>
        public string formatType {
            get {
                return this.formatTypeField;
            }
            set {
                this.formatTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHclDiskInfo : DynamicData {
        
        private string deviceNameField;
        
        private string modelField;
        
        private bool isSsdField;
        
        private bool isSsdFieldSpecified;
        
        private bool vsanDiskField;
        
        private LocalizedMethodFault[] issuesField;
        
        private string[] remediableIssuesField;
        
        /// <remarks/>
        public string deviceName {
            get {
                return this.deviceNameField;
            }
            set {
                this.deviceNameField = value;
            }
        }
        
        /// <remarks/>
        public string model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        /// <remarks/>
        public bool isSsd {
            get {
                return this.isSsdField;
            }
            set {
                this.isSsdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isSsdSpecified {
            get {
                return this.isSsdFieldSpecified;
            }
            set {
                this.isSsdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool vsanDisk {
            get {
                return this.vsanDiskField;
            }
            set {
                this.vsanDiskField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("issues")]
        public LocalizedMethodFault[] issues {
            get {
                return this.issuesField;
            }
            set {
                this.issuesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("remediableIssues")]
        public string[] remediableIssues {
            get {
                return this.remediableIssuesField;
            }
            set {
                this.remediableIssuesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHclDriverInfo : DynamicData {
        
        private string driverVersionField;
        
        private VsanDownloadItem driverLinkField;
        
        private string fwVersionField;
        
        private VsanDownloadItem[] fwLinksField;
        
        private VsanDownloadItem[] toolsLinksField;
        
        private string eulaField;
        
        /// <remarks/>
        public string driverVersion {
            get {
                return this.driverVersionField;
            }
            set {
                this.driverVersionField = value;
            }
        }
        
        /// <remarks/>
        public VsanDownloadItem driverLink {
            get {
                return this.driverLinkField;
            }
            set {
                this.driverLinkField = value;
            }
        }
        
        /// <remarks/>
        public string fwVersion {
            get {
                return this.fwVersionField;
            }
            set {
                this.fwVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fwLinks")]
        public VsanDownloadItem[] fwLinks {
            get {
                return this.fwLinksField;
            }
            set {
                this.fwLinksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("toolsLinks")]
        public VsanDownloadItem[] toolsLinks {
            get {
                return this.toolsLinksField;
            }
            set {
                this.toolsLinksField = value;
            }
        }
        
        /// <remarks/>
        public string eula {
            get {
                return this.eulaField;
            }
            set {
                this.eulaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanUpdateItem : DynamicData {
        
        private ManagedObjectReference hostField;
        
        private string typeField;
        
        private string nameField;
        
        private string versionField;
        
        private string existingVersionField;
        
        private bool presentField;
        
        private VsanVibSpec[] vibSpecField;
        
        private VsanHclFirmwareUpdateSpec firmwareSpecField;
        
        private VsanDownloadItem[] downloadInfoField;
        
        private string eulaField;
        
        /// <remarks/>
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        /// <remarks/>
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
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
        
        /// <remarks/>
        public string existingVersion {
            get {
                return this.existingVersionField;
            }
            set {
                this.existingVersionField = value;
            }
        }
        
        /// <remarks/>
        public bool present {
            get {
                return this.presentField;
            }
            set {
                this.presentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vibSpec")]
        public VsanVibSpec[] vibSpec {
            get {
                return this.vibSpecField;
            }
            set {
                this.vibSpecField = value;
            }
        }
        
        /// <remarks/>
        public VsanHclFirmwareUpdateSpec firmwareSpec {
            get {
                return this.firmwareSpecField;
            }
            set {
                this.firmwareSpecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("downloadInfo")]
        public VsanDownloadItem[] downloadInfo {
            get {
                return this.downloadInfoField;
            }
            set {
                this.downloadInfoField = value;
            }
        }
        
        /// <remarks/>
        public string eula {
            get {
                return this.eulaField;
            }
            set {
                this.eulaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanVibSpec : DynamicData {
        
        private ManagedObjectReference hostField;
        
        private string metaUrlField;
        
        private string metaSha1SumField;
        
        private string vibUrlField;
        
        private string vibSha1SumField;
        
        /// <remarks/>
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        /// <remarks/>
        public string metaUrl {
            get {
                return this.metaUrlField;
            }
            set {
                this.metaUrlField = value;
            }
        }
        
        /// <remarks/>
        public string metaSha1Sum {
            get {
                return this.metaSha1SumField;
            }
            set {
                this.metaSha1SumField = value;
            }
        }
        
        /// <remarks/>
        public string vibUrl {
            get {
                return this.vibUrlField;
            }
            set {
                this.vibUrlField = value;
            }
        }
        
        /// <remarks/>
        public string vibSha1Sum {
            get {
                return this.vibSha1SumField;
            }
            set {
                this.vibSha1SumField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHclFirmwareUpdateSpec : DynamicData {
        
        private ManagedObjectReference hostField;
        
        private string hbaDeviceField;
        
        private VsanHclFirmwareFile[] fwFilesField;
        
        private bool allowDowngradeField;
        
        private bool allowDowngradeFieldSpecified;
        
        /// <remarks/>
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        /// <remarks/>
        public string hbaDevice {
            get {
                return this.hbaDeviceField;
            }
            set {
                this.hbaDeviceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fwFiles")]
        public VsanHclFirmwareFile[] fwFiles {
            get {
                return this.fwFilesField;
            }
            set {
                this.fwFilesField = value;
            }
        }
        
        /// <remarks/>
        public bool allowDowngrade {
            get {
                return this.allowDowngradeField;
            }
            set {
                this.allowDowngradeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowDowngradeSpecified {
            get {
                return this.allowDowngradeFieldSpecified;
            }
            set {
                this.allowDowngradeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHclFirmwareFile : DynamicData {
        
        private string fileTypeField;
        
        private string filenameOrUrlField;
        
        private string sha1sumField;
        
        /// <remarks/>
        public string fileType {
            get {
                return this.fileTypeField;
            }
            set {
                this.fileTypeField = value;
            }
        }
        
        /// <remarks/>
        public string filenameOrUrl {
            get {
                return this.filenameOrUrlField;
            }
            set {
                this.filenameOrUrlField = value;
            }
        }
        
        /// <remarks/>
        public string sha1sum {
            get {
                return this.sha1sumField;
            }
            set {
                this.sha1sumField = value;
            }
        }
    }
}
