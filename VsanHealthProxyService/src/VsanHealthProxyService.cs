using System.Xml.Serialization;

namespace VsanHealthProxyService {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanClusterLimitHealthResult : DynamicData {
        
        private bool issueFoundField;
        
        private string componentLimitHealthField;
        
        private string diskFreeSpaceHealthField;
        
        private string rcFreeReservationHealthField;
        
        private VsanLimitHealthResult[] hostResultsField;
        
        private VsanClusterWhatifHostFailuresResult[] whatifHostFailuresField;
        
        private string[] hostsCommFailureField;
        
        /// <remarks/>
        public bool issueFound {
            get {
                return this.issueFoundField;
            }
            set {
                this.issueFoundField = value;
            }
        }
        
        /// <remarks/>
        public string componentLimitHealth {
            get {
                return this.componentLimitHealthField;
            }
            set {
                this.componentLimitHealthField = value;
            }
        }
        
        /// <remarks/>
        public string diskFreeSpaceHealth {
            get {
                return this.diskFreeSpaceHealthField;
            }
            set {
                this.diskFreeSpaceHealthField = value;
            }
        }
        
        /// <remarks/>
        public string rcFreeReservationHealth {
            get {
                return this.rcFreeReservationHealthField;
            }
            set {
                this.rcFreeReservationHealthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hostResults")]
        public VsanLimitHealthResult[] hostResults {
            get {
                return this.hostResultsField;
            }
            set {
                this.hostResultsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("whatifHostFailures")]
        public VsanClusterWhatifHostFailuresResult[] whatifHostFailures {
            get {
                return this.whatifHostFailuresField;
            }
            set {
                this.whatifHostFailuresField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hostsCommFailure")]
        public string[] hostsCommFailure {
            get {
                return this.hostsCommFailureField;
            }
            set {
                this.hostsCommFailureField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanLimitHealthResult : DynamicData {
        
        private string hostnameField;
        
        private bool issueFoundField;
        
        private int maxComponentsField;
        
        private int freeComponentsField;
        
        private string componentLimitHealthField;
        
        private int lowestFreeDiskSpacePctField;
        
        private long usedDiskSpaceBField;
        
        private long totalDiskSpaceBField;
        
        private string diskFreeSpaceHealthField;
        
        private long reservedRcSizeBField;
        
        private long totalRcSizeBField;
        
        private string rcFreeReservationHealthField;
        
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
        public bool issueFound {
            get {
                return this.issueFoundField;
            }
            set {
                this.issueFoundField = value;
            }
        }
        
        /// <remarks/>
        public int maxComponents {
            get {
                return this.maxComponentsField;
            }
            set {
                this.maxComponentsField = value;
            }
        }
        
        /// <remarks/>
        public int freeComponents {
            get {
                return this.freeComponentsField;
            }
            set {
                this.freeComponentsField = value;
            }
        }
        
        /// <remarks/>
        public string componentLimitHealth {
            get {
                return this.componentLimitHealthField;
            }
            set {
                this.componentLimitHealthField = value;
            }
        }
        
        /// <remarks/>
        public int lowestFreeDiskSpacePct {
            get {
                return this.lowestFreeDiskSpacePctField;
            }
            set {
                this.lowestFreeDiskSpacePctField = value;
            }
        }
        
        /// <remarks/>
        public long usedDiskSpaceB {
            get {
                return this.usedDiskSpaceBField;
            }
            set {
                this.usedDiskSpaceBField = value;
            }
        }
        
        /// <remarks/>
        public long totalDiskSpaceB {
            get {
                return this.totalDiskSpaceBField;
            }
            set {
                this.totalDiskSpaceBField = value;
            }
        }
        
        /// <remarks/>
        public string diskFreeSpaceHealth {
            get {
                return this.diskFreeSpaceHealthField;
            }
            set {
                this.diskFreeSpaceHealthField = value;
            }
        }
        
        /// <remarks/>
        public long reservedRcSizeB {
            get {
                return this.reservedRcSizeBField;
            }
            set {
                this.reservedRcSizeBField = value;
            }
        }
        
        /// <remarks/>
        public long totalRcSizeB {
            get {
                return this.totalRcSizeBField;
            }
            set {
                this.totalRcSizeBField = value;
            }
        }
        
        /// <remarks/>
        public string rcFreeReservationHealth {
            get {
                return this.rcFreeReservationHealthField;
            }
            set {
                this.rcFreeReservationHealthField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanClusterWhatifHostFailuresResult : DynamicData {
        
        private long numFailuresField;
        
        private long totalUsedCapacityBField;
        
        private long totalCapacityBField;
        
        private long totalRcReservationBField;
        
        private long totalRcSizeBField;
        
        private long usedComponentsField;
        
        private long totalComponentsField;
        
        private string componentLimitHealthField;
        
        private string diskFreeSpaceHealthField;
        
        private string rcFreeReservationHealthField;
        
        /// <remarks/>
        public long numFailures {
            get {
                return this.numFailuresField;
            }
            set {
                this.numFailuresField = value;
            }
        }
        
        /// <remarks/>
        public long totalUsedCapacityB {
            get {
                return this.totalUsedCapacityBField;
            }
            set {
                this.totalUsedCapacityBField = value;
            }
        }
        
        /// <remarks/>
        public long totalCapacityB {
            get {
                return this.totalCapacityBField;
            }
            set {
                this.totalCapacityBField = value;
            }
        }
        
        /// <remarks/>
        public long totalRcReservationB {
            get {
                return this.totalRcReservationBField;
            }
            set {
                this.totalRcReservationBField = value;
            }
        }
        
        /// <remarks/>
        public long totalRcSizeB {
            get {
                return this.totalRcSizeBField;
            }
            set {
                this.totalRcSizeBField = value;
            }
        }
        
        /// <remarks/>
        public long usedComponents {
            get {
                return this.usedComponentsField;
            }
            set {
                this.usedComponentsField = value;
            }
        }
        
        /// <remarks/>
        public long totalComponents {
            get {
                return this.totalComponentsField;
            }
            set {
                this.totalComponentsField = value;
            }
        }
        
        /// <remarks/>
        public string componentLimitHealth {
            get {
                return this.componentLimitHealthField;
            }
            set {
                this.componentLimitHealthField = value;
            }
        }
        
        /// <remarks/>
        public string diskFreeSpaceHealth {
            get {
                return this.diskFreeSpaceHealthField;
            }
            set {
                this.diskFreeSpaceHealthField = value;
            }
        }
        
        /// <remarks/>
        public string rcFreeReservationHealth {
            get {
                return this.rcFreeReservationHealthField;
            }
            set {
                this.rcFreeReservationHealthField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanClusterNetworkHealthResult : DynamicData {
        
        private VsanNetworkHealthResult[] hostResultsField;
        
        private bool issueFoundField;
        
        private bool issueFoundFieldSpecified;
        
        private bool vsanVmknicPresentField;
        
        private bool vsanVmknicPresentFieldSpecified;
        
        private bool matchingMulticastConfigField;
        
        private bool matchingMulticastConfigFieldSpecified;
        
        private bool matchingIpSubnetsField;
        
        private bool matchingIpSubnetsFieldSpecified;
        
        private bool pingTestSuccessField;
        
        private bool pingTestSuccessFieldSpecified;
        
        private bool largePingTestSuccessField;
        
        private bool largePingTestSuccessFieldSpecified;
        
        private bool hostLatencyCheckSuccessField;
        
        private bool hostLatencyCheckSuccessFieldSpecified;
        
        private bool potentialMulticastIssueField;
        
        private bool potentialMulticastIssueFieldSpecified;
        
        private string[] otherHostsInVsanClusterField;
        
        private VsanClusterNetworkPartitionInfo[] partitionsField;
        
        private string[] hostsWithVsanDisabledField;
        
        private string[] hostsDisconnectedField;
        
        private string[] hostsCommFailureField;
        
        private string[] hostsInEsxMaintenanceModeField;
        
        private string[] hostsInVsanMaintenanceModeField;
        
        private VsanQueryResultHostInfo[] infoAboutUnexpectedHostsField;
        
        private bool clusterInUnicastModeField;
        
        private bool clusterInUnicastModeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hostResults")]
        public VsanNetworkHealthResult[] hostResults {
            get {
                return this.hostResultsField;
            }
            set {
                this.hostResultsField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool issueFoundSpecified {
            get {
                return this.issueFoundFieldSpecified;
            }
            set {
                this.issueFoundFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool vsanVmknicPresent {
            get {
                return this.vsanVmknicPresentField;
            }
            set {
                this.vsanVmknicPresentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vsanVmknicPresentSpecified {
            get {
                return this.vsanVmknicPresentFieldSpecified;
            }
            set {
                this.vsanVmknicPresentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool matchingMulticastConfig {
            get {
                return this.matchingMulticastConfigField;
            }
            set {
                this.matchingMulticastConfigField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool matchingMulticastConfigSpecified {
            get {
                return this.matchingMulticastConfigFieldSpecified;
            }
            set {
                this.matchingMulticastConfigFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool matchingIpSubnets {
            get {
                return this.matchingIpSubnetsField;
            }
            set {
                this.matchingIpSubnetsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool matchingIpSubnetsSpecified {
            get {
                return this.matchingIpSubnetsFieldSpecified;
            }
            set {
                this.matchingIpSubnetsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool pingTestSuccess {
            get {
                return this.pingTestSuccessField;
            }
            set {
                this.pingTestSuccessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pingTestSuccessSpecified {
            get {
                return this.pingTestSuccessFieldSpecified;
            }
            set {
                this.pingTestSuccessFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool largePingTestSuccess {
            get {
                return this.largePingTestSuccessField;
            }
            set {
                this.largePingTestSuccessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool largePingTestSuccessSpecified {
            get {
                return this.largePingTestSuccessFieldSpecified;
            }
            set {
                this.largePingTestSuccessFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool hostLatencyCheckSuccess {
            get {
                return this.hostLatencyCheckSuccessField;
            }
            set {
                this.hostLatencyCheckSuccessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hostLatencyCheckSuccessSpecified {
            get {
                return this.hostLatencyCheckSuccessFieldSpecified;
            }
            set {
                this.hostLatencyCheckSuccessFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool potentialMulticastIssue {
            get {
                return this.potentialMulticastIssueField;
            }
            set {
                this.potentialMulticastIssueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool potentialMulticastIssueSpecified {
            get {
                return this.potentialMulticastIssueFieldSpecified;
            }
            set {
                this.potentialMulticastIssueFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("otherHostsInVsanCluster")]
        public string[] otherHostsInVsanCluster {
            get {
                return this.otherHostsInVsanClusterField;
            }
            set {
                this.otherHostsInVsanClusterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("partitions")]
        public VsanClusterNetworkPartitionInfo[] partitions {
            get {
                return this.partitionsField;
            }
            set {
                this.partitionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hostsWithVsanDisabled")]
        public string[] hostsWithVsanDisabled {
            get {
                return this.hostsWithVsanDisabledField;
            }
            set {
                this.hostsWithVsanDisabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hostsDisconnected")]
        public string[] hostsDisconnected {
            get {
                return this.hostsDisconnectedField;
            }
            set {
                this.hostsDisconnectedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hostsCommFailure")]
        public string[] hostsCommFailure {
            get {
                return this.hostsCommFailureField;
            }
            set {
                this.hostsCommFailureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hostsInEsxMaintenanceMode")]
        public string[] hostsInEsxMaintenanceMode {
            get {
                return this.hostsInEsxMaintenanceModeField;
            }
            set {
                this.hostsInEsxMaintenanceModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hostsInVsanMaintenanceMode")]
        public string[] hostsInVsanMaintenanceMode {
            get {
                return this.hostsInVsanMaintenanceModeField;
            }
            set {
                this.hostsInVsanMaintenanceModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("infoAboutUnexpectedHosts")]
        public VsanQueryResultHostInfo[] infoAboutUnexpectedHosts {
            get {
                return this.infoAboutUnexpectedHostsField;
            }
            set {
                this.infoAboutUnexpectedHostsField = value;
            }
        }
        
        /// <remarks/>
        public bool clusterInUnicastMode {
            get {
                return this.clusterInUnicastModeField;
            }
            set {
                this.clusterInUnicastModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clusterInUnicastModeSpecified {
            get {
                return this.clusterInUnicastModeFieldSpecified;
            }
            set {
                this.clusterInUnicastModeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanNetworkHealthResult : DynamicData {
        
        private ManagedObjectReference hostField;
        
        private string hostnameField;
        
        private bool vsanVmknicPresentField;
        
        private bool vsanVmknicPresentFieldSpecified;
        
        private string[] ipSubnetsField;
        
        private bool issueFoundField;
        
        private bool issueFoundFieldSpecified;
        
        private VsanNetworkPeerHealthResult[] peerHealthField;
        
        private VsanNetworkPeerHealthResult[] vMotionHealthField;
        
        private string multicastConfigField;
        
        private bool inUnicastField;
        
        private bool inUnicastFieldSpecified;
        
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
        public string hostname {
            get {
                return this.hostnameField;
            }
            set {
                this.hostnameField = value;
            }
        }
        
        /// <remarks/>
        public bool vsanVmknicPresent {
            get {
                return this.vsanVmknicPresentField;
            }
            set {
                this.vsanVmknicPresentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vsanVmknicPresentSpecified {
            get {
                return this.vsanVmknicPresentFieldSpecified;
            }
            set {
                this.vsanVmknicPresentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ipSubnets")]
        public string[] ipSubnets {
            get {
                return this.ipSubnetsField;
            }
            set {
                this.ipSubnetsField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool issueFoundSpecified {
            get {
                return this.issueFoundFieldSpecified;
            }
            set {
                this.issueFoundFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("peerHealth")]
        public VsanNetworkPeerHealthResult[] peerHealth {
            get {
                return this.peerHealthField;
            }
            set {
                this.peerHealthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vMotionHealth")]
        public VsanNetworkPeerHealthResult[] vMotionHealth {
            get {
                return this.vMotionHealthField;
            }
            set {
                this.vMotionHealthField = value;
            }
        }
        
        /// <remarks/>
        public string multicastConfig {
            get {
                return this.multicastConfigField;
            }
            set {
                this.multicastConfigField = value;
            }
        }
        
        /// <remarks/>
        public bool inUnicast {
            get {
                return this.inUnicastField;
            }
            set {
                this.inUnicastField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inUnicastSpecified {
            get {
                return this.inUnicastFieldSpecified;
            }
            set {
                this.inUnicastFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanNetworkPeerHealthResult : DynamicData {
        
        private string peerField;
        
        private string peerHostnameField;
        
        private string peerVmknicNameField;
        
        private int smallPingTestSuccessPctField;
        
        private bool smallPingTestSuccessPctFieldSpecified;
        
        private int largePingTestSuccessPctField;
        
        private bool largePingTestSuccessPctFieldSpecified;
        
        private long maxLatencyUsField;
        
        private bool maxLatencyUsFieldSpecified;
        
        private bool onSameIpSubnetField;
        
        private bool onSameIpSubnetFieldSpecified;
        
        private string sourceVmknicNameField;
        
        /// <remarks/>
        public string peer {
            get {
                return this.peerField;
            }
            set {
                this.peerField = value;
            }
        }
        
        /// <remarks/>
        public string peerHostname {
            get {
                return this.peerHostnameField;
            }
            set {
                this.peerHostnameField = value;
            }
        }
        
        /// <remarks/>
        public string peerVmknicName {
            get {
                return this.peerVmknicNameField;
            }
            set {
                this.peerVmknicNameField = value;
            }
        }
        
        /// <remarks/>
        public int smallPingTestSuccessPct {
            get {
                return this.smallPingTestSuccessPctField;
            }
            set {
                this.smallPingTestSuccessPctField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smallPingTestSuccessPctSpecified {
            get {
                return this.smallPingTestSuccessPctFieldSpecified;
            }
            set {
                this.smallPingTestSuccessPctFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int largePingTestSuccessPct {
            get {
                return this.largePingTestSuccessPctField;
            }
            set {
                this.largePingTestSuccessPctField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool largePingTestSuccessPctSpecified {
            get {
                return this.largePingTestSuccessPctFieldSpecified;
            }
            set {
                this.largePingTestSuccessPctFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long maxLatencyUs {
            get {
                return this.maxLatencyUsField;
            }
            set {
                this.maxLatencyUsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxLatencyUsSpecified {
            get {
                return this.maxLatencyUsFieldSpecified;
            }
            set {
                this.maxLatencyUsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool onSameIpSubnet {
            get {
                return this.onSameIpSubnetField;
            }
            set {
                this.onSameIpSubnetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool onSameIpSubnetSpecified {
            get {
                return this.onSameIpSubnetFieldSpecified;
            }
            set {
                this.onSameIpSubnetFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string sourceVmknicName {
            get {
                return this.sourceVmknicNameField;
            }
            set {
                this.sourceVmknicNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanClusterNetworkPartitionInfo : DynamicData {
        
        private string[] hostsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hosts")]
        public string[] hosts {
            get {
                return this.hostsField;
            }
            set {
                this.hostsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanQueryResultHostInfo : DynamicData {
        
        private string uuidField;
        
        private string hostnameInCmmdsField;
        
        private string[] vsanIpv4AddressesField;
        
        /// <remarks/>
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        /// <remarks/>
        public string hostnameInCmmds {
            get {
                return this.hostnameInCmmdsField;
            }
            set {
                this.hostnameInCmmdsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vsanIpv4Addresses")]
        public string[] vsanIpv4Addresses {
            get {
                return this.vsanIpv4AddressesField;
            }
            set {
                this.vsanIpv4AddressesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanClusterVMsHealthSummaryResult : DynamicData {
        
        private int numVMsField;
        
        private string stateField;
        
        private string healthField;
        
        private string[] vmInstanceUuidsField;
        
        /// <remarks/>
        public int numVMs {
            get {
                return this.numVMsField;
            }
            set {
                this.numVMsField = value;
            }
        }
        
        /// <remarks/>
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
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
        [System.Xml.Serialization.XmlElementAttribute("vmInstanceUuids")]
        public string[] vmInstanceUuids {
            get {
                return this.vmInstanceUuidsField;
            }
            set {
                this.vmInstanceUuidsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanClusterHealthSystemVersionResult : DynamicData {
        
        private VsanHostHealthSystemVersionResult[] hostResultsField;
        
        private string vcVersionField;
        
        private bool issueFoundField;
        
        private bool upgradePossibleField;
        
        private bool upgradePossibleFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hostResults")]
        public VsanHostHealthSystemVersionResult[] hostResults {
            get {
                return this.hostResultsField;
            }
            set {
                this.hostResultsField = value;
            }
        }
        
        /// <remarks/>
        public string vcVersion {
            get {
                return this.vcVersionField;
            }
            set {
                this.vcVersionField = value;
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
        
        /// <remarks/>
        public bool upgradePossible {
            get {
                return this.upgradePossibleField;
            }
            set {
                this.upgradePossibleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool upgradePossibleSpecified {
            get {
                return this.upgradePossibleFieldSpecified;
            }
            set {
                this.upgradePossibleFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanHostHealthSystemVersionResult : DynamicData {
        
        private string hostnameField;
        
        private string versionField;
        
        private LocalizedMethodFault errorField;
        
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
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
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
    }
}
