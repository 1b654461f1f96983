namespace EvteTo.VimAutomation.Cloud.Schema {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("NetworkConnectionSection", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class NetworkConnectionSectionType : Section_Type {
        
        private int primaryNetworkConnectionIndexField;
        
        private bool primaryNetworkConnectionIndexFieldSpecified;
        
        private NetworkConnectionType[] networkConnectionField;
        
        private LinkType[] linkField;
        
        private System.Xml.XmlElement[] anyField;
        
        private string hrefField;
        
        private string typeField;
        
        public int PrimaryNetworkConnectionIndex {
            get {
                return this.primaryNetworkConnectionIndexField;
            }
            set {
                this.primaryNetworkConnectionIndexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrimaryNetworkConnectionIndexSpecified {
            get {
                return this.primaryNetworkConnectionIndexFieldSpecified;
            }
            set {
                this.primaryNetworkConnectionIndexFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NetworkConnection")]
        public NetworkConnectionType[] NetworkConnection {
            get {
                return this.networkConnectionField;
            }
            set {
                this.networkConnectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Link")]
        public LinkType[] Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string href {
            get {
                return this.hrefField;
            }
            set {
                this.hrefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("RuntimeInfoSection", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RuntimeInfoSectionType : Section_Type {
        
        private RuntimeInfoSectionTypeEvteToTools evteToToolsField;
        
        private System.Xml.XmlElement[] anyField;
        
        public RuntimeInfoSectionTypeEvteToTools EvteToTools {
            get {
                return this.evteToToolsField;
            }
            set {
                this.evteToToolsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RuntimeInfoSectionTypeEvteToTools {
        
        private string versionField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("GuestCustomizationSection", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GuestCustomizationSectionType : Section_Type {
        
        private bool enabledField;
        
        private bool enabledFieldSpecified;
        
        private bool changeSidField;
        
        private bool changeSidFieldSpecified;
        
        private string virtualMachineIdField;
        
        private bool joinDomainEnabledField;
        
        private bool joinDomainEnabledFieldSpecified;
        
        private bool useOrgSettingsField;
        
        private bool useOrgSettingsFieldSpecified;
        
        private string domainNameField;
        
        private string domainUserNameField;
        
        private string domainUserPasswordField;
        
        private string machineObjectOUField;
        
        private bool adminPasswordEnabledField;
        
        private bool adminPasswordEnabledFieldSpecified;
        
        private bool adminPasswordAutoField;
        
        private bool adminPasswordAutoFieldSpecified;
        
        private string adminPasswordField;
        
        private bool adminAutoLogonEnabledField;
        
        private bool adminAutoLogonEnabledFieldSpecified;
        
        private int adminAutoLogonCountField;
        
        private bool adminAutoLogonCountFieldSpecified;
        
        private bool resetPasswordRequiredField;
        
        private bool resetPasswordRequiredFieldSpecified;
        
        private string customizationScriptField;
        
        private string computerNameField;
        
        private LinkType[] linkField;
        
        private System.Xml.XmlElement[] anyField;
        
        private string hrefField;
        
        private string typeField;
        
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
        
        public bool ChangeSid {
            get {
                return this.changeSidField;
            }
            set {
                this.changeSidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeSidSpecified {
            get {
                return this.changeSidFieldSpecified;
            }
            set {
                this.changeSidFieldSpecified = value;
            }
        }
        
        public string VirtualMachineId {
            get {
                return this.virtualMachineIdField;
            }
            set {
                this.virtualMachineIdField = value;
            }
        }
        
        public bool JoinDomainEnabled {
            get {
                return this.joinDomainEnabledField;
            }
            set {
                this.joinDomainEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JoinDomainEnabledSpecified {
            get {
                return this.joinDomainEnabledFieldSpecified;
            }
            set {
                this.joinDomainEnabledFieldSpecified = value;
            }
        }
        
        public bool UseOrgSettings {
            get {
                return this.useOrgSettingsField;
            }
            set {
                this.useOrgSettingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseOrgSettingsSpecified {
            get {
                return this.useOrgSettingsFieldSpecified;
            }
            set {
                this.useOrgSettingsFieldSpecified = value;
            }
        }
        
        public string DomainName {
            get {
                return this.domainNameField;
            }
            set {
                this.domainNameField = value;
            }
        }
        
        public string DomainUserName {
            get {
                return this.domainUserNameField;
            }
            set {
                this.domainUserNameField = value;
            }
        }
        
        public string DomainUserPassword {
            get {
                return this.domainUserPasswordField;
            }
            set {
                this.domainUserPasswordField = value;
            }
        }
        
        public string MachineObjectOU {
            get {
                return this.machineObjectOUField;
            }
            set {
                this.machineObjectOUField = value;
            }
        }
        
        public bool AdminPasswordEnabled {
            get {
                return this.adminPasswordEnabledField;
            }
            set {
                this.adminPasswordEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdminPasswordEnabledSpecified {
            get {
                return this.adminPasswordEnabledFieldSpecified;
            }
            set {
                this.adminPasswordEnabledFieldSpecified = value;
            }
        }
        
        public bool AdminPasswordAuto {
            get {
                return this.adminPasswordAutoField;
            }
            set {
                this.adminPasswordAutoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdminPasswordAutoSpecified {
            get {
                return this.adminPasswordAutoFieldSpecified;
            }
            set {
                this.adminPasswordAutoFieldSpecified = value;
            }
        }
        
        public string AdminPassword {
            get {
                return this.adminPasswordField;
            }
            set {
                this.adminPasswordField = value;
            }
        }
        
        public bool AdminAutoLogonEnabled {
            get {
                return this.adminAutoLogonEnabledField;
            }
            set {
                this.adminAutoLogonEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdminAutoLogonEnabledSpecified {
            get {
                return this.adminAutoLogonEnabledFieldSpecified;
            }
            set {
                this.adminAutoLogonEnabledFieldSpecified = value;
            }
        }
        
        public int AdminAutoLogonCount {
            get {
                return this.adminAutoLogonCountField;
            }
            set {
                this.adminAutoLogonCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdminAutoLogonCountSpecified {
            get {
                return this.adminAutoLogonCountFieldSpecified;
            }
            set {
                this.adminAutoLogonCountFieldSpecified = value;
            }
        }
        
        public bool ResetPasswordRequired {
            get {
                return this.resetPasswordRequiredField;
            }
            set {
                this.resetPasswordRequiredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResetPasswordRequiredSpecified {
            get {
                return this.resetPasswordRequiredFieldSpecified;
            }
            set {
                this.resetPasswordRequiredFieldSpecified = value;
            }
        }
        
        public string CustomizationScript {
            get {
                return this.customizationScriptField;
            }
            set {
                this.customizationScriptField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("Link")]
        public LinkType[] Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string href {
            get {
                return this.hrefField;
            }
            set {
                this.hrefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("Snapshot", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SnapshotType : VCloudExtensibleType {
        
        private bool poweredOnField;
        
        private System.DateTime createdField;
        
        private long sizeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool poweredOn {
            get {
                return this.poweredOnField;
            }
            set {
                this.poweredOnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("SnapshotSection", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SnapshotSectionType : Section_Type {
        
        private LinkType[] linkField;
        
        private SnapshotType snapshotField;
        
        private System.Xml.XmlElement[] anyField;
        
        private string hrefField;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlElementAttribute("Link")]
        public LinkType[] Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
        
        public SnapshotType Snapshot {
            get {
                return this.snapshotField;
            }
            set {
                this.snapshotField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string href {
            get {
                return this.hrefField;
            }
            set {
                this.hrefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("ComposeVAppParams", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RecomposeVAppParamsType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ComposeVAppParamsType : VAppCreationParamsType {
        
        private SourcedCompositionItemParamType[] sourcedItemField;
        
        private bool allEULAsAcceptedField;
        
        private bool allEULAsAcceptedFieldSpecified;
        
        private bool linkedCloneField;
        
        private bool linkedCloneFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("SourcedItem")]
        public SourcedCompositionItemParamType[] SourcedItem {
            get {
                return this.sourcedItemField;
            }
            set {
                this.sourcedItemField = value;
            }
        }
        
        public bool AllEULAsAccepted {
            get {
                return this.allEULAsAcceptedField;
            }
            set {
                this.allEULAsAcceptedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllEULAsAcceptedSpecified {
            get {
                return this.allEULAsAcceptedFieldSpecified;
            }
            set {
                this.allEULAsAcceptedFieldSpecified = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("RecomposeVAppParams", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RecomposeVAppParamsType : ComposeVAppParamsType {
        
        private VmType[] createItemField;
        
        private ReferenceType[] deleteItemField;
        
        private VmType[] reconfigureItemField;
        
        [System.Xml.Serialization.XmlElementAttribute("CreateItem")]
        public VmType[] CreateItem {
            get {
                return this.createItemField;
            }
            set {
                this.createItemField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("ReconfigureItem")]
        public VmType[] ReconfigureItem {
            get {
                return this.reconfigureItemField;
            }
            set {
                this.reconfigureItemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("RegisterVAppParams", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RegisterVAppParamsType : ParamsType {
        
        private string ovfField;
        
        private VsToVmxMapTypeEntry[] vsToVmxMapField;
        
        private OvfToVdcNetworkMapTypeEntry[] ovfToVdcNetworkMapField;
        
        private ExternalNatIpMapTypeEntry[] externalNatIpMapField;
        
        private NicIpMapTypeEntry[] nicIpMapField;
        
        public string Ovf {
            get {
                return this.ovfField;
            }
            set {
                this.ovfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Entry", IsNullable=false)]
        public VsToVmxMapTypeEntry[] VsToVmxMap {
            get {
                return this.vsToVmxMapField;
            }
            set {
                this.vsToVmxMapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Entry", IsNullable=false)]
        public OvfToVdcNetworkMapTypeEntry[] OvfToVdcNetworkMap {
            get {
                return this.ovfToVdcNetworkMapField;
            }
            set {
                this.ovfToVdcNetworkMapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Entry", IsNullable=false)]
        public ExternalNatIpMapTypeEntry[] ExternalNatIpMap {
            get {
                return this.externalNatIpMapField;
            }
            set {
                this.externalNatIpMapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Entry", IsNullable=false)]
        public NicIpMapTypeEntry[] NicIpMap {
            get {
                return this.nicIpMapField;
            }
            set {
                this.nicIpMapField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VsToVmxMapTypeEntry {
        
        private string biosUuidField;
        
        private string datastorePathField;
        
        private string storageProfileField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string biosUuid {
            get {
                return this.biosUuidField;
            }
            set {
                this.biosUuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string datastorePath {
            get {
                return this.datastorePathField;
            }
            set {
                this.datastorePathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string storageProfile {
            get {
                return this.storageProfileField;
            }
            set {
                this.storageProfileField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OvfToVdcNetworkMapTypeEntry {
        
        private string ovfNetworkField;
        
        private string vdcNetworkField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ovfNetwork {
            get {
                return this.ovfNetworkField;
            }
            set {
                this.ovfNetworkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vdcNetwork {
            get {
                return this.vdcNetworkField;
            }
            set {
                this.vdcNetworkField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ExternalNatIpMapTypeEntry {
        
        private string sourceNatIpField;
        
        private string destinationNatIpField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sourceNatIp {
            get {
                return this.sourceNatIpField;
            }
            set {
                this.sourceNatIpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string destinationNatIp {
            get {
                return this.destinationNatIpField;
            }
            set {
                this.destinationNatIpField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NicIpMapTypeEntry {
        
        private string sourceNicIpField;
        
        private string destinationNicIpField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sourceNicIp {
            get {
                return this.sourceNicIpField;
            }
            set {
                this.sourceNicIpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string destinationNicIp {
            get {
                return this.destinationNicIpField;
            }
            set {
                this.destinationNicIpField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("InstantiateVAppTemplateParams", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class InstantiateVAppTemplateParamsType : InstantiateVAppParamsType {
        
        private bool allEULAsAcceptedField;
        
        private bool allEULAsAcceptedFieldSpecified;
        
        public bool AllEULAsAccepted {
            get {
                return this.allEULAsAcceptedField;
            }
            set {
                this.allEULAsAcceptedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllEULAsAcceptedSpecified {
            get {
                return this.allEULAsAcceptedFieldSpecified;
            }
            set {
                this.allEULAsAcceptedFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("InstantiateOvfParams", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class InstantiateOvfParamsType : VAppCreationParamsType {
        
        private bool allEULAsAcceptedField;
        
        private bool allEULAsAcceptedFieldSpecified;
        
        private bool removeNonStandardOvfExtensionsField;
        
        private bool removeNonStandardOvfExtensionsFieldSpecified;
        
        private NetworkMappingType[] networkMappingField;
        
        private InstantiateOvfPropertyType[] instantiateOvfPropertyField;
        
        private InstantiateVmParamsType[] instantiateVmParamsField;
        
        private string transferFormatField;
        
        public bool AllEULAsAccepted {
            get {
                return this.allEULAsAcceptedField;
            }
            set {
                this.allEULAsAcceptedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllEULAsAcceptedSpecified {
            get {
                return this.allEULAsAcceptedFieldSpecified;
            }
            set {
                this.allEULAsAcceptedFieldSpecified = value;
            }
        }
        
        public bool RemoveNonStandardOvfExtensions {
            get {
                return this.removeNonStandardOvfExtensionsField;
            }
            set {
                this.removeNonStandardOvfExtensionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemoveNonStandardOvfExtensionsSpecified {
            get {
                return this.removeNonStandardOvfExtensionsFieldSpecified;
            }
            set {
                this.removeNonStandardOvfExtensionsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NetworkMapping")]
        public NetworkMappingType[] NetworkMapping {
            get {
                return this.networkMappingField;
            }
            set {
                this.networkMappingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("InstantiateOvfProperty")]
        public InstantiateOvfPropertyType[] InstantiateOvfProperty {
            get {
                return this.instantiateOvfPropertyField;
            }
            set {
                this.instantiateOvfPropertyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("InstantiateVmParams")]
        public InstantiateVmParamsType[] InstantiateVmParams {
            get {
                return this.instantiateVmParamsField;
            }
            set {
                this.instantiateVmParamsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transferFormat {
            get {
                return this.transferFormatField;
            }
            set {
                this.transferFormatField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("NetworkMapping", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class NetworkMappingType {
        
        private string sourceField;
        
        private string targetField;
        
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        public string Target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("InstantiateOvfProperty", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class InstantiateOvfPropertyType {
        
        private string classIdField;
        
        private string instanceIdField;
        
        private string keyField;
        
        private string valueField;
        
        public string ClassId {
            get {
                return this.classIdField;
            }
            set {
                this.classIdField = value;
            }
        }
        
        public string InstanceId {
            get {
                return this.instanceIdField;
            }
            set {
                this.instanceIdField = value;
            }
        }
        
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("InstantiateVmParams", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class InstantiateVmParamsType : VCloudExtensibleType {
        
        private NetworkConnectionSectionType networkConnectionSectionField;
        
        private string computerNameField;
        
        private ReferenceType vdcStorageProfileField;
        
        private InstantiateVmHardwareCustomizationParamsType hardwareCustomizationField;
        
        private string idField;
        
        public NetworkConnectionSectionType NetworkConnectionSection {
            get {
                return this.networkConnectionSectionField;
            }
            set {
                this.networkConnectionSectionField = value;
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
        
        public ReferenceType VdcStorageProfile {
            get {
                return this.vdcStorageProfileField;
            }
            set {
                this.vdcStorageProfileField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("CloneVAppParams", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CloneVAppParamsType : InstantiateVAppParamsType {
    }
}
