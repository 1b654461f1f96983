namespace EvteTo.VimAutomation.Cloud.Schema {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("ToCloudTunnelCreateParams", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public partial class ToCloudTunnelCreateParamsType : VCloudExtensibleType {
        
        private string trafficTypeField;
        
        private string destinationIdField;
        
        private string sourceIdField;
        
        public string TrafficType {
            get {
                return this.trafficTypeField;
            }
            set {
                this.trafficTypeField = value;
            }
        }
        
        public string DestinationId {
            get {
                return this.destinationIdField;
            }
            set {
                this.destinationIdField = value;
            }
        }
        
        public string SourceId {
            get {
                return this.sourceIdField;
            }
            set {
                this.sourceIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ToCloudTunnel", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdminToCloudTunnelType))]
    public partial class ToCloudTunnelType : EntityType {
        
        private string trafficTypeField;
        
        private string destinationIdField;
        
        private string sourceIdField;
        
        public string TrafficType {
            get {
                return this.trafficTypeField;
            }
            set {
                this.trafficTypeField = value;
            }
        }
        
        public string DestinationId {
            get {
                return this.destinationIdField;
            }
            set {
                this.destinationIdField = value;
            }
        }
        
        public string SourceId {
            get {
                return this.sourceIdField;
            }
            set {
                this.sourceIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("AdminToCloudTunnel", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public partial class AdminToCloudTunnelType : ToCloudTunnelType {
        
        private string destinationIpAddressField;
        
        private int destinationPortField;
        
        private bool useSslField;
        
        public string DestinationIpAddress {
            get {
                return this.destinationIpAddressField;
            }
            set {
                this.destinationIpAddressField = value;
            }
        }
        
        public int DestinationPort {
            get {
                return this.destinationPortField;
            }
            set {
                this.destinationPortField = value;
            }
        }
        
        public bool useSsl {
            get {
                return this.useSslField;
            }
            set {
                this.useSslField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("FromCloudTunnelCreateParams", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public partial class FromCloudTunnelCreateParamsType : VCloudExtensibleType {
        
        private string trafficTypeField;
        
        private string destinationIdField;
        
        private string endpointTagField;
        
        private string sourceIdField;
        
        public string TrafficType {
            get {
                return this.trafficTypeField;
            }
            set {
                this.trafficTypeField = value;
            }
        }
        
        public string DestinationId {
            get {
                return this.destinationIdField;
            }
            set {
                this.destinationIdField = value;
            }
        }
        
        public string EndpointTag {
            get {
                return this.endpointTagField;
            }
            set {
                this.endpointTagField = value;
            }
        }
        
        public string SourceId {
            get {
                return this.sourceIdField;
            }
            set {
                this.sourceIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("FromCloudTunnel", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdminFromCloudTunnelType))]
    public partial class FromCloudTunnelType : EntityType {
        
        private string trafficTypeField;
        
        private string destinationIdField;
        
        private string endpointTagField;
        
        private string sourceIdField;
        
        public string TrafficType {
            get {
                return this.trafficTypeField;
            }
            set {
                this.trafficTypeField = value;
            }
        }
        
        public string DestinationId {
            get {
                return this.destinationIdField;
            }
            set {
                this.destinationIdField = value;
            }
        }
        
        public string EndpointTag {
            get {
                return this.endpointTagField;
            }
            set {
                this.endpointTagField = value;
            }
        }
        
        public string SourceId {
            get {
                return this.sourceIdField;
            }
            set {
                this.sourceIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("AdminFromCloudTunnel", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public partial class AdminFromCloudTunnelType : FromCloudTunnelType {
        
        private string tunnelEndPointField;
        
        public string TunnelEndPoint {
            get {
                return this.tunnelEndPointField;
            }
            set {
                this.tunnelEndPointField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("FromCloudTunnelListenerCreateParams", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public partial class FromCloudTunnelListenerCreateParamsType : VCloudExtensibleType {
        
        private int portField;
        
        private string trafficTypeField;
        
        private string endpointTagField;
        
        public int Port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
        
        public string TrafficType {
            get {
                return this.trafficTypeField;
            }
            set {
                this.trafficTypeField = value;
            }
        }
        
        public string EndpointTag {
            get {
                return this.endpointTagField;
            }
            set {
                this.endpointTagField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("FromCloudTunnelListener", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public partial class FromCloudTunnelListenerType : EntityType {
        
        private int portField;
        
        private string trafficTypeField;
        
        private string endpointTagField;
        
        public int Port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
        
        public string TrafficType {
            get {
                return this.trafficTypeField;
            }
            set {
                this.trafficTypeField = value;
            }
        }
        
        public string EndpointTag {
            get {
                return this.endpointTagField;
            }
            set {
                this.endpointTagField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("FromCloudTunnelListenerList", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public partial class FromCloudTunnelListenerListType : ContainerType {
        
        private FromCloudTunnelListenerType[] fromCloudTunnelListenerField;
        
        [System.Xml.Serialization.XmlElementAttribute("FromCloudTunnelListener")]
        public FromCloudTunnelListenerType[] FromCloudTunnelListener {
            get {
                return this.fromCloudTunnelListenerField;
            }
            set {
                this.fromCloudTunnelListenerField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("HybridTicket", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public partial class HybridTicketType {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("TunnelingApplicationRegisterParams", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public partial class TunnelingApplicationRegisterParamsType : VCloudExtensibleType {
        
        private string trafficTypeField;
        
        private string routingKeyField;
        
        private string exchangeField;
        
        public string TrafficType {
            get {
                return this.trafficTypeField;
            }
            set {
                this.trafficTypeField = value;
            }
        }
        
        public string RoutingKey {
            get {
                return this.routingKeyField;
            }
            set {
                this.routingKeyField = value;
            }
        }
        
        public string Exchange {
            get {
                return this.exchangeField;
            }
            set {
                this.exchangeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("TunnelingApplication", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public partial class TunnelingApplicationType : EntityType {
        
        private string trafficTypeField;
        
        private string routingKeyField;
        
        private string exchangeField;
        
        public string TrafficType {
            get {
                return this.trafficTypeField;
            }
            set {
                this.trafficTypeField = value;
            }
        }
        
        public string RoutingKey {
            get {
                return this.routingKeyField;
            }
            set {
                this.routingKeyField = value;
            }
        }
        
        public string Exchange {
            get {
                return this.exchangeField;
            }
            set {
                this.exchangeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("TunnelingApplicationList", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public partial class TunnelingApplicationListType : ContainerType {
        
        private TunnelingApplicationType[] tunnelingApplicationField;
        
        [System.Xml.Serialization.XmlElementAttribute("TunnelingApplication")]
        public TunnelingApplicationType[] TunnelingApplication {
            get {
                return this.tunnelingApplicationField;
            }
            set {
                this.tunnelingApplicationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("HybridSettings", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public partial class HybridSettingsType : ResourceType {
        
        private string cloudProxyBaseUriField;
        
        private string cloudProxyBaseUriPublicCertChainField;
        
        private string cloudProxyBaseUriOverrideField;
        
        private string cloudProxyBaseUriPublicCertChainOverrideField;
        
        private string cloudProxyFromCloudTunnelHostField;
        
        private string cloudProxyFromCloudTunnelHostOverrideField;
        
        public string CloudProxyBaseUri {
            get {
                return this.cloudProxyBaseUriField;
            }
            set {
                this.cloudProxyBaseUriField = value;
            }
        }
        
        public string CloudProxyBaseUriPublicCertChain {
            get {
                return this.cloudProxyBaseUriPublicCertChainField;
            }
            set {
                this.cloudProxyBaseUriPublicCertChainField = value;
            }
        }
        
        public string CloudProxyBaseUriOverride {
            get {
                return this.cloudProxyBaseUriOverrideField;
            }
            set {
                this.cloudProxyBaseUriOverrideField = value;
            }
        }
        
        public string CloudProxyBaseUriPublicCertChainOverride {
            get {
                return this.cloudProxyBaseUriPublicCertChainOverrideField;
            }
            set {
                this.cloudProxyBaseUriPublicCertChainOverrideField = value;
            }
        }
        
        public string CloudProxyFromCloudTunnelHost {
            get {
                return this.cloudProxyFromCloudTunnelHostField;
            }
            set {
                this.cloudProxyFromCloudTunnelHostField = value;
            }
        }
        
        public string CloudProxyFromCloudTunnelHostOverride {
            get {
                return this.cloudProxyFromCloudTunnelHostOverrideField;
            }
            set {
                this.cloudProxyFromCloudTunnelHostOverrideField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("ProviderVdc", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VMWProviderVdcType))]
    public partial class ProviderVdcType : EntityType {
        
        private RootComputeCapacityType computeCapacityField;
        
        private ProviderVdcCapacityType storageCapacityField;
        
        private AvailableNetworksType availableNetworksField;
        
        private ProviderVdcStorageProfilesType storageProfilesField;
        
        private CapabilitiesType capabilitiesField;
        
        private VdcsType vdcsField;
        
        private bool isEnabledField;
        
        private bool isEnabledFieldSpecified;
        
        private NetworkPoolReferencesType networkPoolReferencesField;
        
        private int statusField;
        
        private bool statusFieldSpecified;
        
        public RootComputeCapacityType ComputeCapacity {
            get {
                return this.computeCapacityField;
            }
            set {
                this.computeCapacityField = value;
            }
        }
        
        public ProviderVdcCapacityType StorageCapacity {
            get {
                return this.storageCapacityField;
            }
            set {
                this.storageCapacityField = value;
            }
        }
        
        public AvailableNetworksType AvailableNetworks {
            get {
                return this.availableNetworksField;
            }
            set {
                this.availableNetworksField = value;
            }
        }
        
        public ProviderVdcStorageProfilesType StorageProfiles {
            get {
                return this.storageProfilesField;
            }
            set {
                this.storageProfilesField = value;
            }
        }
        
        public CapabilitiesType Capabilities {
            get {
                return this.capabilitiesField;
            }
            set {
                this.capabilitiesField = value;
            }
        }
        
        public VdcsType Vdcs {
            get {
                return this.vdcsField;
            }
            set {
                this.vdcsField = value;
            }
        }
        
        public bool IsEnabled {
            get {
                return this.isEnabledField;
            }
            set {
                this.isEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsEnabledSpecified {
            get {
                return this.isEnabledFieldSpecified;
            }
            set {
                this.isEnabledFieldSpecified = value;
            }
        }
        
        public NetworkPoolReferencesType NetworkPoolReferences {
            get {
                return this.networkPoolReferencesField;
            }
            set {
                this.networkPoolReferencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("ProviderVdcStorageProfiles", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public partial class ProviderVdcStorageProfilesType : VCloudExtensibleType {
        
        private ReferenceType[] providerVdcStorageProfileField;
        
        [System.Xml.Serialization.XmlElementAttribute("ProviderVdcStorageProfile")]
        public ReferenceType[] ProviderVdcStorageProfile {
            get {
                return this.providerVdcStorageProfileField;
            }
            set {
                this.providerVdcStorageProfileField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/extension/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("VMWProviderVdc", Namespace="http://www.evteto.com/vcloud/extension/v1.5", IsNullable=false)]
    public partial class VMWProviderVdcType : ProviderVdcType {
        
        private VimObjectRefType[] dataStoreRefsField;
        
        private VimObjectRefType[] resourcePoolRefsField;
        
        private ReferenceType[] vimServerField;
        
        private VMWHostReferencesType hostReferencesField;

        private string highestSupportedHardwareVersionField;

        [System.Xml.Serialization.XmlArrayItemAttribute("VimObjectRef", IsNullable=false)]
        public VimObjectRefType[] DataStoreRefs {
            get {
                return this.dataStoreRefsField;
            }
            set {
                this.dataStoreRefsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("VimObjectRef", IsNullable=false)]
        public VimObjectRefType[] ResourcePoolRefs {
            get {
                return this.resourcePoolRefsField;
            }
            set {
                this.resourcePoolRefsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VimServer")]
        public ReferenceType[] VimServer {
            get {
                return this.vimServerField;
            }
            set {
                this.vimServerField = value;
            }
        }
        
        public VMWHostReferencesType HostReferences {
            get {
                return this.hostReferencesField;
            }
            set {
                this.hostReferencesField = value;
            }
        }

        public string HighestSupportedHardwareVersion {
            get {
                return this.highestSupportedHardwareVersionField;
            }
            set {
                this.highestSupportedHardwareVersionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("CreateVdcParams", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public partial class CreateVdcParamsType : ParamsType {
        
        private string allocationModelField;
        
        private ComputeCapacityType computeCapacityField;
        
        private int nicQuotaField;
        
        private bool nicQuotaFieldSpecified;
        
        private int networkQuotaField;
        
        private bool networkQuotaFieldSpecified;
        
        private int vmQuotaField;
        
        private bool vmQuotaFieldSpecified;
        
        private bool isEnabledField;
        
        private bool isEnabledFieldSpecified;
        
        private VdcStorageProfileParamsType[] vdcStorageProfileField;
        
        private double resourceGuaranteedMemoryField;
        
        private bool resourceGuaranteedMemoryFieldSpecified;
        
        private double resourceGuaranteedCpuField;
        
        private bool resourceGuaranteedCpuFieldSpecified;
        
        private long vCpuInMhzField;
        
        private bool vCpuInMhzFieldSpecified;
        
        private bool isThinProvisionField;
        
        private bool isThinProvisionFieldSpecified;
        
        private ReferenceType networkPoolReferenceField;
        
        private ReferenceType providerVdcReferenceField;
        
        private bool usesFastProvisioningField;
        
        private bool usesFastProvisioningFieldSpecified;
        
        private bool overCommitAllowedField;
        
        public CreateVdcParamsType() {
            this.overCommitAllowedField = true;
        }

        public string AllocationModel {
            get {
                return this.allocationModelField;
            }
            set {
                this.allocationModelField = value;
            }
        }
        
        public ComputeCapacityType ComputeCapacity {
            get {
                return this.computeCapacityField;
            }
            set {
                this.computeCapacityField = value;
            }
        }
        
        public int NicQuota {
            get {
                return this.nicQuotaField;
            }
            set {
                this.nicQuotaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NicQuotaSpecified {
            get {
                return this.nicQuotaFieldSpecified;
            }
            set {
                this.nicQuotaFieldSpecified = value;
            }
        }
        
        public int NetworkQuota {
            get {
                return this.networkQuotaField;
            }
            set {
                this.networkQuotaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetworkQuotaSpecified {
            get {
                return this.networkQuotaFieldSpecified;
            }
            set {
                this.networkQuotaFieldSpecified = value;
            }
        }
        
        public int VmQuota {
            get {
                return this.vmQuotaField;
            }
            set {
                this.vmQuotaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VmQuotaSpecified {
            get {
                return this.vmQuotaFieldSpecified;
            }
            set {
                this.vmQuotaFieldSpecified = value;
            }
        }
        
        public bool IsEnabled {
            get {
                return this.isEnabledField;
            }
            set {
                this.isEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsEnabledSpecified {
            get {
                return this.isEnabledFieldSpecified;
            }
            set {
                this.isEnabledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VdcStorageProfile")]
        public VdcStorageProfileParamsType[] VdcStorageProfile {
            get {
                return this.vdcStorageProfileField;
            }
            set {
                this.vdcStorageProfileField = value;
            }
        }
        
        public double ResourceGuaranteedMemory {
            get {
                return this.resourceGuaranteedMemoryField;
            }
            set {
                this.resourceGuaranteedMemoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResourceGuaranteedMemorySpecified {
            get {
                return this.resourceGuaranteedMemoryFieldSpecified;
            }
            set {
                this.resourceGuaranteedMemoryFieldSpecified = value;
            }
        }
        
        public double ResourceGuaranteedCpu {
            get {
                return this.resourceGuaranteedCpuField;
            }
            set {
                this.resourceGuaranteedCpuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResourceGuaranteedCpuSpecified {
            get {
                return this.resourceGuaranteedCpuFieldSpecified;
            }
            set {
                this.resourceGuaranteedCpuFieldSpecified = value;
            }
        }
        
        public long VCpuInMhz {
            get {
                return this.vCpuInMhzField;
            }
            set {
                this.vCpuInMhzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VCpuInMhzSpecified {
            get {
                return this.vCpuInMhzFieldSpecified;
            }
            set {
                this.vCpuInMhzFieldSpecified = value;
            }
        }
        
        public bool IsThinProvision {
            get {
                return this.isThinProvisionField;
            }
            set {
                this.isThinProvisionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsThinProvisionSpecified {
            get {
                return this.isThinProvisionFieldSpecified;
            }
            set {
                this.isThinProvisionFieldSpecified = value;
            }
        }
        
        public ReferenceType NetworkPoolReference {
            get {
                return this.networkPoolReferenceField;
            }
            set {
                this.networkPoolReferenceField = value;
            }
        }
        
        public ReferenceType ProviderVdcReference {
            get {
                return this.providerVdcReferenceField;
            }
            set {
                this.providerVdcReferenceField = value;
            }
        }
        
        public bool UsesFastProvisioning {
            get {
                return this.usesFastProvisioningField;
            }
            set {
                this.usesFastProvisioningField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsesFastProvisioningSpecified {
            get {
                return this.usesFastProvisioningFieldSpecified;
            }
            set {
                this.usesFastProvisioningFieldSpecified = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool OverCommitAllowed {
            get {
                return this.overCommitAllowedField;
            }
            set {
                this.overCommitAllowedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("VdcStorageProfileParams", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public partial class VdcStorageProfileParamsType : VCloudExtensibleType {
        
        private bool enabledField;
        
        private bool enabledFieldSpecified;
        
        private string unitsField;
        
        private long limitField;
        
        private bool defaultField;
        
        private VdcStorageProfileIopsSettingsType iopsSettingsField;
        
        private ReferenceType providerVdcStorageProfileField;
        
        public bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnabledSpecified {
            get {
                return this.enabledFieldSpecified;
            }
            set {
                this.enabledFieldSpecified = value;
            }
        }
        
        public string Units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
            }
        }
        
        public long Limit {
            get {
                return this.limitField;
            }
            set {
                this.limitField = value;
            }
        }
        
        public bool Default {
            get {
                return this.defaultField;
            }
            set {
                this.defaultField = value;
            }
        }
        
        public VdcStorageProfileIopsSettingsType IopsSettings {
            get {
                return this.iopsSettingsField;
            }
            set {
                this.iopsSettingsField = value;
            }
        }
        
        public ReferenceType ProviderVdcStorageProfile {
            get {
                return this.providerVdcStorageProfileField;
            }
            set {
                this.providerVdcStorageProfileField = value;
            }
        }
    }
}
