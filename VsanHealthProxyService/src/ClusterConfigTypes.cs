using System;
using System.Diagnostics;
using System.Web.Services;
using System.ComponentModel;
using System.Xml.Serialization;

namespace VsanHealthProxyService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DatacenterConfigInfo : DynamicData {
        
        private string defaultHardwareVersionKeyField;
        
        public string defaultHardwareVersionKey {
            get {
                return this.defaultHardwareVersionKeyField;
            }
            set {
                this.defaultHardwareVersionKeyField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ComputeResourceConfigInfo : DynamicData {
        
        private string vmSwapPlacementField;
        
        private bool spbmEnabledField;
        
        private bool spbmEnabledFieldSpecified;
        
        private string defaultHardwareVersionKeyField;
        
        public string vmSwapPlacement {
            get {
                return this.vmSwapPlacementField;
            }
            set {
                this.vmSwapPlacementField = value;
            }
        }
        
        public bool spbmEnabled {
            get {
                return this.spbmEnabledField;
            }
            set {
                this.spbmEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spbmEnabledSpecified {
            get {
                return this.spbmEnabledFieldSpecified;
            }
            set {
                this.spbmEnabledFieldSpecified = value;
            }
        }
        
        public string defaultHardwareVersionKey {
            get {
                return this.defaultHardwareVersionKeyField;
            }
            set {
                this.defaultHardwareVersionKeyField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ClusterConfigInfoEx : ComputeResourceConfigInfo {
        
        private ClusterDasConfigInfo dasConfigField;
        
        private ClusterDasVmConfigInfo[] dasVmConfigField;
        
        private ClusterDrsConfigInfo drsConfigField;
        
        private ClusterDrsVmConfigInfo[] drsVmConfigField;
        
        private ClusterRuleInfo[] ruleField;
        
        private ClusterOrchestrationInfo orchestrationField;
        
        private ClusterVmOrchestrationInfo[] vmOrchestrationField;
        
        private ClusterDpmConfigInfo dpmConfigInfoField;
        
        private ClusterDpmHostConfigInfo[] dpmHostConfigField;
        
        private VsanClusterConfigInfo vsanConfigInfoField;
        
        private VsanHostConfigInfo[] vsanHostConfigField;
        
        private ClusterGroupInfo[] groupField;
        
        private ClusterInfraUpdateHaConfigInfo infraUpdateHaConfigField;
        
        private ClusterProactiveDrsConfigInfo proactiveDrsConfigField;
        
        public ClusterDasConfigInfo dasConfig {
            get {
                return this.dasConfigField;
            }
            set {
                this.dasConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dasVmConfig")]
        public ClusterDasVmConfigInfo[] dasVmConfig {
            get {
                return this.dasVmConfigField;
            }
            set {
                this.dasVmConfigField = value;
            }
        }
        
        public ClusterDrsConfigInfo drsConfig {
            get {
                return this.drsConfigField;
            }
            set {
                this.drsConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("drsVmConfig")]
        public ClusterDrsVmConfigInfo[] drsVmConfig {
            get {
                return this.drsVmConfigField;
            }
            set {
                this.drsVmConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rule")]
        public ClusterRuleInfo[] rule {
            get {
                return this.ruleField;
            }
            set {
                this.ruleField = value;
            }
        }
        
        public ClusterOrchestrationInfo orchestration {
            get {
                return this.orchestrationField;
            }
            set {
                this.orchestrationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("vmOrchestration")]
        public ClusterVmOrchestrationInfo[] vmOrchestration {
            get {
                return this.vmOrchestrationField;
            }
            set {
                this.vmOrchestrationField = value;
            }
        }
        
        public ClusterDpmConfigInfo dpmConfigInfo {
            get {
                return this.dpmConfigInfoField;
            }
            set {
                this.dpmConfigInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dpmHostConfig")]
        public ClusterDpmHostConfigInfo[] dpmHostConfig {
            get {
                return this.dpmHostConfigField;
            }
            set {
                this.dpmHostConfigField = value;
            }
        }
        
        public VsanClusterConfigInfo vsanConfigInfo {
            get {
                return this.vsanConfigInfoField;
            }
            set {
                this.vsanConfigInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("vsanHostConfig")]
        public VsanHostConfigInfo[] vsanHostConfig {
            get {
                return this.vsanHostConfigField;
            }
            set {
                this.vsanHostConfigField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("group")]
        public ClusterGroupInfo[] group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        public ClusterInfraUpdateHaConfigInfo infraUpdateHaConfig {
            get {
                return this.infraUpdateHaConfigField;
            }
            set {
                this.infraUpdateHaConfigField = value;
            }
        }
        
        public ClusterProactiveDrsConfigInfo proactiveDrsConfig {
            get {
                return this.proactiveDrsConfigField;
            }
            set {
                this.proactiveDrsConfigField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ClusterDpmConfigInfo : DynamicData {
        
        private bool enabledField;
        
        private bool enabledFieldSpecified;
        
        private DpmBehavior defaultDpmBehaviorField;

        private bool defaultDpmBehaviorFieldSpecified;

        private int hostPowerActionRateField;

        private bool hostPowerActionRateFieldSpecified;

        private OptionValue[] optionField;

        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enabledSpecified {
            get {
                return this.enabledFieldSpecified;
            }
            set {
                this.enabledFieldSpecified = value;
            }
        }

        public DpmBehavior defaultDpmBehavior {
            get {
                return this.defaultDpmBehaviorField;
            }
            set {
                this.defaultDpmBehaviorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool defaultDpmBehaviorSpecified {
            get {
                return this.defaultDpmBehaviorFieldSpecified;
            }
            set {
                this.defaultDpmBehaviorFieldSpecified = value;
            }
        }

        public int hostPowerActionRate {
            get {
                return this.hostPowerActionRateField;
            }
            set {
                this.hostPowerActionRateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hostPowerActionRateSpecified {
            get {
                return this.hostPowerActionRateFieldSpecified;
            }
            set {
                this.hostPowerActionRateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("option")]
        public OptionValue[] option {
            get {
                return this.optionField;
            }
            set {
                this.optionField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VsanClusterConfigInfo : DynamicData {
        
        private bool enabledField;
        
        private bool enabledFieldSpecified;
        
        private VsanClusterConfigInfoHostDefaultInfo defaultConfigField;
        
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enabledSpecified {
            get {
                return this.enabledFieldSpecified;
            }
            set {
                this.enabledFieldSpecified = value;
            }
        }
        
        public VsanClusterConfigInfoHostDefaultInfo defaultConfig {
            get {
                return this.defaultConfigField;
            }
            set {
                this.defaultConfigField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VsanClusterConfigInfoHostDefaultInfo : DynamicData {
        
        private string uuidField;
        
        private bool autoClaimStorageField;
        
        private bool autoClaimStorageFieldSpecified;
        
        private bool checksumEnabledField;
        
        private bool checksumEnabledFieldSpecified;
        
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        public bool autoClaimStorage {
            get {
                return this.autoClaimStorageField;
            }
            set {
                this.autoClaimStorageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool autoClaimStorageSpecified {
            get {
                return this.autoClaimStorageFieldSpecified;
            }
            set {
                this.autoClaimStorageFieldSpecified = value;
            }
        }
        
        public bool checksumEnabled {
            get {
                return this.checksumEnabledField;
            }
            set {
                this.checksumEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool checksumEnabledSpecified {
            get {
                return this.checksumEnabledFieldSpecified;
            }
            set {
                this.checksumEnabledFieldSpecified = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VsanConfigInfoEx : VsanClusterConfigInfo {
        
        private VsanDataEfficiencyConfig dataEfficiencyConfigField;
        
        private VsanDataEncryptionConfig dataEncryptionConfigField;
        
        private ResyncIopsInfo resyncIopsLimitConfigField;
        
        private VsanIscsiTargetServiceConfig iscsiConfigField;
        
        private VsanDataProtectionInfo dataProtectionConfigField;
        
        public VsanDataEfficiencyConfig dataEfficiencyConfig {
            get {
                return this.dataEfficiencyConfigField;
            }
            set {
                this.dataEfficiencyConfigField = value;
            }
        }
        
        public VsanDataEncryptionConfig dataEncryptionConfig {
            get {
                return this.dataEncryptionConfigField;
            }
            set {
                this.dataEncryptionConfigField = value;
            }
        }
        
        public ResyncIopsInfo resyncIopsLimitConfig {
            get {
                return this.resyncIopsLimitConfigField;
            }
            set {
                this.resyncIopsLimitConfigField = value;
            }
        }
        
        public VsanIscsiTargetServiceConfig iscsiConfig {
            get {
                return this.iscsiConfigField;
            }
            set {
                this.iscsiConfigField = value;
            }
        }
        
        public VsanDataProtectionInfo dataProtectionConfig {
            get {
                return this.dataProtectionConfigField;
            }
            set {
                this.dataProtectionConfigField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ClusterDasData : DynamicData {
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ClusterDasDataSummary : ClusterDasData {
        
        private long hostListVersionField;
        
        private long clusterConfigVersionField;
        
        private long compatListVersionField;
        
        public long hostListVersion {
            get {
                return this.hostListVersionField;
            }
            set {
                this.hostListVersionField = value;
            }
        }
        
        public long clusterConfigVersion {
            get {
                return this.clusterConfigVersionField;
            }
            set {
                this.clusterConfigVersionField = value;
            }
        }
        
        public long compatListVersion {
            get {
                return this.compatListVersionField;
            }
            set {
                this.compatListVersionField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ClusterUsageSummary : DynamicData {
        
        private int totalCpuCapacityMhzField;
        
        private int totalMemCapacityMBField;
        
        private int cpuReservationMhzField;
        
        private int memReservationMBField;
        
        private int poweredOffCpuReservationMhzField;

        private bool poweredOffCpuReservationMhzFieldSpecified;

        private int poweredOffMemReservationMBField;

        private bool poweredOffMemReservationMBFieldSpecified;

        private int cpuDemandMhzField;

        private int memDemandMBField;

        private long statsGenNumberField;

        private int cpuEntitledMhzField;

        private int memEntitledMBField;

        private int poweredOffVmCountField;

        private int totalVmCountField;

        public int totalCpuCapacityMhz {
            get {
                return this.totalCpuCapacityMhzField;
            }
            set {
                this.totalCpuCapacityMhzField = value;
            }
        }

        public int totalMemCapacityMB {
            get {
                return this.totalMemCapacityMBField;
            }
            set {
                this.totalMemCapacityMBField = value;
            }
        }

        public int cpuReservationMhz {
            get {
                return this.cpuReservationMhzField;
            }
            set {
                this.cpuReservationMhzField = value;
            }
        }

        public int memReservationMB {
            get {
                return this.memReservationMBField;
            }
            set {
                this.memReservationMBField = value;
            }
        }

        public int poweredOffCpuReservationMhz {
            get {
                return this.poweredOffCpuReservationMhzField;
            }
            set {
                this.poweredOffCpuReservationMhzField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool poweredOffCpuReservationMhzSpecified {
            get {
                return this.poweredOffCpuReservationMhzFieldSpecified;
            }
            set {
                this.poweredOffCpuReservationMhzFieldSpecified = value;
            }
        }

        public int poweredOffMemReservationMB {
            get {
                return this.poweredOffMemReservationMBField;
            }
            set {
                this.poweredOffMemReservationMBField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool poweredOffMemReservationMBSpecified {
            get {
                return this.poweredOffMemReservationMBFieldSpecified;
            }
            set {
                this.poweredOffMemReservationMBFieldSpecified = value;
            }
        }

        public int cpuDemandMhz {
            get {
                return this.cpuDemandMhzField;
            }
            set {
                this.cpuDemandMhzField = value;
            }
        }

        public int memDemandMB {
            get {
                return this.memDemandMBField;
            }
            set {
                this.memDemandMBField = value;
            }
        }

        public long statsGenNumber {
            get {
                return this.statsGenNumberField;
            }
            set {
                this.statsGenNumberField = value;
            }
        }

        public int cpuEntitledMhz {
            get {
                return this.cpuEntitledMhzField;
            }
            set {
                this.cpuEntitledMhzField = value;
            }
        }

        public int memEntitledMB {
            get {
                return this.memEntitledMBField;
            }
            set {
                this.memEntitledMBField = value;
            }
        }

        public int poweredOffVmCount {
            get {
                return this.poweredOffVmCountField;
            }
            set {
                this.poweredOffVmCountField = value;
            }
        }

        public int totalVmCount {
            get {
                return this.totalVmCountField;
            }
            set {
                this.totalVmCountField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ClusterDasAdmissionControlInfo : DynamicData {
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ClusterFailoverResourcesAdmissionControlInfo : ClusterDasAdmissionControlInfo {
        
        private int currentCpuFailoverResourcesPercentField;
        
        private int currentMemoryFailoverResourcesPercentField;
        
        public int currentCpuFailoverResourcesPercent {
            get {
                return this.currentCpuFailoverResourcesPercentField;
            }
            set {
                this.currentCpuFailoverResourcesPercentField = value;
            }
        }
        
        public int currentMemoryFailoverResourcesPercent {
            get {
                return this.currentMemoryFailoverResourcesPercentField;
            }
            set {
                this.currentMemoryFailoverResourcesPercentField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ClusterFailoverLevelAdmissionControlInfo : ClusterDasAdmissionControlInfo {
        
        private int currentFailoverLevelField;
        
        public int currentFailoverLevel {
            get {
                return this.currentFailoverLevelField;
            }
            set {
                this.currentFailoverLevelField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ClusterFailoverHostAdmissionControlInfo : ClusterDasAdmissionControlInfo {
        
        private ClusterFailoverHostAdmissionControlInfoHostStatus[] hostStatusField;
        
        [System.Xml.Serialization.XmlElementAttribute("hostStatus")]
        public ClusterFailoverHostAdmissionControlInfoHostStatus[] hostStatus {
            get {
                return this.hostStatusField;
            }
            set {
                this.hostStatusField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ClusterFailoverHostAdmissionControlInfoHostStatus : DynamicData {
        
        private ManagedObjectReference hostField;
        
        private ManagedEntityStatus statusField;
        
        public ManagedObjectReference host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        public ManagedEntityStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }

}
