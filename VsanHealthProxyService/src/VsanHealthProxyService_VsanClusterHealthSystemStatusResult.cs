namespace VsanHealthProxyService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanClusterHealthSystemStatusResult : DynamicData {
        
        private string statusField;
        
        private string goalStateField;
        
        private string[] untrackedHostsField;
        
        private VsanHostHealthSystemStatusResult[] trackedHostsStatusField;
        
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string goalState {
            get {
                return this.goalStateField;
            }
            set {
                this.goalStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("untrackedHosts")]
        public string[] untrackedHosts {
            get {
                return this.untrackedHostsField;
            }
            set {
                this.untrackedHostsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("trackedHostsStatus")]
        public VsanHostHealthSystemStatusResult[] trackedHostsStatus {
            get {
                return this.trackedHostsStatusField;
            }
            set {
                this.trackedHostsStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHostHealthSystemStatusResult : DynamicData {
        
        private string hostnameField;
        
        private string statusField;
        
        private string[] issuesField;
        
        public string hostname {
            get {
                return this.hostnameField;
            }
            set {
                this.hostnameField = value;
            }
        }
        
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("issues")]
        public string[] issues {
            get {
                return this.issuesField;
            }
            set {
                this.issuesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanClusterHealthSummary : DynamicData {
        
        private VsanClusterHealthSystemStatusResult clusterStatusField;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        private VsanClusterHealthSystemVersionResult clusterVersionsField;
        
        private VsanObjectOverallHealth objectHealthField;
        
        private VsanClusterVMsHealthOverallResult vmHealthField;
        
        private VsanClusterNetworkHealthResult networkHealthField;
        
        private VsanClusterLimitHealthResult limitHealthField;
        
        private VsanClusterAdvCfgSyncResult[] advCfgSyncField;
        
        private VsanHostCreateVmHealthTestResult[] createVmHealthField;
        
        private VsanPhysicalDiskHealthSummary[] physicalDisksHealthField;
        
        private VsanClusterEncryptionHealthSummary encryptionHealthField;
        
        private VsanClusterHclInfo hclInfoField;
        
        private VsanClusterHealthGroup[] groupsField;
        
        private string overallHealthField;
        
        private string overallHealthDescriptionField;
        
        private VsanClusterClomdLivenessResult clomdLivenessField;
        
        private VsanClusterDpdLivenessResult dpdLivenessField;
        
        private VsanArchivalAccessibilityResult[] archivalAccessibilityStatusField;
        
        private VsanClusterBalanceSummary diskBalanceField;
        
        private VsanGenericClusterBestPracticeHealth genericClusterField;
        
        private VsanNetworkConfigBestPracticeHealth networkConfigField;
        
        private VsanConfigCheckResult vsanConfigField;
        
        private VsanBurnInTestCheckResult burnInTestField;
        
        private VsanClusterDataProtectionCfgSyncResult[] dataProtectionCfgSyncField;
        
        public VsanClusterHealthSystemStatusResult clusterStatus {
            get {
                return this.clusterStatusField;
            }
            set {
                this.clusterStatusField = value;
            }
        }
        
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }
        
        public VsanClusterHealthSystemVersionResult clusterVersions {
            get {
                return this.clusterVersionsField;
            }
            set {
                this.clusterVersionsField = value;
            }
        }
        
        public VsanObjectOverallHealth objectHealth {
            get {
                return this.objectHealthField;
            }
            set {
                this.objectHealthField = value;
            }
        }
        
        public VsanClusterVMsHealthOverallResult vmHealth {
            get {
                return this.vmHealthField;
            }
            set {
                this.vmHealthField = value;
            }
        }
        
        public VsanClusterNetworkHealthResult networkHealth {
            get {
                return this.networkHealthField;
            }
            set {
                this.networkHealthField = value;
            }
        }
        
        public VsanClusterLimitHealthResult limitHealth {
            get {
                return this.limitHealthField;
            }
            set {
                this.limitHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("advCfgSync")]
        public VsanClusterAdvCfgSyncResult[] advCfgSync {
            get {
                return this.advCfgSyncField;
            }
            set {
                this.advCfgSyncField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("createVmHealth")]
        public VsanHostCreateVmHealthTestResult[] createVmHealth {
            get {
                return this.createVmHealthField;
            }
            set {
                this.createVmHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("physicalDisksHealth")]
        public VsanPhysicalDiskHealthSummary[] physicalDisksHealth {
            get {
                return this.physicalDisksHealthField;
            }
            set {
                this.physicalDisksHealthField = value;
            }
        }
        
        public VsanClusterEncryptionHealthSummary encryptionHealth {
            get {
                return this.encryptionHealthField;
            }
            set {
                this.encryptionHealthField = value;
            }
        }
        
        public VsanClusterHclInfo hclInfo {
            get {
                return this.hclInfoField;
            }
            set {
                this.hclInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("groups")]
        public VsanClusterHealthGroup[] groups {
            get {
                return this.groupsField;
            }
            set {
                this.groupsField = value;
            }
        }
        
        public string overallHealth {
            get {
                return this.overallHealthField;
            }
            set {
                this.overallHealthField = value;
            }
        }
        
        public string overallHealthDescription {
            get {
                return this.overallHealthDescriptionField;
            }
            set {
                this.overallHealthDescriptionField = value;
            }
        }
        
        public VsanClusterClomdLivenessResult clomdLiveness {
            get {
                return this.clomdLivenessField;
            }
            set {
                this.clomdLivenessField = value;
            }
        }
        
        public VsanClusterDpdLivenessResult dpdLiveness {
            get {
                return this.dpdLivenessField;
            }
            set {
                this.dpdLivenessField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("archivalAccessibilityStatus")]
        public VsanArchivalAccessibilityResult[] archivalAccessibilityStatus {
            get {
                return this.archivalAccessibilityStatusField;
            }
            set {
                this.archivalAccessibilityStatusField = value;
            }
        }
        
        public VsanClusterBalanceSummary diskBalance {
            get {
                return this.diskBalanceField;
            }
            set {
                this.diskBalanceField = value;
            }
        }
        
        public VsanGenericClusterBestPracticeHealth genericCluster {
            get {
                return this.genericClusterField;
            }
            set {
                this.genericClusterField = value;
            }
        }
        
        public VsanNetworkConfigBestPracticeHealth networkConfig {
            get {
                return this.networkConfigField;
            }
            set {
                this.networkConfigField = value;
            }
        }
        
        public VsanConfigCheckResult vsanConfig {
            get {
                return this.vsanConfigField;
            }
            set {
                this.vsanConfigField = value;
            }
        }
        
        public VsanBurnInTestCheckResult burnInTest {
            get {
                return this.burnInTestField;
            }
            set {
                this.burnInTestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dataProtectionCfgSync")]
        public VsanClusterDataProtectionCfgSyncResult[] dataProtectionCfgSync {
            get {
                return this.dataProtectionCfgSyncField;
            }
            set {
                this.dataProtectionCfgSyncField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanClusterAdvCfgSyncResult : DynamicData {
        
        private bool inSyncField;
        
        private string nameField;
        
        private VsanClusterAdvCfgSyncHostResult[] hostValuesField;
        
        public bool inSync {
            get {
                return this.inSyncField;
            }
            set {
                this.inSyncField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("hostValues")]
        public VsanClusterAdvCfgSyncHostResult[] hostValues {
            get {
                return this.hostValuesField;
            }
            set {
                this.hostValuesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanClusterAdvCfgSyncHostResult : DynamicData {
        
        private string hostnameField;
        
        private string valueField;
        
        public string hostname {
            get {
                return this.hostnameField;
            }
            set {
                this.hostnameField = value;
            }
        }
        
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHostCreateVmHealthTestResult : DynamicData {
        
        private string hostnameField;
        
        private string stateField;
        
        private LocalizedMethodFault faultField;
        
        public string hostname {
            get {
                return this.hostnameField;
            }
            set {
                this.hostnameField = value;
            }
        }
        
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public LocalizedMethodFault fault {
            get {
                return this.faultField;
            }
            set {
                this.faultField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanPhysicalDiskHealthSummary : DynamicData {
        
        private string overallHealthField;
        
        private VsanResourceHealth[] heapsWithIssuesField;
        
        private VsanResourceHealth[] slabsWithIssuesField;
        
        private VsanPhysicalDiskHealth[] disksField;
        
        private VsanResourceHealth[] componentsWithIssuesField;
        
        private string hostnameField;
        
        private int hostDedupScopeField;
        
        private bool hostDedupScopeFieldSpecified;
        
        private LocalizedMethodFault errorField;
        
        public string overallHealth {
            get {
                return this.overallHealthField;
            }
            set {
                this.overallHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("heapsWithIssues")]
        public VsanResourceHealth[] heapsWithIssues {
            get {
                return this.heapsWithIssuesField;
            }
            set {
                this.heapsWithIssuesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slabsWithIssues")]
        public VsanResourceHealth[] slabsWithIssues {
            get {
                return this.slabsWithIssuesField;
            }
            set {
                this.slabsWithIssuesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("disks")]
        public VsanPhysicalDiskHealth[] disks {
            get {
                return this.disksField;
            }
            set {
                this.disksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("componentsWithIssues")]
        public VsanResourceHealth[] componentsWithIssues {
            get {
                return this.componentsWithIssuesField;
            }
            set {
                this.componentsWithIssuesField = value;
            }
        }
        
        public string hostname {
            get {
                return this.hostnameField;
            }
            set {
                this.hostnameField = value;
            }
        }
        
        public int hostDedupScope {
            get {
                return this.hostDedupScopeField;
            }
            set {
                this.hostDedupScopeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hostDedupScopeSpecified {
            get {
                return this.hostDedupScopeFieldSpecified;
            }
            set {
                this.hostDedupScopeFieldSpecified = value;
            }
        }
        
        public LocalizedMethodFault error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanResourceHealth : DynamicData {
        
        private string resourceField;
        
        private string healthField;
        
        private string descriptionField;
        
        public string resource {
            get {
                return this.resourceField;
            }
            set {
                this.resourceField = value;
            }
        }
        
        public string health {
            get {
                return this.healthField;
            }
            set {
                this.healthField = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanPhysicalDiskHealth : DynamicData {
        
        private string nameField;
        
        private string uuidField;
        
        private bool inCmmdsField;
        
        private bool inVsiField;
        
        private long dedupScopeField;
        
        private bool dedupScopeFieldSpecified;
        
        private int formatVersionField;
        
        private bool formatVersionFieldSpecified;
        
        private int isAllFlashField;
        
        private bool isAllFlashFieldSpecified;
        
        private int congestionValueField;
        
        private bool congestionValueFieldSpecified;
        
        private string congestionAreaField;
        
        private string congestionHealthField;
        
        private string metadataHealthField;
        
        private string operationalHealthDescriptionField;
        
        private string operationalHealthField;
        
        private string dedupUsageHealthField;
        
        private string capacityHealthField;
        
        private string summaryHealthField;
        
        private long capacityField;
        
        private bool capacityFieldSpecified;
        
        private long usedCapacityField;
        
        private bool usedCapacityFieldSpecified;
        
        private long reservedCapacityField;
        
        private bool reservedCapacityFieldSpecified;
        
        private long totalBytesField;
        
        private bool totalBytesFieldSpecified;
        
        private long freeBytesField;
        
        private bool freeBytesFieldSpecified;
        
        private long hashedBytesField;
        
        private bool hashedBytesFieldSpecified;
        
        private long dedupedBytesField;
        
        private bool dedupedBytesFieldSpecified;
        
        private HostScsiDisk scsiDiskField;
        
        private long usedComponentsField;
        
        private bool usedComponentsFieldSpecified;
        
        private long maxComponentsField;
        
        private bool maxComponentsFieldSpecified;
        
        private string compLimitHealthField;
        
        private bool encryptionEnabledField;
        
        private bool encryptionEnabledFieldSpecified;
        
        private string kmsProviderIdField;
        
        private string kekIdField;
        
        private long dekGenerationIdField;
        
        private bool dekGenerationIdFieldSpecified;
        
        private bool encryptedUnlockedField;
        
        private bool encryptedUnlockedFieldSpecified;
        
        private VsanDiskRebalanceResult rebalanceResultField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        public bool inCmmds {
            get {
                return this.inCmmdsField;
            }
            set {
                this.inCmmdsField = value;
            }
        }
        
        public bool inVsi {
            get {
                return this.inVsiField;
            }
            set {
                this.inVsiField = value;
            }
        }
        
        public long dedupScope {
            get {
                return this.dedupScopeField;
            }
            set {
                this.dedupScopeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dedupScopeSpecified {
            get {
                return this.dedupScopeFieldSpecified;
            }
            set {
                this.dedupScopeFieldSpecified = value;
            }
        }
        
        public int formatVersion {
            get {
                return this.formatVersionField;
            }
            set {
                this.formatVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool formatVersionSpecified {
            get {
                return this.formatVersionFieldSpecified;
            }
            set {
                this.formatVersionFieldSpecified = value;
            }
        }
        
        public int isAllFlash {
            get {
                return this.isAllFlashField;
            }
            set {
                this.isAllFlashField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isAllFlashSpecified {
            get {
                return this.isAllFlashFieldSpecified;
            }
            set {
                this.isAllFlashFieldSpecified = value;
            }
        }
        
        public int congestionValue {
            get {
                return this.congestionValueField;
            }
            set {
                this.congestionValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool congestionValueSpecified {
            get {
                return this.congestionValueFieldSpecified;
            }
            set {
                this.congestionValueFieldSpecified = value;
            }
        }
        
        public string congestionArea {
            get {
                return this.congestionAreaField;
            }
            set {
                this.congestionAreaField = value;
            }
        }
        
        public string congestionHealth {
            get {
                return this.congestionHealthField;
            }
            set {
                this.congestionHealthField = value;
            }
        }
        
        public string metadataHealth {
            get {
                return this.metadataHealthField;
            }
            set {
                this.metadataHealthField = value;
            }
        }
        
        public string operationalHealthDescription {
            get {
                return this.operationalHealthDescriptionField;
            }
            set {
                this.operationalHealthDescriptionField = value;
            }
        }
        
        public string operationalHealth {
            get {
                return this.operationalHealthField;
            }
            set {
                this.operationalHealthField = value;
            }
        }
        
        public string dedupUsageHealth {
            get {
                return this.dedupUsageHealthField;
            }
            set {
                this.dedupUsageHealthField = value;
            }
        }
        
        public string capacityHealth {
            get {
                return this.capacityHealthField;
            }
            set {
                this.capacityHealthField = value;
            }
        }
        
        public string summaryHealth {
            get {
                return this.summaryHealthField;
            }
            set {
                this.summaryHealthField = value;
            }
        }
        
        public long capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool capacitySpecified {
            get {
                return this.capacityFieldSpecified;
            }
            set {
                this.capacityFieldSpecified = value;
            }
        }
        
        public long usedCapacity {
            get {
                return this.usedCapacityField;
            }
            set {
                this.usedCapacityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool usedCapacitySpecified {
            get {
                return this.usedCapacityFieldSpecified;
            }
            set {
                this.usedCapacityFieldSpecified = value;
            }
        }
        
        public long reservedCapacity {
            get {
                return this.reservedCapacityField;
            }
            set {
                this.reservedCapacityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reservedCapacitySpecified {
            get {
                return this.reservedCapacityFieldSpecified;
            }
            set {
                this.reservedCapacityFieldSpecified = value;
            }
        }
        
        public long totalBytes {
            get {
                return this.totalBytesField;
            }
            set {
                this.totalBytesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalBytesSpecified {
            get {
                return this.totalBytesFieldSpecified;
            }
            set {
                this.totalBytesFieldSpecified = value;
            }
        }
        
        public long freeBytes {
            get {
                return this.freeBytesField;
            }
            set {
                this.freeBytesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool freeBytesSpecified {
            get {
                return this.freeBytesFieldSpecified;
            }
            set {
                this.freeBytesFieldSpecified = value;
            }
        }
        
        public long hashedBytes {
            get {
                return this.hashedBytesField;
            }
            set {
                this.hashedBytesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hashedBytesSpecified {
            get {
                return this.hashedBytesFieldSpecified;
            }
            set {
                this.hashedBytesFieldSpecified = value;
            }
        }
        
        public long dedupedBytes {
            get {
                return this.dedupedBytesField;
            }
            set {
                this.dedupedBytesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dedupedBytesSpecified {
            get {
                return this.dedupedBytesFieldSpecified;
            }
            set {
                this.dedupedBytesFieldSpecified = value;
            }
        }
        
        public HostScsiDisk scsiDisk {
            get {
                return this.scsiDiskField;
            }
            set {
                this.scsiDiskField = value;
            }
        }
        
        public long usedComponents {
            get {
                return this.usedComponentsField;
            }
            set {
                this.usedComponentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool usedComponentsSpecified {
            get {
                return this.usedComponentsFieldSpecified;
            }
            set {
                this.usedComponentsFieldSpecified = value;
            }
        }
        
        public long maxComponents {
            get {
                return this.maxComponentsField;
            }
            set {
                this.maxComponentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxComponentsSpecified {
            get {
                return this.maxComponentsFieldSpecified;
            }
            set {
                this.maxComponentsFieldSpecified = value;
            }
        }
        
        public string compLimitHealth {
            get {
                return this.compLimitHealthField;
            }
            set {
                this.compLimitHealthField = value;
            }
        }
        
        public bool encryptionEnabled {
            get {
                return this.encryptionEnabledField;
            }
            set {
                this.encryptionEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool encryptionEnabledSpecified {
            get {
                return this.encryptionEnabledFieldSpecified;
            }
            set {
                this.encryptionEnabledFieldSpecified = value;
            }
        }
        
        public string kmsProviderId {
            get {
                return this.kmsProviderIdField;
            }
            set {
                this.kmsProviderIdField = value;
            }
        }
        
        public string kekId {
            get {
                return this.kekIdField;
            }
            set {
                this.kekIdField = value;
            }
        }
        
        public long dekGenerationId {
            get {
                return this.dekGenerationIdField;
            }
            set {
                this.dekGenerationIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dekGenerationIdSpecified {
            get {
                return this.dekGenerationIdFieldSpecified;
            }
            set {
                this.dekGenerationIdFieldSpecified = value;
            }
        }
        
        public bool encryptedUnlocked {
            get {
                return this.encryptedUnlockedField;
            }
            set {
                this.encryptedUnlockedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool encryptedUnlockedSpecified {
            get {
                return this.encryptedUnlockedFieldSpecified;
            }
            set {
                this.encryptedUnlockedFieldSpecified = value;
            }
        }
        
        public VsanDiskRebalanceResult rebalanceResult {
            get {
                return this.rebalanceResultField;
            }
            set {
                this.rebalanceResultField = value;
            }
        }
    }
}
