namespace EvteTo.VimAutomation.Cloud.Schema
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/extension/v1.5")]
    [XmlRootAttribute("StrandedItem", Namespace="http://www.evteto.com/vcloud/extension/v1.5", IsNullable=false)]
    public class StrandedItemType : EntityType
    {
        
        private string entityType1Field;
        
        private System.DateTime deletionDateField;
        
        private bool deletionDateFieldSpecified;
        
        private string errorMessageField;
        
        private ReferenceType parentField;
        
        private StrandedItemVimObjectType[] strandedItemVimObjectsField;

        [XmlElementAttribute("EntityType")]
        public string EntityType {
            get {
                return this.entityType1Field;
            }
            set {
                this.entityType1Field = value;
            }
        }
        
        public System.DateTime DeletionDate {
            get {
                return this.deletionDateField;
            }
            set {
                this.deletionDateField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool DeletionDateSpecified {
            get {
                return this.deletionDateFieldSpecified;
            }
            set {
                this.deletionDateFieldSpecified = value;
            }
        }
        
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
        public ReferenceType Parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
            }
        }
        
        [XmlArrayItemAttribute("StrandedItemVimObject", IsNullable=false)]
        public StrandedItemVimObjectType[] StrandedItemVimObjects {
            get {
                return this.strandedItemVimObjectsField;
            }
            set {
                this.strandedItemVimObjectsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/extension/v1.5")]
    [XmlRootAttribute("Datastore", Namespace="http://www.evteto.com/vcloud/extension/v1.5", IsNullable=false)]
    public class DatastoreType : EntityType
    {
        
        private VimObjectRefType vimObjectRefField;
        
        private bool enabledField;
        
        private bool enabledFieldSpecified;
        
        private bool busyField;
        
        private bool busyFieldSpecified;
        
        private bool vAAIForFpEnabledField;
        
        private bool vAAIForFpEnabledFieldSpecified;
        
        private int thresholdYellowGbField;
        
        private int thresholdRedGbField;
        
        private string systemMessagesField;
        
        private string datastoreFsTypeField;
        
        private string vcDisplayNameField;
        
        private string mountHostField;
        
        private string mountDirectoryField;
        
        private double totalCapacityMbField;
        
        private bool totalCapacityMbFieldSpecified;
        
        private double totalCapacityGbField;
        
        private bool totalCapacityGbFieldSpecified;
        
        private double usedCapacityMbField;
        
        private bool usedCapacityMbFieldSpecified;
        
        private double usedCapacityGbField;
        
        private bool usedCapacityGbFieldSpecified;
        
        private double usedCapacityPercentField;
        
        private bool usedCapacityPercentFieldSpecified;
        
        private double provisionedSpaceMbField;
        
        private bool provisionedSpaceMbFieldSpecified;
        
        private double provisionedSpaceGbField;
        
        private bool provisionedSpaceGbFieldSpecified;
        
        private double requestedStorageMbField;
        
        private bool requestedStorageMbFieldSpecified;
        
        private double requestedStorageGbField;
        
        private bool requestedStorageGbFieldSpecified;
        
        private string vimPropertyPageUrlField;
        
        private VimObjectRefType[] membersField;

        public VimObjectRefType VimObjectRef {
            get {
                return this.vimObjectRefField;
            }
            set {
                this.vimObjectRefField = value;
            }
        }
        
        public bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool EnabledSpecified {
            get {
                return this.enabledFieldSpecified;
            }
            set {
                this.enabledFieldSpecified = value;
            }
        }
        
        public bool Busy {
            get {
                return this.busyField;
            }
            set {
                this.busyField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool BusySpecified {
            get {
                return this.busyFieldSpecified;
            }
            set {
                this.busyFieldSpecified = value;
            }
        }
        
        public bool VAAIForFpEnabled {
            get {
                return this.vAAIForFpEnabledField;
            }
            set {
                this.vAAIForFpEnabledField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool VAAIForFpEnabledSpecified {
            get {
                return this.vAAIForFpEnabledFieldSpecified;
            }
            set {
                this.vAAIForFpEnabledFieldSpecified = value;
            }
        }
        
        public int ThresholdYellowGb {
            get {
                return this.thresholdYellowGbField;
            }
            set {
                this.thresholdYellowGbField = value;
            }
        }
        
        public int ThresholdRedGb {
            get {
                return this.thresholdRedGbField;
            }
            set {
                this.thresholdRedGbField = value;
            }
        }
        
        public string SystemMessages {
            get {
                return this.systemMessagesField;
            }
            set {
                this.systemMessagesField = value;
            }
        }
        
        public string DatastoreFsType {
            get {
                return this.datastoreFsTypeField;
            }
            set {
                this.datastoreFsTypeField = value;
            }
        }
        
        public string VcDisplayName {
            get {
                return this.vcDisplayNameField;
            }
            set {
                this.vcDisplayNameField = value;
            }
        }
        
        public string MountHost {
            get {
                return this.mountHostField;
            }
            set {
                this.mountHostField = value;
            }
        }
        
        public string MountDirectory {
            get {
                return this.mountDirectoryField;
            }
            set {
                this.mountDirectoryField = value;
            }
        }
        
        public double TotalCapacityMb {
            get {
                return this.totalCapacityMbField;
            }
            set {
                this.totalCapacityMbField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool TotalCapacityMbSpecified {
            get {
                return this.totalCapacityMbFieldSpecified;
            }
            set {
                this.totalCapacityMbFieldSpecified = value;
            }
        }
        
        public double TotalCapacityGb {
            get {
                return this.totalCapacityGbField;
            }
            set {
                this.totalCapacityGbField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool TotalCapacityGbSpecified {
            get {
                return this.totalCapacityGbFieldSpecified;
            }
            set {
                this.totalCapacityGbFieldSpecified = value;
            }
        }
        
        public double UsedCapacityMb {
            get {
                return this.usedCapacityMbField;
            }
            set {
                this.usedCapacityMbField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool UsedCapacityMbSpecified {
            get {
                return this.usedCapacityMbFieldSpecified;
            }
            set {
                this.usedCapacityMbFieldSpecified = value;
            }
        }
        
        public double UsedCapacityGb {
            get {
                return this.usedCapacityGbField;
            }
            set {
                this.usedCapacityGbField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool UsedCapacityGbSpecified {
            get {
                return this.usedCapacityGbFieldSpecified;
            }
            set {
                this.usedCapacityGbFieldSpecified = value;
            }
        }
        
        public double UsedCapacityPercent {
            get {
                return this.usedCapacityPercentField;
            }
            set {
                this.usedCapacityPercentField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool UsedCapacityPercentSpecified {
            get {
                return this.usedCapacityPercentFieldSpecified;
            }
            set {
                this.usedCapacityPercentFieldSpecified = value;
            }
        }
        
        public double ProvisionedSpaceMb {
            get {
                return this.provisionedSpaceMbField;
            }
            set {
                this.provisionedSpaceMbField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool ProvisionedSpaceMbSpecified {
            get {
                return this.provisionedSpaceMbFieldSpecified;
            }
            set {
                this.provisionedSpaceMbFieldSpecified = value;
            }
        }
        
        public double ProvisionedSpaceGb {
            get {
                return this.provisionedSpaceGbField;
            }
            set {
                this.provisionedSpaceGbField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool ProvisionedSpaceGbSpecified {
            get {
                return this.provisionedSpaceGbFieldSpecified;
            }
            set {
                this.provisionedSpaceGbFieldSpecified = value;
            }
        }
        
        public double RequestedStorageMb {
            get {
                return this.requestedStorageMbField;
            }
            set {
                this.requestedStorageMbField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool RequestedStorageMbSpecified {
            get {
                return this.requestedStorageMbFieldSpecified;
            }
            set {
                this.requestedStorageMbFieldSpecified = value;
            }
        }
        
        public double RequestedStorageGb {
            get {
                return this.requestedStorageGbField;
            }
            set {
                this.requestedStorageGbField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool RequestedStorageGbSpecified {
            get {
                return this.requestedStorageGbFieldSpecified;
            }
            set {
                this.requestedStorageGbFieldSpecified = value;
            }
        }
        
        public string vimPropertyPageUrl {
            get {
                return this.vimPropertyPageUrlField;
            }
            set {
                this.vimPropertyPageUrlField = value;
            }
        }
        
        [XmlArrayItemAttribute("VimObjectRef", IsNullable=false)]
        public VimObjectRefType[] Members {
            get {
                return this.membersField;
            }
            set {
                this.membersField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/extension/v1.5")]
    [XmlRootAttribute("Host", Namespace="http://www.evteto.com/vcloud/extension/v1.5", IsNullable=false)]
    public class HostType : EntityType
    {
        
        private bool readyField;
        
        private bool availableField;
        
        private bool enabledField;
        
        private bool busyField;
        
        private bool enableHostForHostSpanningField;
        
        private string cpuTypeField;
        
        private int numOfCpusPackagesField;
        
        private int numOfCpusLogicalField;
        
        private long cpuTotalField;
        
        private double memUsedField;
        
        private double memTotalField;
        
        private string hostOsNameField;
        
        private string hostOsVersionField;
        
        private string systemMessagesField;
        
        private string vimPropertyPageUrlField;
        
        private string vmMoRefField;

        public bool Ready {
            get {
                return this.readyField;
            }
            set {
                this.readyField = value;
            }
        }
        
        public bool Available {
            get {
                return this.availableField;
            }
            set {
                this.availableField = value;
            }
        }
        
        public bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        public bool Busy {
            get {
                return this.busyField;
            }
            set {
                this.busyField = value;
            }
        }
        
        public bool EnableHostForHostSpanning {
            get {
                return this.enableHostForHostSpanningField;
            }
            set {
                this.enableHostForHostSpanningField = value;
            }
        }
        
        public string CpuType {
            get {
                return this.cpuTypeField;
            }
            set {
                this.cpuTypeField = value;
            }
        }
        
        public int NumOfCpusPackages {
            get {
                return this.numOfCpusPackagesField;
            }
            set {
                this.numOfCpusPackagesField = value;
            }
        }
        
        public int NumOfCpusLogical {
            get {
                return this.numOfCpusLogicalField;
            }
            set {
                this.numOfCpusLogicalField = value;
            }
        }
        
        public long CpuTotal {
            get {
                return this.cpuTotalField;
            }
            set {
                this.cpuTotalField = value;
            }
        }
        
        public double MemUsed {
            get {
                return this.memUsedField;
            }
            set {
                this.memUsedField = value;
            }
        }
        
        public double MemTotal {
            get {
                return this.memTotalField;
            }
            set {
                this.memTotalField = value;
            }
        }
        
        public string HostOsName {
            get {
                return this.hostOsNameField;
            }
            set {
                this.hostOsNameField = value;
            }
        }
        
        public string HostOsVersion {
            get {
                return this.hostOsVersionField;
            }
            set {
                this.hostOsVersionField = value;
            }
        }
        
        public string SystemMessages {
            get {
                return this.systemMessagesField;
            }
            set {
                this.systemMessagesField = value;
            }
        }
        
        public string VimPropertyPageUrl {
            get {
                return this.vimPropertyPageUrlField;
            }
            set {
                this.vimPropertyPageUrlField = value;
            }
        }
        
        public string VmMoRef {
            get {
                return this.vmMoRefField;
            }
            set {
                this.vmMoRefField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/extension/v1.5")]
    [XmlRootAttribute("ServiceOfferingInstanceUpdateParams", Namespace="http://www.evteto.com/vcloud/extension/v1.5", IsNullable=false)]
    public class ServiceOfferingInstanceUpdateParamsType : EntityType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/extension/v1.5")]
    [XmlRootAttribute("ServiceOffering", Namespace="http://www.evteto.com/vcloud/extension/v1.5", IsNullable=false)]
    public class ServiceOfferingType : EntityType
    {
        
        private ReferenceType extensionRefField;
        
        private ServiceOfferingParamsMetaInfoType paramsField;

        public ReferenceType ExtensionRef {
            get {
                return this.extensionRefField;
            }
            set {
                this.extensionRefField = value;
            }
        }
        
        public ServiceOfferingParamsMetaInfoType Params {
            get {
                return this.paramsField;
            }
            set {
                this.paramsField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/extension/v1.5")]
    [XmlRootAttribute("Service", Namespace="http://www.evteto.com/vcloud/extension/v1.5", IsNullable=false)]
    [XmlIncludeAttribute(typeof(AdminServiceExtensionType))]
    public class AdminServiceType : EntityType
    {
        
        private string namespaceField;
        
        private bool enabledField;
        
        private bool enabledFieldSpecified;
        
        private bool authorizationEnabledField;
        
        private bool authorizationEnabledFieldSpecified;
        
        private string routingKeyField;
        
        private int priorityField;
        
        private bool priorityFieldSpecified;
        
        private string exchangeField;
        
        private string vendorField;
        
        private ApiFiltersType apiFiltersField;
        
        private AdminServiceLinksType serviceLinksField;
        
        private AdminApiDefinitionsType apiDefinitionsField;
        
        private ResourceClassesType resourceClassesField;

        public string Namespace {
            get {
                return this.namespaceField;
            }
            set {
                this.namespaceField = value;
            }
        }
        
        public bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool EnabledSpecified {
            get {
                return this.enabledFieldSpecified;
            }
            set {
                this.enabledFieldSpecified = value;
            }
        }
        
        public bool AuthorizationEnabled {
            get {
                return this.authorizationEnabledField;
            }
            set {
                this.authorizationEnabledField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool AuthorizationEnabledSpecified {
            get {
                return this.authorizationEnabledFieldSpecified;
            }
            set {
                this.authorizationEnabledFieldSpecified = value;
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
        
        public int Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool PrioritySpecified {
            get {
                return this.priorityFieldSpecified;
            }
            set {
                this.priorityFieldSpecified = value;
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
        
        public string Vendor {
            get {
                return this.vendorField;
            }
            set {
                this.vendorField = value;
            }
        }
        
        public ApiFiltersType ApiFilters {
            get {
                return this.apiFiltersField;
            }
            set {
                this.apiFiltersField = value;
            }
        }
        
        public AdminServiceLinksType ServiceLinks {
            get {
                return this.serviceLinksField;
            }
            set {
                this.serviceLinksField = value;
            }
        }
        
        public AdminApiDefinitionsType ApiDefinitions {
            get {
                return this.apiDefinitionsField;
            }
            set {
                this.apiDefinitionsField = value;
            }
        }
        
        public ResourceClassesType ResourceClasses {
            get {
                return this.resourceClassesField;
            }
            set {
                this.resourceClassesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/extension/v1.5")]
    [XmlRootAttribute("ServiceExtension", Namespace="http://www.evteto.com/vcloud/extension/v1.5", IsNullable=false)]
    public class AdminServiceExtensionType : AdminServiceType
    {
        
        private string usernameField;
        
        private string passwordField;
        
        private string extensionTypeField;
        
        private string urlField;

        public string Username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        public string ExtensionType {
            get {
                return this.extensionTypeField;
            }
            set {
                this.extensionTypeField = value;
            }
        }
        
        public string Url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [XmlIncludeAttribute(typeof(BlockingTaskType))]
    public class TaskRequestBaseType : EntityType
    {
        
        private ReferenceType organizationField;
        
        private ReferenceType userField;
        
        private ReferenceType taskOwnerField;
        
        private System.DateTime createdTimeField;
        
        private System.DateTime timeoutDateField;
        
        private string timeoutActionField;

        public ReferenceType Organization {
            get {
                return this.organizationField;
            }
            set {
                this.organizationField = value;
            }
        }
        
        public ReferenceType User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        public ReferenceType TaskOwner {
            get {
                return this.taskOwnerField;
            }
            set {
                this.taskOwnerField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public System.DateTime createdTime {
            get {
                return this.createdTimeField;
            }
            set {
                this.createdTimeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public System.DateTime timeoutDate {
            get {
                return this.timeoutDateField;
            }
            set {
                this.timeoutDateField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string timeoutAction {
            get {
                return this.timeoutActionField;
            }
            set {
                this.timeoutActionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/extension/v1.5")]
    [XmlRootAttribute("BlockingTask", Namespace="http://www.evteto.com/vcloud/extension/v1.5", IsNullable=false)]
    public class BlockingTaskType : TaskRequestBaseType
    {
        
        private string statusField;

        [XmlAttributeAttribute()]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [XmlRootAttribute("TaskPrototype", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public class TaskPrototypeType
    {
        
        private ReferenceType ownerField;
        
        private string operationField;
        
        private string operationNameField;

        public ReferenceType Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string operationName {
            get {
                return this.operationNameField;
            }
            set {
                this.operationNameField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [XmlRootAttribute("ControlAccessParams", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public class ControlAccessParamsType : VCloudExtensibleType
    {
        
        private bool isSharedToEveryoneField;
        
        private string everyoneAccessLevelField;
        
        private AccessSettingsType accessSettingsField;

        public bool IsSharedToEveryone {
            get {
                return this.isSharedToEveryoneField;
            }
            set {
                this.isSharedToEveryoneField = value;
            }
        }
        
        public string EveryoneAccessLevel {
            get {
                return this.everyoneAccessLevelField;
            }
            set {
                this.everyoneAccessLevelField = value;
            }
        }
        
        public AccessSettingsType AccessSettings {
            get {
                return this.accessSettingsField;
            }
            set {
                this.accessSettingsField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [XmlRootAttribute("References", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public class ReferencesType : ContainerType
    {
        
        private ReferenceType[] referenceField;

        [XmlElementAttribute("Reference")]
        public ReferenceType[] Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [XmlRootAttribute("QueryList", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public class QueryListType : ContainerType
    {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [XmlRootAttribute("Metadata", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public class MetadataType : ResourceType
    {
        
        private MetadataEntryType[] metadataEntryField;

        [XmlElementAttribute("MetadataEntry")]
        public MetadataEntryType[] MetadataEntry {
            get {
                return this.metadataEntryField;
            }
            set {
                this.metadataEntryField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [XmlRootAttribute("MetadataValue", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public class MetadataValueType : ResourceType
    {
        
        private MetadataDomainTagType domainField;
        
        private string valueField;
        
        private MetadataTypedValue typedValueField;

        public MetadataDomainTagType Domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
            }
        }
        
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public MetadataTypedValue TypedValue {
            get {
                return this.typedValueField;
            }
            set {
                this.typedValueField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [XmlRootAttribute("CatalogItem", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public class CatalogItemType : EntityType
    {
        
        private ReferenceType entityField;
        
        private PropertyType[] propertyField;
        
        private System.DateTime dateCreatedField;
        
        private bool dateCreatedFieldSpecified;
        
        private long versionNumberField;
        
        private bool versionNumberFieldSpecified;
        
        private long sizeField;
        
        private bool sizeFieldSpecified;

        public ReferenceType Entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
            }
        }
        
        [XmlElementAttribute("Property")]
        public PropertyType[] Property {
            get {
                return this.propertyField;
            }
            set {
                this.propertyField = value;
            }
        }
        
        public System.DateTime DateCreated {
            get {
                return this.dateCreatedField;
            }
            set {
                this.dateCreatedField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool DateCreatedSpecified {
            get {
                return this.dateCreatedFieldSpecified;
            }
            set {
                this.dateCreatedFieldSpecified = value;
            }
        }
        
        public long VersionNumber {
            get {
                return this.versionNumberField;
            }
            set {
                this.versionNumberField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool VersionNumberSpecified {
            get {
                return this.versionNumberFieldSpecified;
            }
            set {
                this.versionNumberFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public long size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool sizeSpecified {
            get {
                return this.sizeFieldSpecified;
            }
            set {
                this.sizeFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [XmlRootAttribute("Catalog", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    [XmlIncludeAttribute(typeof(AdminCatalogType))]
    public class CatalogType : EntityType
    {
        
        private OwnerType ownerField;
        
        private CatalogItemsType catalogItemsField;
        
        private bool isPublishedField;
        
        private bool isPublishedFieldSpecified;
        
        private System.DateTime dateCreatedField;
        
        private bool dateCreatedFieldSpecified;
        
        private long versionNumberField;
        
        private bool versionNumberFieldSpecified;

        public OwnerType Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        public CatalogItemsType CatalogItems {
            get {
                return this.catalogItemsField;
            }
            set {
                this.catalogItemsField = value;
            }
        }
        
        public bool IsPublished {
            get {
                return this.isPublishedField;
            }
            set {
                this.isPublishedField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool IsPublishedSpecified {
            get {
                return this.isPublishedFieldSpecified;
            }
            set {
                this.isPublishedFieldSpecified = value;
            }
        }
        
        public System.DateTime DateCreated {
            get {
                return this.dateCreatedField;
            }
            set {
                this.dateCreatedField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool DateCreatedSpecified {
            get {
                return this.dateCreatedFieldSpecified;
            }
            set {
                this.dateCreatedFieldSpecified = value;
            }
        }
        
        public long VersionNumber {
            get {
                return this.versionNumberField;
            }
            set {
                this.versionNumberField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool VersionNumberSpecified {
            get {
                return this.versionNumberFieldSpecified;
            }
            set {
                this.versionNumberFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [Serializable()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [XmlRootAttribute("CopyOrMoveCatalogItemParams", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public class CopyOrMoveCatalogItemParamsType : ParamsType
    {
        
        private ReferenceType sourceField;

        public ReferenceType Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
    }
}
