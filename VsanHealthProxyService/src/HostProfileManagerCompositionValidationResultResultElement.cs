namespace VsanHealthProxyService {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class HostProfileManagerCompositionValidationResultResultElement : DynamicData {
        
        private ManagedObjectReference targetField;
        
        private string statusField;
        
        private LocalizableMessage[] errorsField;
        
        private HostApplyProfile sourceDiffForToBeMergedField;
        
        private HostApplyProfile targetDiffForToBeMergedField;
        
        private HostApplyProfile toBeAddedField;
        
        private HostApplyProfile toBeDeletedField;
        
        private HostApplyProfile toBeDisabledField;
        
        private HostApplyProfile toBeEnabledField;
        
        private HostApplyProfile toBeReenableCCField;
        
        /// <remarks/>
        public ManagedObjectReference target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
        
        /// <remarks/>
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("errors")]
        public LocalizableMessage[] errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
            }
        }
        
        /// <remarks/>
        public HostApplyProfile sourceDiffForToBeMerged {
            get {
                return this.sourceDiffForToBeMergedField;
            }
            set {
                this.sourceDiffForToBeMergedField = value;
            }
        }
        
        /// <remarks/>
        public HostApplyProfile targetDiffForToBeMerged {
            get {
                return this.targetDiffForToBeMergedField;
            }
            set {
                this.targetDiffForToBeMergedField = value;
            }
        }
        
        /// <remarks/>
        public HostApplyProfile toBeAdded {
            get {
                return this.toBeAddedField;
            }
            set {
                this.toBeAddedField = value;
            }
        }
        
        /// <remarks/>
        public HostApplyProfile toBeDeleted {
            get {
                return this.toBeDeletedField;
            }
            set {
                this.toBeDeletedField = value;
            }
        }
        
        /// <remarks/>
        public HostApplyProfile toBeDisabled {
            get {
                return this.toBeDisabledField;
            }
            set {
                this.toBeDisabledField = value;
            }
        }
        
        /// <remarks/>
        public HostApplyProfile toBeEnabled {
            get {
                return this.toBeEnabledField;
            }
            set {
                this.toBeEnabledField = value;
            }
        }
        
        /// <remarks/>
        public HostApplyProfile toBeReenableCC {
            get {
                return this.toBeReenableCCField;
            }
            set {
                this.toBeReenableCCField = value;
            }
        }
    }
}
