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
    public partial class VsanHclControllerInfo : DynamicData {
        
        private string deviceNameField;
        
        private string deviceDisplayNameField;
        
        private string driverNameField;
        
        private string driverVersionField;
        
        private long vendorIdField;
        
        private bool vendorIdFieldSpecified;
        
        private long deviceIdField;
        
        private bool deviceIdFieldSpecified;
        
        private long subVendorIdField;
        
        private bool subVendorIdFieldSpecified;
        
        private long subDeviceIdField;
        
        private bool subDeviceIdFieldSpecified;
        
        private KeyValue[] extraInfoField;
        
        private bool deviceOnHclField;
        
        private bool deviceOnHclFieldSpecified;
        
        private bool releaseSupportedField;
        
        private bool releaseSupportedFieldSpecified;
        
        private string[] releasesOnHclField;
        
        private string[] driverVersionsOnHclField;
        
        private bool driverVersionSupportedField;
        
        private bool driverVersionSupportedFieldSpecified;
        
        private bool fwVersionSupportedField;
        
        private bool fwVersionSupportedFieldSpecified;
        
        private string[] fwVersionOnHclField;
        
        private bool cacheConfigSupportedField;
        
        private bool cacheConfigSupportedFieldSpecified;
        
        private string[] cacheConfigOnHclField;
        
        private bool raidConfigSupportedField;
        
        private bool raidConfigSupportedFieldSpecified;
        
        private string[] raidConfigOnHclField;
        
        private string fwVersionField;
        
        private string raidConfigField;
        
        private string cacheConfigField;
        
        private VsanHostCimProviderInfo cimProviderInfoField;
        
        private bool usedByVsanField;
        
        private bool usedByVsanFieldSpecified;
        
        private VsanHclDiskInfo[] disksField;
        
        private LocalizedMethodFault[] issuesField;
        
        private string[] remediableIssuesField;
        
        private VsanHclDriverInfo[] driversOnHclField;
        
        private string fwAuxVersionField;
        
        private long queueDepthField;
        
        private bool queueDepthFieldSpecified;
        
        private long queueDepthOnHclField;
        
        private bool queueDepthOnHclFieldSpecified;
        
        private bool queueDepthSupportedField;
        
        private bool queueDepthSupportedFieldSpecified;
        
        private string diskModeField;
        
        private string[] diskModeOnHclField;
        
        private bool diskModeSupportedField;
        
        private bool diskModeSupportedFieldSpecified;
        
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
        public string deviceDisplayName {
            get {
                return this.deviceDisplayNameField;
            }
            set {
                this.deviceDisplayNameField = value;
            }
        }
        
        /// <remarks/>
        public string driverName {
            get {
                return this.driverNameField;
            }
            set {
                this.driverNameField = value;
            }
        }
        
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
        public long vendorId {
            get {
                return this.vendorIdField;
            }
            set {
                this.vendorIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vendorIdSpecified {
            get {
                return this.vendorIdFieldSpecified;
            }
            set {
                this.vendorIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long deviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deviceIdSpecified {
            get {
                return this.deviceIdFieldSpecified;
            }
            set {
                this.deviceIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long subVendorId {
            get {
                return this.subVendorIdField;
            }
            set {
                this.subVendorIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool subVendorIdSpecified {
            get {
                return this.subVendorIdFieldSpecified;
            }
            set {
                this.subVendorIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long subDeviceId {
            get {
                return this.subDeviceIdField;
            }
            set {
                this.subDeviceIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool subDeviceIdSpecified {
            get {
                return this.subDeviceIdFieldSpecified;
            }
            set {
                this.subDeviceIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("extraInfo")]
        public KeyValue[] extraInfo {
            get {
                return this.extraInfoField;
            }
            set {
                this.extraInfoField = value;
            }
        }
        
        /// <remarks/>
        public bool deviceOnHcl {
            get {
                return this.deviceOnHclField;
            }
            set {
                this.deviceOnHclField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deviceOnHclSpecified {
            get {
                return this.deviceOnHclFieldSpecified;
            }
            set {
                this.deviceOnHclFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool releaseSupported {
            get {
                return this.releaseSupportedField;
            }
            set {
                this.releaseSupportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool releaseSupportedSpecified {
            get {
                return this.releaseSupportedFieldSpecified;
            }
            set {
                this.releaseSupportedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("releasesOnHcl")]
        public string[] releasesOnHcl {
            get {
                return this.releasesOnHclField;
            }
            set {
                this.releasesOnHclField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("driverVersionsOnHcl")]
        public string[] driverVersionsOnHcl {
            get {
                return this.driverVersionsOnHclField;
            }
            set {
                this.driverVersionsOnHclField = value;
            }
        }
        
        /// <remarks/>
        public bool driverVersionSupported {
            get {
                return this.driverVersionSupportedField;
            }
            set {
                this.driverVersionSupportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool driverVersionSupportedSpecified {
            get {
                return this.driverVersionSupportedFieldSpecified;
            }
            set {
                this.driverVersionSupportedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool fwVersionSupported {
            get {
                return this.fwVersionSupportedField;
            }
            set {
                this.fwVersionSupportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fwVersionSupportedSpecified {
            get {
                return this.fwVersionSupportedFieldSpecified;
            }
            set {
                this.fwVersionSupportedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fwVersionOnHcl")]
        public string[] fwVersionOnHcl {
            get {
                return this.fwVersionOnHclField;
            }
            set {
                this.fwVersionOnHclField = value;
            }
        }
        
        /// <remarks/>
        public bool cacheConfigSupported {
            get {
                return this.cacheConfigSupportedField;
            }
            set {
                this.cacheConfigSupportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cacheConfigSupportedSpecified {
            get {
                return this.cacheConfigSupportedFieldSpecified;
            }
            set {
                this.cacheConfigSupportedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cacheConfigOnHcl")]
        public string[] cacheConfigOnHcl {
            get {
                return this.cacheConfigOnHclField;
            }
            set {
                this.cacheConfigOnHclField = value;
            }
        }
        
        /// <remarks/>
        public bool raidConfigSupported {
            get {
                return this.raidConfigSupportedField;
            }
            set {
                this.raidConfigSupportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool raidConfigSupportedSpecified {
            get {
                return this.raidConfigSupportedFieldSpecified;
            }
            set {
                this.raidConfigSupportedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("raidConfigOnHcl")]
        public string[] raidConfigOnHcl {
            get {
                return this.raidConfigOnHclField;
            }
            set {
                this.raidConfigOnHclField = value;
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
        public string raidConfig {
            get {
                return this.raidConfigField;
            }
            set {
                this.raidConfigField = value;
            }
        }
        
        /// <remarks/>
        public string cacheConfig {
            get {
                return this.cacheConfigField;
            }
            set {
                this.cacheConfigField = value;
            }
        }
        
        /// <remarks/>
        public VsanHostCimProviderInfo cimProviderInfo {
            get {
                return this.cimProviderInfoField;
            }
            set {
                this.cimProviderInfoField = value;
            }
        }
        
        /// <remarks/>
        public bool usedByVsan {
            get {
                return this.usedByVsanField;
            }
            set {
                this.usedByVsanField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool usedByVsanSpecified {
            get {
                return this.usedByVsanFieldSpecified;
            }
            set {
                this.usedByVsanFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("disks")]
        public VsanHclDiskInfo[] disks {
            get {
                return this.disksField;
            }
            set {
                this.disksField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("driversOnHcl")]
        public VsanHclDriverInfo[] driversOnHcl {
            get {
                return this.driversOnHclField;
            }
            set {
                this.driversOnHclField = value;
            }
        }
        
        /// <remarks/>
        public string fwAuxVersion {
            get {
                return this.fwAuxVersionField;
            }
            set {
                this.fwAuxVersionField = value;
            }
        }
        
        /// <remarks/>
        public long queueDepth {
            get {
                return this.queueDepthField;
            }
            set {
                this.queueDepthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool queueDepthSpecified {
            get {
                return this.queueDepthFieldSpecified;
            }
            set {
                this.queueDepthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long queueDepthOnHcl {
            get {
                return this.queueDepthOnHclField;
            }
            set {
                this.queueDepthOnHclField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool queueDepthOnHclSpecified {
            get {
                return this.queueDepthOnHclFieldSpecified;
            }
            set {
                this.queueDepthOnHclFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool queueDepthSupported {
            get {
                return this.queueDepthSupportedField;
            }
            set {
                this.queueDepthSupportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool queueDepthSupportedSpecified {
            get {
                return this.queueDepthSupportedFieldSpecified;
            }
            set {
                this.queueDepthSupportedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string diskMode {
            get {
                return this.diskModeField;
            }
            set {
                this.diskModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("diskModeOnHcl")]
        public string[] diskModeOnHcl {
            get {
                return this.diskModeOnHclField;
            }
            set {
                this.diskModeOnHclField = value;
            }
        }
        
        /// <remarks/>
        public bool diskModeSupported {
            get {
                return this.diskModeSupportedField;
            }
            set {
                this.diskModeSupportedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diskModeSupportedSpecified {
            get {
                return this.diskModeSupportedFieldSpecified;
            }
            set {
                this.diskModeSupportedFieldSpecified = value;
            }
        }
    }
}
