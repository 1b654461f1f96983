namespace SmsProxyService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class QueryNotSupported : InvalidArgument {
        
        private EntityReferenceEntityType entityTypeField;
        
        private bool entityTypeFieldSpecified;
        
        private EntityReferenceEntityType relatedEntityTypeField;
        
        /// <remarks/>
        public EntityReferenceEntityType entityType {
            get {
                return this.entityTypeField;
            }
            set {
                this.entityTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool entityTypeSpecified {
            get {
                return this.entityTypeFieldSpecified;
            }
            set {
                this.entityTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public EntityReferenceEntityType relatedEntityType {
            get {
                return this.relatedEntityTypeField;
            }
            set {
                this.relatedEntityTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class MultipleSortSpecsNotSupported : InvalidArgument {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostNotConnected))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HostNotReachable))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class HostCommunication : RuntimeFault {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class HostNotReachable : HostCommunication {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class HostNotConnected : HostCommunication {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class ServiceNotInitialized : RuntimeFault {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class ProxyRegistrationFailed : RuntimeFault {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class ProviderConnectionFailed : RuntimeFault {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoReplicationTarget))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AlreadyDone))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidFunctionTarget))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SyncOngoing))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PeerNotReachable))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoValidReplica))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidReplicationState))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class SmsReplicationFault : MethodFault {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class SyncOngoing : SmsReplicationFault {
        
        private ManagedObjectReference taskField;
        
        /// <remarks/>
        public ManagedObjectReference task {
            get {
                return this.taskField;
            }
            set {
                this.taskField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class PeerNotReachable : SmsReplicationFault {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class NoValidReplica : SmsReplicationFault {
        
        private DeviceId deviceIdField;
        
        /// <remarks/>
        public DeviceId deviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineUUID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VasaVirtualDiskId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VVolId))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineFilePath))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualDiskKey))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class DeviceId : DynamicData {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineUUID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineFilePath))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class VirtualMachineId : DeviceId {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class VirtualMachineUUID : VirtualMachineId {
        
        private string vmInstanceUUIDField;
        
        /// <remarks/>
        public string vmInstanceUUID {
            get {
                return this.vmInstanceUUIDField;
            }
            set {
                this.vmInstanceUUIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class VirtualMachineFilePath : VirtualMachineId {
        
        private string vcUuidField;
        
        private string dsUrlField;
        
        private string vmxPathField;
        
        /// <remarks/>
        public string vcUuid {
            get {
                return this.vcUuidField;
            }
            set {
                this.vcUuidField = value;
            }
        }
        
        /// <remarks/>
        public string dsUrl {
            get {
                return this.dsUrlField;
            }
            set {
                this.dsUrlField = value;
            }
        }
        
        /// <remarks/>
        public string vmxPath {
            get {
                return this.vmxPathField;
            }
            set {
                this.vmxPathField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class VirtualDiskKey : DeviceId {
        
        private string vmInstanceUUIDField;
        
        private int deviceKeyField;
        
        /// <remarks/>
        public string vmInstanceUUID {
            get {
                return this.vmInstanceUUIDField;
            }
            set {
                this.vmInstanceUUIDField = value;
            }
        }
        
        /// <remarks/>
        public int deviceKey {
            get {
                return this.deviceKeyField;
            }
            set {
                this.deviceKeyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class VasaVirtualDiskId : DeviceId {
        
        private string diskIdField;
        
        /// <remarks/>
        public string diskId {
            get {
                return this.diskIdField;
            }
            set {
                this.diskIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class VVolId : DeviceId {
        
        private string idField;
        
        /// <remarks/>
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class NoReplicationTarget : SmsReplicationFault {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class InvalidReplicationState : SmsReplicationFault {
        
        private string[] desiredStateField;
        
        private string currentStateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("desiredState")]
        public string[] desiredState {
            get {
                return this.desiredStateField;
            }
            set {
                this.desiredStateField = value;
            }
        }
        
        /// <remarks/>
        public string currentState {
            get {
                return this.currentStateField;
            }
            set {
                this.currentStateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class InvalidFunctionTarget : SmsReplicationFault {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class AlreadyDone : SmsReplicationFault {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class TooMany : MethodFault {
        
        private long maxBatchSizeField;

        private bool maxBatchSizeFieldSpecified;
        
        /// <remarks/>
        public long maxBatchSize {
            get {
                return this.maxBatchSizeField;
            }
            set {
                this.maxBatchSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxBatchSizeSpecified {
            get {
                return this.maxBatchSizeFieldSpecified;
            }
            set {
                this.maxBatchSizeFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoCommonProviderForAllBackings))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProviderNotFound))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class QueryExecutionFault : MethodFault {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class ProviderNotFound : QueryExecutionFault {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class NoCommonProviderForAllBackings : QueryExecutionFault {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class ProviderUnregistrationFault : MethodFault {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class ProviderUnavailable : MethodFault {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SyncInProgress))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class ProviderSyncFailed : MethodFault {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class SyncInProgress : ProviderSyncFailed {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IncorrectUsernamePassword))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CertificateNotTrusted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidUrl))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CertificateAuthorityFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CertificateNotImported))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvalidCertificate))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class ProviderRegistrationFault : MethodFault {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class InvalidUrl : ProviderRegistrationFault {
        
        private string urlField;
        
        /// <remarks/>
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class InvalidCertificate : ProviderRegistrationFault {
        
        private string certificateField;
        
        /// <remarks/>
        public string certificate {
            get {
                return this.certificateField;
            }
            set {
                this.certificateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class IncorrectUsernamePassword : ProviderRegistrationFault {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class CertificateNotTrusted : ProviderRegistrationFault {
        
        private string certificateField;
        
        /// <remarks/>
        public string certificate {
            get {
                return this.certificateField;
            }
            set {
                this.certificateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class CertificateNotImported : ProviderRegistrationFault {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class CertificateAuthorityFault : ProviderRegistrationFault {
        
        private int faultCodeField;
        
        /// <remarks/>
        public int faultCode {
            get {
                return this.faultCodeField;
            }
            set {
                this.faultCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class ProviderOutOfResource : MethodFault {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class ProviderOutOfProvisioningResource : MethodFault {
        
        private string provisioningResourceIdField;
        
        private long availableBeforeField;

        private bool availableBeforeFieldSpecified;
        
        private long availableAfterField;

        private bool availableAfterFieldSpecified;
        
        private long totalField;

        private bool totalFieldSpecified;
        
        private bool isTransientField;

        private bool isTransientFieldSpecified;

        /// <remarks/>
        public string provisioningResourceId {
            get {
                return this.provisioningResourceIdField;
            }
            set {
                this.provisioningResourceIdField = value;
            }
        }
        
        /// <remarks/>
        public long availableBefore {
            get {
                return this.availableBeforeField;
            }
            set {
                this.availableBeforeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool availableBeforeSpecified {
            get {
                return this.availableBeforeFieldSpecified;
            }
            set {
                this.availableBeforeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long availableAfter {
            get {
                return this.availableAfterField;
            }
            set {
                this.availableAfterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool availableAfterSpecified {
            get {
                return this.availableAfterFieldSpecified;
            }
            set {
                this.availableAfterFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public long total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalSpecified {
            get {
                return this.totalFieldSpecified;
            }
            set {
                this.totalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool isTransient {
            get {
                return this.isTransientField;
            }
            set {
                this.isTransientField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isTransientSpecified {
            get {
                return this.isTransientFieldSpecified;
            }
            set {
                this.isTransientFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class ProviderBusy : MethodFault {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class NotSupportedByProvider : MethodFault {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class InvalidProfile : MethodFault {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class SmsInvalidLogin : MethodFault {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class InactiveProvider : MethodFault {
        private FaultDomainProviderMapping[] mappingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mapping")]
        public FaultDomainProviderMapping[] mapping {
            get {
                return this.mappingField;
            }
            set {
                this.mappingField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class FaultDomainProviderMapping : DynamicData {
        
        private ManagedObjectReference activeProviderField;
        
        private FaultDomainId[] faultDomainIdField;
        
        /// <remarks/>
        public ManagedObjectReference activeProvider {
            get {
                return this.activeProviderField;
            }
            set {
                this.activeProviderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("faultDomainId")]
        public FaultDomainId[] faultDomainId {
            get {
                return this.faultDomainIdField;
            }
            set {
                this.faultDomainIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class DuplicateEntry : MethodFault {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class CertificateRevocationFailed : MethodFault {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:sms")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class CertificateRefreshFailed : MethodFault {
        private string[] providerIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("providerId")]
        public string[] providerId {
            get {
                return this.providerIdField;
            }
            set {
                this.providerIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class ClusterRecommendation : DynamicData {
        
        private string keyField;
        
        private string typeField;
        
        private System.DateTime timeField;
        
        private int ratingField;
        
        private string reasonField;
        
        private string reasonTextField;
        
        private string warningTextField;
        
        private LocalizableMessage warningDetailsField;
        
        private string[] prerequisiteField;
        
        private ClusterAction[] actionField;
        
        private ManagedObjectReference targetField;
        
        /// <remarks/>
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        /// <remarks/>
        public int rating {
            get {
                return this.ratingField;
            }
            set {
                this.ratingField = value;
            }
        }
        
        /// <remarks/>
        public string reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
        
        /// <remarks/>
        public string reasonText {
            get {
                return this.reasonTextField;
            }
            set {
                this.reasonTextField = value;
            }
        }
        
        /// <remarks/>
        public string warningText {
            get {
                return this.warningTextField;
            }
            set {
                this.warningTextField = value;
            }
        }
        
        /// <remarks/>
        public LocalizableMessage warningDetails {
            get {
                return this.warningDetailsField;
            }
            set {
                this.warningDetailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("prerequisite")]
        public string[] prerequisite {
            get {
                return this.prerequisiteField;
            }
            set {
                this.prerequisiteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("action")]
        public ClusterAction[] action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HbrDiskMigrationAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StoragePlacementAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlacementAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StorageMigrationAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterInitialPlacementAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterHostPowerAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterMigrationAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClusterHostInfraUpdateHaModeAction))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class ClusterAction : DynamicData {
        
        private string typeField;
        
        private ManagedObjectReference targetField;
        
        /// <remarks/>
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public ManagedObjectReference target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
    }
}
