using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Diagnostics;

namespace EvteTo.VimAutomation.Cloud.Schema {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VAppType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmType))]
    public abstract class AbstractVAppType : ResourceEntityType {
        
        private ReferenceType vAppParentField;
        
        private object[] itemsField;
        
        private System.DateTime dateCreatedField;
        
        private bool dateCreatedFieldSpecified;
        
        private bool deployedField;
        
        private bool deployedFieldSpecified;
        
        public ReferenceType VAppParent {
            get {
                return this.vAppParentField;
            }
            set {
                this.vAppParentField = value;
            }
        }
        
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
        [System.Xml.Serialization.XmlElementAttribute("Section", typeof(Section_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("ProductSection", typeof(ProductSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("PropertySection", typeof(PropertySection_Type), Namespace="http://schemas.dmtf.org/ovf/environment/1")]
        [System.Xml.Serialization.XmlElementAttribute("ResourceAllocationSection", typeof(ResourceAllocationSection_Type), Namespace="http://schemas.dmtf.org/ovf/envelope/1")]
        [System.Xml.Serialization.XmlElementAttribute("RuntimeInfoSection", typeof(RuntimeInfoSectionType), Namespace="http://www.evteto.com/vcloud/v1.5")]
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
        
        public System.DateTime DateCreated {
            get {
                return this.dateCreatedField;
            }
            set {
                this.dateCreatedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateCreatedSpecified {
            get {
                return this.dateCreatedFieldSpecified;
            }
            set {
                this.dateCreatedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool deployed {
            get {
                return this.deployedField;
            }
            set {
                this.deployedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deployedSpecified {
            get {
                return this.deployedFieldSpecified;
            }
            set {
                this.deployedFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    public class VAppChildrenType : VCloudExtensibleType {
        
        private VAppType[] vAppField;
        
        private VmType[] vmField;
        
        [System.Xml.Serialization.XmlElementAttribute("VApp")]
        public VAppType[] VApp {
            get {
                return this.vAppField;
            }
            set {
                this.vAppField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Vm")]
        public VmType[] Vm {
            get {
                return this.vmField;
            }
            set {
                this.vmField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("VApp", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public class VAppType : AbstractVAppType {
        
        private OwnerType ownerField;
        
        private bool inMaintenanceModeField;
        
        private bool inMaintenanceModeFieldSpecified;
        
        private VAppChildrenType childrenField;
        
        private bool ovfDescriptorUploadedField;
        
        private bool ovfDescriptorUploadedFieldSpecified;
        
        public OwnerType Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        public bool InMaintenanceMode {
            get {
                return this.inMaintenanceModeField;
            }
            set {
                this.inMaintenanceModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InMaintenanceModeSpecified {
            get {
                return this.inMaintenanceModeFieldSpecified;
            }
            set {
                this.inMaintenanceModeFieldSpecified = value;
            }
        }
        
        public VAppChildrenType Children {
            get {
                return this.childrenField;
            }
            set {
                this.childrenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ovfDescriptorUploaded {
            get {
                return this.ovfDescriptorUploadedField;
            }
            set {
                this.ovfDescriptorUploadedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ovfDescriptorUploadedSpecified {
            get {
                return this.ovfDescriptorUploadedFieldSpecified;
            }
            set {
                this.ovfDescriptorUploadedFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("Vm", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    public class VmType : AbstractVAppType {
        
        private string vAppScopedLocalIdField;
        
        private Environment_Type environmentField;
        
        private VmCapabilitiesType vmCapabilitiesField;
        
        private ReferenceType storageProfileField;
        
        private bool needsCustomizationField;
        
        private bool needsCustomizationFieldSpecified;
        
        private bool nestedHypervisorEnabledField;
        
        private bool nestedHypervisorEnabledFieldSpecified;
        
        public string VAppScopedLocalId {
            get {
                return this.vAppScopedLocalIdField;
            }
            set {
                this.vAppScopedLocalIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.dmtf.org/ovf/environment/1")]
        public Environment_Type Environment {
            get {
                return this.environmentField;
            }
            set {
                this.environmentField = value;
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
        
        public ReferenceType StorageProfile {
            get {
                return this.storageProfileField;
            }
            set {
                this.storageProfileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool needsCustomization {
            get {
                return this.needsCustomizationField;
            }
            set {
                this.needsCustomizationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool needsCustomizationSpecified {
            get {
                return this.needsCustomizationFieldSpecified;
            }
            set {
                this.needsCustomizationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool nestedHypervisorEnabled {
            get {
                return this.nestedHypervisorEnabledField;
            }
            set {
                this.nestedHypervisorEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nestedHypervisorEnabledSpecified {
            get {
                return this.nestedHypervisorEnabledFieldSpecified;
            }
            set {
                this.nestedHypervisorEnabledFieldSpecified = value;
            }
        }
    }
}
