namespace EvteTo.VimAutomation.Cloud.Schema {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    public class SourcedVmInstantiationParamsType : VCloudExtensibleType {
        
        private ReferenceType sourceField;
        
        private ReferenceType storageProfileField;
        
        private LocalityParamsType localityParamsField;
        
        private InstantiateVmHardwareCustomizationParamsType hardwareCustomizationField;
        
        public ReferenceType Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        public ReferenceType StorageProfile {
            get {
                return this.storageProfileField;
            }
            set {
                this.storageProfileField = value;
            }
        }
        
        public LocalityParamsType LocalityParams {
            get {
                return this.localityParamsField;
            }
            set {
                this.localityParamsField = value;
            }
        }
        
        public InstantiateVmHardwareCustomizationParamsType HardwareCustomization {
            get {
                return this.hardwareCustomizationField;
            }
            set {
                this.hardwareCustomizationField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    public class LocalityParamsType : VCloudExtensibleType {
        
        private ReferenceType[] resourceEntityField;
        
        [System.Xml.Serialization.XmlElementAttribute("ResourceEntity")]
        public ReferenceType[] ResourceEntity {
            get {
                return this.resourceEntityField;
            }
            set {
                this.resourceEntityField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    public class VmGeneralParamsType : VCloudExtensibleType {
        
        private string nameField;
        
        private string descriptionField;
        
        private bool needsCustomizationField;
        
        private bool needsCustomizationFieldSpecified;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public bool NeedsCustomization {
            get {
                return this.needsCustomizationField;
            }
            set {
                this.needsCustomizationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NeedsCustomizationSpecified {
            get {
                return this.needsCustomizationFieldSpecified;
            }
            set {
                this.needsCustomizationFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    public class SourcedCompositionItemParamType : VCloudExtensibleType {
        
        private ReferenceType sourceField;
        
        private VmGeneralParamsType vmGeneralParamsField;
        
        private string vAppScopedLocalIdField;
        
        private InstantiationParamsType instantiationParamsField;
        
        private NetworkAssignmentType[] networkAssignmentField;
        
        private ReferenceType storageProfileField;
        
        private LocalityParamsType localityParamsField;
        
        private VmCapabilitiesType vmCapabilitiesField;
        
        private bool sourceDeleteField;
        
        private bool sourceDeleteFieldSpecified;
        
        public ReferenceType Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        public VmGeneralParamsType VmGeneralParams {
            get {
                return this.vmGeneralParamsField;
            }
            set {
                this.vmGeneralParamsField = value;
            }
        }
        
        public string VAppScopedLocalId {
            get {
                return this.vAppScopedLocalIdField;
            }
            set {
                this.vAppScopedLocalIdField = value;
            }
        }
        
        public InstantiationParamsType InstantiationParams {
            get {
                return this.instantiationParamsField;
            }
            set {
                this.instantiationParamsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NetworkAssignment")]
        public NetworkAssignmentType[] NetworkAssignment {
            get {
                return this.networkAssignmentField;
            }
            set {
                this.networkAssignmentField = value;
            }
        }
        
        public ReferenceType StorageProfile {
            get {
                return this.storageProfileField;
            }
            set {
                this.storageProfileField = value;
            }
        }
        
        public LocalityParamsType LocalityParams {
            get {
                return this.localityParamsField;
            }
            set {
                this.localityParamsField = value;
            }
        }
        
        public VmCapabilitiesType VmCapabilities {
            get {
                return this.vmCapabilitiesField;
            }
            set {
                this.vmCapabilitiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool sourceDelete {
            get {
                return this.sourceDeleteField;
            }
            set {
                this.sourceDeleteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sourceDeleteSpecified {
            get {
                return this.sourceDeleteFieldSpecified;
            }
            set {
                this.sourceDeleteFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    public class InstantiationParamsType : VCloudExtensibleType {
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("AnnotationSection", typeof(AnnotationSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("CustomizationSection", typeof(CustomizationSectionType), Namespace="http://www.evteto.com/vcloud/v1.5")]
        [System.Xml.Serialization.XmlElementAttribute("DeploymentOptionSection", typeof(DeploymentOptionSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("DiskSection", typeof(DiskSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("EulaSection", typeof(EulaSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("GuestCustomizationSection", typeof(GuestCustomizationSectionType), Namespace="http://www.evteto.com/vcloud/v1.5")]
        [System.Xml.Serialization.XmlElementAttribute("InstallSection", typeof(InstallSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("LeaseSettingsSection", typeof(LeaseSettingsSectionType), Namespace="http://www.evteto.com/vcloud/v1.5")]
        [System.Xml.Serialization.XmlElementAttribute("NetworkConfigSection", typeof(NetworkConfigSectionType), Namespace="http://www.evteto.com/vcloud/v1.5")]
        [System.Xml.Serialization.XmlElementAttribute("NetworkConnectionSection", typeof(NetworkConnectionSectionType), Namespace="http://www.evteto.com/vcloud/v1.5")]
        [System.Xml.Serialization.XmlElementAttribute("NetworkSection", typeof(NetworkSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("OperatingSystemSection", typeof(OperatingSystemSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("PlatformSection", typeof(PlatformSection_Type), Namespace="http://schemas.dmtf.org/ovf/environment/1")]
        [System.Xml.Serialization.XmlElementAttribute("ProductSection", typeof(ProductSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("PropertySection", typeof(PropertySection_Type), Namespace="http://schemas.dmtf.org/ovf/environment/1")]
        [System.Xml.Serialization.XmlElementAttribute("ResourceAllocationSection", typeof(ResourceAllocationSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("RuntimeInfoSection", typeof(RuntimeInfoSectionType), Namespace="http://www.evteto.com/vcloud/v1.5")]
        [System.Xml.Serialization.XmlElementAttribute("Section", typeof(Section_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("StartupSection", typeof(StartupSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("VirtualHardwareSection", typeof(VirtualHardwareSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("NetworkAssignment", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NetworkAssignmentType : VCloudExtensibleType {
        
        private string innerNetworkField;
        
        private string containerNetworkField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string innerNetwork {
            get {
                return this.innerNetworkField;
            }
            set {
                this.innerNetworkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string containerNetwork {
            get {
                return this.containerNetworkField;
            }
            set {
                this.containerNetworkField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("VmCapabilities", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public class VmCapabilitiesType : ResourceType {
        
        private bool memoryHotAddEnabledField;
        
        private bool memoryHotAddEnabledFieldSpecified;
        
        private bool cpuHotAddEnabledField;
        
        private bool cpuHotAddEnabledFieldSpecified;
        
        public bool MemoryHotAddEnabled {
            get {
                return this.memoryHotAddEnabledField;
            }
            set {
                this.memoryHotAddEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MemoryHotAddEnabledSpecified {
            get {
                return this.memoryHotAddEnabledFieldSpecified;
            }
            set {
                this.memoryHotAddEnabledFieldSpecified = value;
            }
        }
        
        public bool CpuHotAddEnabled {
            get {
                return this.cpuHotAddEnabledField;
            }
            set {
                this.cpuHotAddEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CpuHotAddEnabledSpecified {
            get {
                return this.cpuHotAddEnabledFieldSpecified;
            }
            set {
                this.cpuHotAddEnabledFieldSpecified = value;
            }
        }
    }
    }

namespace EvteTo.VimAutomation.Cloud.Schema {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CaptureVAppParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CloneMediaParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CloneVAppParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CloneVAppTemplateParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ComposeVAppParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CopyOrMoveCatalogItemParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreateSnapshotParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreateVdcParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ImportMediaParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ImportVmAsVAppParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ImportVmAsVAppTemplateParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InstantiateOvfParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InstantiateVAppParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InstantiateVAppTemplateParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecomposeVAppParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RegisterVAppParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UpdateVdcStorageProfilesType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UploadVAppTemplateParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VAppCreationParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UpdateProviderVdcStorageProfilesParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UpdateResourcePoolSetParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VMWProviderVdcParamsType))]
    public class ParamsType : VCloudExtensibleType {
        
        private string descriptionField;
        
        private string nameField;
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    }

namespace EvteTo.VimAutomation.Cloud.Schema {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/extension/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("UpdateProviderVdcStorageProfiles", Namespace="http://www.evteto.com/vcloud/extension/v1.5", IsNullable=false)]
    public class UpdateProviderVdcStorageProfilesParamsType : ParamsType {
        
        private string[] addStorageProfileField;
        
        private ReferenceType[] removeStorageProfileField;
        
        [System.Xml.Serialization.XmlElementAttribute("AddStorageProfile")]
        public string[] AddStorageProfile {
            get {
                return this.addStorageProfileField;
            }
            set {
                this.addStorageProfileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RemoveStorageProfile")]
        public ReferenceType[] RemoveStorageProfile {
            get {
                return this.removeStorageProfileField;
            }
            set {
                this.removeStorageProfileField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/extension/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("UpdateResourcePoolSetParams", Namespace="http://www.evteto.com/vcloud/extension/v1.5", IsNullable=false)]
    public class UpdateResourcePoolSetParamsType : ParamsType {
        
        private VimObjectRefType[] addItemField;
        
        private ReferenceType[] deleteItemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AddItem")]
        public VimObjectRefType[] AddItem {
            get {
                return this.addItemField;
            }
            set {
                this.addItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DeleteItem")]
        public ReferenceType[] DeleteItem {
            get {
                return this.deleteItemField;
            }
            set {
                this.deleteItemField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/extension/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("VMWProviderVdcParams", Namespace="http://www.evteto.com/vcloud/extension/v1.5", IsNullable=false)]
    public class VMWProviderVdcParamsType : ParamsType {
        
        private VimObjectRefType[] resourcePoolRefsField;
        
        private ReferenceType[] vimServerField;
        
        private string highestSupportedHardwareVersionField;
        
        private bool isEnabledField;
        
        private bool isEnabledFieldSpecified;
        
        private string[] storageProfileField;

        private HostObjectRefType[] hostRefsField;

        private string defaultPasswordField;

        private string defaultUsernameField;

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
        
        public string HighestSupportedHardwareVersion {
            get {
                return this.highestSupportedHardwareVersionField;
            }
            set {
                this.highestSupportedHardwareVersionField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("StorageProfile")]
        public string[] StorageProfile {
            get {
                return this.storageProfileField;
            }
            set {
                this.storageProfileField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("HostObjectRef", IsNullable = false)]
        public HostObjectRefType[] HostRefs {
            get {
                return this.hostRefsField;
            }
            set {
                this.hostRefsField = value;
            }
        }

        public string DefaultPassword {
            get {
                return this.defaultPasswordField;
            }
            set {
                this.defaultPasswordField = value;
            }
        }

        public string DefaultUsername {
            get {
                return this.defaultUsernameField;
            }
            set {
                this.defaultUsernameField = value;
            }
        }
    }
    }

namespace EvteTo.VimAutomation.Cloud.Schema {

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.evteto.com/vcloud/extension/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("ImportMediaParams", Namespace = "http://www.evteto.com/vcloud/extension/v1.5", IsNullable = false)]
    public class ImportMediaParamsType : ParamsType {
        
        private string datastoreMoRefField;
        
        private string sourcePathField;
        
        private ReferenceType vdcField;
        
        private ReferenceType catalogField;
        
        private ReferenceType vdcStorageProfileField;

        private bool sourceMoveField;


        public ImportMediaParamsType() {
	        this.sourceMoveField = false;
        }

        public string DatastoreMoRef {
            get {
                return this.datastoreMoRefField;
            }
            set {
                this.datastoreMoRefField = value;
            }
        }
        
        public string SourcePath {
            get {
                return this.sourcePathField;
            }
            set {
                this.sourcePathField = value;
            }
        }
        
        public ReferenceType Vdc {
            get {
                return this.vdcField;
            }
            set {
                this.vdcField = value;
            }
        }
        
        public ReferenceType Catalog {
            get {
                return this.catalogField;
            }
            set {
                this.catalogField = value;
            }
        }
        
        public ReferenceType VdcStorageProfile {
            get {
                return this.vdcStorageProfileField;
            }
            set {
                this.vdcStorageProfileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool sourceMove {
            get {
                return this.sourceMoveField;
            }
            set {
                this.sourceMoveField = value;
            }
        }
    }
}
namespace EvteTo.VimAutomation.Cloud.Schema {

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.evteto.com/vcloud/extension/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("ImportVmAsVAppTemplateParams", Namespace = "http://www.evteto.com/vcloud/extension/v1.5", IsNullable = false)]
    public class ImportVmAsVAppTemplateParamsType : ParamsType {

        private string vmNameField;

        private string vAppScopedLocalIdField;

        private string computerNameField;

        private string vmMoRefField;

        private ReferenceType vdcField;

        private ReferenceType vdcStorageProfileField;

        private ReferenceType catalogField;

        private bool sourceMoveField;

        private bool goldMasterField;

        

        public ImportVmAsVAppTemplateParamsType() {
            this.sourceMoveField = false;
            this.goldMasterField = false;
        }

        public string VmName {
            get {
                return this.vmNameField;
            }
            set {
                this.vmNameField = value;
            }
        }

        public string VAppScopedLocalId {
            get {
                return this.vAppScopedLocalIdField;
            }
            set {
                this.vAppScopedLocalIdField = value;
            }
        }

        public string ComputerName {
            get {
                return this.computerNameField;
            }
            set {
                this.computerNameField = value;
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

        public ReferenceType Vdc {
            get {
                return this.vdcField;
            }
            set {
                this.vdcField = value;
            }
        }

        public ReferenceType VdcStorageProfile {
            get {
                return this.vdcStorageProfileField;
            }
            set {
                this.vdcStorageProfileField = value;
            }
        }

        public ReferenceType Catalog {
            get {
                return this.catalogField;
            }
            set {
                this.catalogField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool sourceMove {
            get {
                return this.sourceMoveField;
            }
            set {
                this.sourceMoveField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool goldMaster {
            get {
                return this.goldMasterField;
            }
            set {
                this.goldMasterField = value;
            }
        }
    }
}
namespace EvteTo.VimAutomation.Cloud.Schema {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CloneVAppParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ComposeVAppParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ImportVmAsVAppParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InstantiateOvfParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InstantiateVAppParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InstantiateVAppTemplateParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecomposeVAppParamsType))]
    public class VAppCreationParamsType : ParamsType {
        
        private ReferenceType vAppParentField;
        
        private InstantiationParamsType instantiationParamsField;
        
        private bool deployField;
        
        private bool deployFieldSpecified;
        
        private bool powerOnField;
        
        private bool powerOnFieldSpecified;

        public ReferenceType VAppParent {
            get {
                return this.vAppParentField;
            }
            set {
                this.vAppParentField = value;
            }
        }
        
        public InstantiationParamsType InstantiationParams {
            get {
                return this.instantiationParamsField;
            }
            set {
                this.instantiationParamsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool deploy {
            get {
                return this.deployField;
            }
            set {
                this.deployField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deploySpecified {
            get {
                return this.deployFieldSpecified;
            }
            set {
                this.deployFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool powerOn {
            get {
                return this.powerOnField;
            }
            set {
                this.powerOnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool powerOnSpecified {
            get {
                return this.powerOnFieldSpecified;
            }
            set {
                this.powerOnFieldSpecified = value;
            }
        }
    }
}

namespace EvteTo.VimAutomation.Cloud.Schema {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/extension/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("ImportVmAsVAppParams", Namespace="http://www.evteto.com/vcloud/extension/v1.5", IsNullable=false)]
    public class ImportVmAsVAppParamsType : VAppCreationParamsType {
        
        private string vmNameField;
        
        private string vAppScopedLocalIdField;
        
        private string computerNameField;
        
        private string vmMoRefField;
        
        private ReferenceType vdcStorageProfileField;
        
        private ReferenceType vdcField;
        
        private ImportedDiskType[] importedDiskField;
        
        private bool sourceMoveField;


        public ImportVmAsVAppParamsType() {
	        this.sourceMoveField = false;
        }

        public string VmName {
            get {
                return this.vmNameField;
            }
            set {
                this.vmNameField = value;
            }
        }
        
        public string VAppScopedLocalId {
            get {
                return this.vAppScopedLocalIdField;
            }
            set {
                this.vAppScopedLocalIdField = value;
            }
        }
        
        public string ComputerName {
            get {
                return this.computerNameField;
            }
            set {
                this.computerNameField = value;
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
        
        public ReferenceType VdcStorageProfile {
            get {
                return this.vdcStorageProfileField;
            }
            set {
                this.vdcStorageProfileField = value;
            }
        }
        
        public ReferenceType Vdc {
            get {
                return this.vdcField;
            }
            set {
                this.vdcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ImportedDisk")]
        public ImportedDiskType[] ImportedDisk {
            get {
                return this.importedDiskField;
            }
            set {
                this.importedDiskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool sourceMove {
            get {
                return this.sourceMoveField;
            }
            set {
                this.sourceMoveField = value;
            }
        }
    }
}

namespace EvteTo.VimAutomation.Cloud.Schema {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CloneVAppParamsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InstantiateVAppTemplateParamsType))]
    public class InstantiateVAppParamsType : VAppCreationParamsType {
        
        private ReferenceType sourceField;
        
        private bool isSourceDeleteField;
        
        private bool isSourceDeleteFieldSpecified;
        
        private SourcedVmInstantiationParamsType[] sourcedVmInstantiationParamsField;
        
        private SourcedCompositionItemParamType[] sourcedItemField;
        
        private bool linkedCloneField;
        
        private bool linkedCloneFieldSpecified;

        public ReferenceType Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        public bool IsSourceDelete {
            get {
                return this.isSourceDeleteField;
            }
            set {
                this.isSourceDeleteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsSourceDeleteSpecified {
            get {
                return this.isSourceDeleteFieldSpecified;
            }
            set {
                this.isSourceDeleteFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SourcedVmInstantiationParams")]
        public SourcedVmInstantiationParamsType[] SourcedVmInstantiationParams {
            get {
                return this.sourcedVmInstantiationParamsField;
            }
            set {
                this.sourcedVmInstantiationParamsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SourcedItem")]
        public SourcedCompositionItemParamType[] SourcedItem {
            get {
                return this.sourcedItemField;
            }
            set {
                this.sourcedItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool linkedClone {
            get {
                return this.linkedCloneField;
            }
            set {
                this.linkedCloneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool linkedCloneSpecified {
            get {
                return this.linkedCloneFieldSpecified;
            }
            set {
                this.linkedCloneFieldSpecified = value;
            }
        }
    }
}
