using System;

namespace ViewApi
{
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DesktopSpec : DynamicData
    {
        private DesktopBase baseField;

        private DesktopSettings desktopSettingsField;

        private string typeField;

        private DesktopAutomatedDesktopSpec automatedDesktopSpecField;

        private DesktopManualDesktopSpec manualDesktopSpecField;

        private DesktopRDSDesktopSpec rdsDesktopSpecField;

        private DesktopGlobalEntitlementData globalEntitlementDataField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DesktopBase @base
        {
            get
            {
                return this.baseField;
            }
            set
            {
                this.baseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DesktopSettings desktopSettings
        {
            get
            {
                return this.desktopSettingsField;
            }
            set
            {
                this.desktopSettingsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DesktopAutomatedDesktopSpec automatedDesktopSpec
        {
            get
            {
                return this.automatedDesktopSpecField;
            }
            set
            {
                this.automatedDesktopSpecField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DesktopManualDesktopSpec manualDesktopSpec
        {
            get
            {
                return this.manualDesktopSpecField;
            }
            set
            {
                this.manualDesktopSpecField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DesktopRDSDesktopSpec rdsDesktopSpec
        {
            get
            {
                return this.rdsDesktopSpecField;
            }
            set
            {
                this.rdsDesktopSpecField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public DesktopGlobalEntitlementData globalEntitlementData
        {
            get
            {
                return this.globalEntitlementDataField;
            }
            set
            {
                this.globalEntitlementDataField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ApplicationSpec : DynamicData
    {
        private ApplicationData dataField;

        private ApplicationExecutionData executionDataField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ApplicationData data
        {
            get
            {
                return this.dataField;
            }
            set
            {
                this.dataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ApplicationExecutionData executionData
        {
            get
            {
                return this.executionDataField;
            }
            set
            {
                this.executionDataField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QueryFilter : DynamicData
    {
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QueryFilterStartsWith : QueryFilter
    {
        private string memberNameField;

        private object valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string memberName
        {
            get
            {
                return this.memberNameField;
            }
            set
            {
                this.memberNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public object value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QueryFilterContains : QueryFilter
    {
        private string memberNameField;

        private object valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string memberName
        {
            get
            {
                return this.memberNameField;
            }
            set
            {
                this.memberNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public object value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QueryFilterNotEquals : QueryFilter
    {
        private string memberNameField;

        private object valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string memberName
        {
            get
            {
                return this.memberNameField;
            }
            set
            {
                this.memberNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public object value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QueryFilterEquals : QueryFilter
    {
        private string memberNameField;

        private object valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string memberName
        {
            get
            {
                return this.memberNameField;
            }
            set
            {
                this.memberNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public object value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QueryFilterNot : QueryFilter
    {
        private QueryFilter filterField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public QueryFilter filter
        {
            get
            {
                return this.filterField;
            }
            set
            {
                this.filterField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QueryFilterOr : QueryFilter
    {
        private QueryFilter[] filtersField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("filters", Order=0)]
        public QueryFilter[] filters
        {
            get
            {
                return this.filtersField;
            }
            set
            {
                this.filtersField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QueryFilterAnd : QueryFilter
    {
        private QueryFilter[] filtersField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("filters", Order=0)]
        public QueryFilter[] filters
        {
            get
            {
                return this.filtersField;
            }
            set
            {
                this.filtersField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QueryDefinition : DynamicData
    {
        private string queryEntityTypeField;

        private QueryFilter filterField;

        private string sortByField;

        private bool sortDescendingField;

        private bool sortDescendingFieldSpecified;

        private int startingOffsetField;

        private bool startingOffsetFieldSpecified;

        private int limitField;

        private bool limitFieldSpecified;

        private int maxPageSizeField;

        private bool maxPageSizeFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string queryEntityType
        {
            get
            {
                return this.queryEntityTypeField;
            }
            set
            {
                this.queryEntityTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public QueryFilter filter
        {
            get
            {
                return this.filterField;
            }
            set
            {
                this.filterField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string sortBy
        {
            get
            {
                return this.sortByField;
            }
            set
            {
                this.sortByField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool sortDescending
        {
            get
            {
                return this.sortDescendingField;
            }
            set
            {
                this.sortDescendingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sortDescendingSpecified
        {
            get
            {
                return this.sortDescendingFieldSpecified;
            }
            set
            {
                this.sortDescendingFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int startingOffset
        {
            get
            {
                return this.startingOffsetField;
            }
            set
            {
                this.startingOffsetField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startingOffsetSpecified
        {
            get
            {
                return this.startingOffsetFieldSpecified;
            }
            set
            {
                this.startingOffsetFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int limit
        {
            get
            {
                return this.limitField;
            }
            set
            {
                this.limitField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool limitSpecified
        {
            get
            {
                return this.limitFieldSpecified;
            }
            set
            {
                this.limitFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int maxPageSize
        {
            get
            {
                return this.maxPageSizeField;
            }
            set
            {
                this.maxPageSizeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxPageSizeSpecified
        {
            get
            {
                return this.maxPageSizeFieldSpecified;
            }
            set
            {
                this.maxPageSizeFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VirtualCenterSpec : DynamicData
    {
        private ServerSpec serverSpecField;

        private string descriptionField;

        private string displayNameField;

        private CertificateThumbprint certificateOverrideField;

        private bool disableVCInventoryLicenseAlarmField;

        private VirtualCenterConcurrentOperationLimits limitsField;

        private VirtualCenterStorageAcceleratorData storageAcceleratorDataField;

        private VirtualCenterViewComposerData viewComposerDataField;

        private bool seSparseReclamationEnabledField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ServerSpec serverSpec
        {
            get
            {
                return this.serverSpecField;
            }
            set
            {
                this.serverSpecField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string displayName
        {
            get
            {
                return this.displayNameField;
            }
            set
            {
                this.displayNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CertificateThumbprint certificateOverride
        {
            get
            {
                return this.certificateOverrideField;
            }
            set
            {
                this.certificateOverrideField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool disableVCInventoryLicenseAlarm
        {
            get
            {
                return this.disableVCInventoryLicenseAlarmField;
            }
            set
            {
                this.disableVCInventoryLicenseAlarmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public VirtualCenterConcurrentOperationLimits limits
        {
            get
            {
                return this.limitsField;
            }
            set
            {
                this.limitsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public VirtualCenterStorageAcceleratorData storageAcceleratorData
        {
            get
            {
                return this.storageAcceleratorDataField;
            }
            set
            {
                this.storageAcceleratorDataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public VirtualCenterViewComposerData viewComposerData
        {
            get
            {
                return this.viewComposerDataField;
            }
            set
            {
                this.viewComposerDataField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool seSparseReclamationEnabled
        {
            get
            {
                return this.seSparseReclamationEnabledField;
            }
            set
            {
                this.seSparseReclamationEnabledField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class URLRedirectionSpec : DynamicData
    {
        private URLRedirectionData urlRedirectionDataField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public URLRedirectionData urlRedirectionData
        {
            get
            {
                return this.urlRedirectionDataField;
            }
            set
            {
                this.urlRedirectionDataField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SAMLAuthenticatorSpec : DynamicData
    {
        private SAMLAuthenticatorGeneralData generalField;

        private SAMLAuthenticatorServerData serverField;

        private CertificateThumbprint certificateOverrideField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SAMLAuthenticatorGeneralData general
        {
            get
            {
                return this.generalField;
            }
            set
            {
                this.generalField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SAMLAuthenticatorServerData server
        {
            get
            {
                return this.serverField;
            }
            set
            {
                this.serverField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CertificateThumbprint certificateOverride
        {
            get
            {
                return this.certificateOverrideField;
            }
            set
            {
                this.certificateOverrideField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RADIUSAuthenticatorSpec : DynamicData
    {
        private RADIUSAuthenticatorGeneralData generalField;

        private RADIUSAuthenticatorServerSpec primaryServerField;

        private RADIUSAuthenticatorServerSpec secondaryServerField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RADIUSAuthenticatorGeneralData general
        {
            get
            {
                return this.generalField;
            }
            set
            {
                this.generalField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RADIUSAuthenticatorServerSpec primaryServer
        {
            get
            {
                return this.primaryServerField;
            }
            set
            {
                this.primaryServerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public RADIUSAuthenticatorServerSpec secondaryServer
        {
            get
            {
                return this.secondaryServerField;
            }
            set
            {
                this.secondaryServerField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CertificateSSOConnectorSpec : DynamicData
    {
        private CertificateSSOConnectorData dataField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CertificateSSOConnectorData data
        {
            get
            {
                return this.dataField;
            }
            set
            {
                this.dataField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GatewayAccessId : EntityId
    {
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VmTemplate_ListRequestType
    {
        private ManagedObjectReference _thisField;

        private VirtualCenterId virtualCenterField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VirtualCenterId virtualCenter
        {
            get
            {
                return this.virtualCenterField;
            }
            set
            {
                this.virtualCenterField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VmFolder_GetVmFolderTreeRequestType
    {
        private ManagedObjectReference _thisField;

        private DatacenterId datacenterField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DatacenterId datacenter
        {
            get
            {
                return this.datacenterField;
            }
            set
            {
                this.datacenterField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VirtualSAN_IsSupportedByHostOrClusterRequestType
    {
        private ManagedObjectReference _thisField;

        private HostOrClusterId hostOrClusterField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public HostOrClusterId hostOrCluster
        {
            get
            {
                return this.hostOrClusterField;
            }
            set
            {
                this.hostOrClusterField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VirtualSAN_IsSupportedByVirtualCenterRequestType
    {
        private ManagedObjectReference _thisField;

        private VirtualCenterId virtualCenterField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VirtualCenterId virtualCenter
        {
            get
            {
                return this.virtualCenterField;
            }
            set
            {
                this.virtualCenterField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VirtualMachine_ListRequestType
    {
        private ManagedObjectReference _thisField;

        private VirtualCenterId virtualCenterField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VirtualCenterId virtualCenter
        {
            get
            {
                return this.virtualCenterField;
            }
            set
            {
                this.virtualCenterField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VirtualDisk_ListRequestType
    {
        private ManagedObjectReference _thisField;

        private VirtualCenterId virtualCenterField;

        private DatastoreId datastoreField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VirtualCenterId virtualCenter
        {
            get
            {
                return this.virtualCenterField;
            }
            set
            {
                this.virtualCenterField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DatastoreId datastore
        {
            get
            {
                return this.datastoreField;
            }
            set
            {
                this.datastoreField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StorageAcceleratorHost_ListByServerDefinitionRequestType
    {
        private ManagedObjectReference _thisField;

        private ServerDefinition serverDefinitionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ServerDefinition serverDefinition
        {
            get
            {
                return this.serverDefinitionField;
            }
            set
            {
                this.serverDefinitionField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StorageAcceleratorHost_ListByVirtualCenterRequestType
    {
        private ManagedObjectReference _thisField;

        private VirtualCenterId virtualCenterField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VirtualCenterId virtualCenter
        {
            get
            {
                return this.virtualCenterField;
            }
            set
            {
                this.virtualCenterField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SpaceReclamation_IsSupportedByServerDefinitionRequestType
    {
        private ManagedObjectReference _thisField;

        private ServerDefinition serverDefinitionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ServerDefinition serverDefinition
        {
            get
            {
                return this.serverDefinitionField;
            }
            set
            {
                this.serverDefinitionField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SpaceReclamation_IsSupportedByVirtualCenterRequestType
    {
        private ManagedObjectReference _thisField;

        private VirtualCenterId virtualCenterField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VirtualCenterId virtualCenter
        {
            get
            {
                return this.virtualCenterField;
            }
            set
            {
                this.virtualCenterField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ResourcePool_GetResourcePoolTreeRequestType
    {
        private ManagedObjectReference _thisField;

        private HostOrClusterId hostOrClusterField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public HostOrClusterId hostOrCluster
        {
            get
            {
                return this.hostOrClusterField;
            }
            set
            {
                this.hostOrClusterField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NetworkLabel_ListByHostOrClusterRequestType
    {
        private ManagedObjectReference _thisField;

        private HostOrClusterId clusterField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public HostOrClusterId cluster
        {
            get
            {
                return this.clusterField;
            }
            set
            {
                this.clusterField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NetworkInterfaceCard_ListBySnapshotRequestType
    {
        private ManagedObjectReference _thisField;

        private BaseImageSnapshotId baseImageSnapshotField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BaseImageSnapshotId baseImageSnapshot
        {
            get
            {
                return this.baseImageSnapshotField;
            }
            set
            {
                this.baseImageSnapshotField = value;
            }
        }
    }

    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vdi")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NetworkInterfaceCard_ListByTemplateRequestType
    {
        private ManagedObjectReference _thisField;

        private VmTemplateId templateField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference _this
        {
            get
            {
                return this._thisField;
            }
            set
            {
                this._thisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VmTemplateId template
        {
            get
            {
                return this.templateField;
            }
            set
            {
                this.templateField = value;
            }
        }
    }
}
