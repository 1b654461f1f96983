namespace VimApi_65 {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    public partial class RecommissionVsanNode_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryOptionsResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0, Name="QueryOptionsResponse")]
        public OptionValue[] QueryOptionsResponse1;
        
        /// <remarks/>
        public QueryOptionsResponse() {
        }
        
        /// <remarks/>
        public QueryOptionsResponse(OptionValue[] QueryOptionsResponse1) {
            this.QueryOptionsResponse1 = QueryOptionsResponse1;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    public partial class UpdateOptionsResponse {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateOptionsRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public UpdateOptionsRequestType UpdateOptions;
        
        /// <remarks/>
        public UpdateOptionsRequest() {
        }
        
        /// <remarks/>
        public UpdateOptionsRequest(UpdateOptionsRequestType UpdateOptions) {
            this.UpdateOptions = UpdateOptions;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Serializable()]
    public partial class CheckCompliance_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryComplianceStatusResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0, Name="QueryComplianceStatusResponse")]
        public ComplianceResult[] QueryComplianceStatusResponse1;
        
        /// <remarks/>
        public QueryComplianceStatusResponse() {
        }
        
        /// <remarks/>
        public QueryComplianceStatusResponse(ComplianceResult[] QueryComplianceStatusResponse1) {
            this.QueryComplianceStatusResponse1 = QueryComplianceStatusResponse1;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ClearComplianceStatusResponse1 {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public ClearComplianceStatusResponse ClearComplianceStatusResponse;
        
        /// <remarks/>
        public ClearComplianceStatusResponse1() {
        }
        
        /// <remarks/>
        public ClearComplianceStatusResponse1(ClearComplianceStatusResponse ClearComplianceStatusResponse) {
            this.ClearComplianceStatusResponse = ClearComplianceStatusResponse;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryExpressionMetadataResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0, Name="QueryExpressionMetadataResponse")]
        public ProfileExpressionMetadata[] QueryExpressionMetadataResponse1;
        
        /// <remarks/>
        public QueryExpressionMetadataResponse() {
        }
        
        /// <remarks/>
        public QueryExpressionMetadataResponse(ProfileExpressionMetadata[] QueryExpressionMetadataResponse1) {
            this.QueryExpressionMetadataResponse1 = QueryExpressionMetadataResponse1;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Serializable()]
    public partial class RetrieveDescriptionResponse {
        
        private ProfileDescription returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ProfileDescription returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RetrieveDescriptionRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public RetrieveDescriptionRequestType RetrieveDescription;
        
        /// <remarks/>
        public RetrieveDescriptionRequest() {
        }
        
        /// <remarks/>
        public RetrieveDescriptionRequest(RetrieveDescriptionRequestType RetrieveDescription) {
            this.RetrieveDescription = RetrieveDescription;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RetrieveDescriptionResponse1 {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public RetrieveDescriptionResponse RetrieveDescriptionResponse;
        
        /// <remarks/>
        public RetrieveDescriptionResponse1() {
        }
        
        /// <remarks/>
        public RetrieveDescriptionResponse1(RetrieveDescriptionResponse RetrieveDescriptionResponse) {
            this.RetrieveDescriptionResponse = RetrieveDescriptionResponse;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Serializable()]
    public partial class DissociateProfileResponse {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Serializable()]
    public partial class CheckProfileCompliance_TaskResponse {
        
        private ManagedObjectReference returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CheckProfileCompliance_TaskResponse1 {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public CheckProfileCompliance_TaskResponse CheckProfileCompliance_TaskResponse;
        
        /// <remarks/>
        public CheckProfileCompliance_TaskResponse1() {
        }
        
        /// <remarks/>
        public CheckProfileCompliance_TaskResponse1(CheckProfileCompliance_TaskResponse CheckProfileCompliance_TaskResponse) {
            this.CheckProfileCompliance_TaskResponse = CheckProfileCompliance_TaskResponse;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Serializable()]
    public partial class ExportProfileResponse {
        
        private string returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ExportProfileResponse1 {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public ExportProfileResponse ExportProfileResponse;
        
        /// <remarks/>
        public ExportProfileResponse1() {
        }
        
        /// <remarks/>
        public ExportProfileResponse1(ExportProfileResponse ExportProfileResponse) {
            this.ExportProfileResponse = ExportProfileResponse;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.Serializable()]
    public partial class CreateProfileResponse {
        
        private ManagedObjectReference returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class QueryPolicyMetadataResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0, Name="QueryPolicyMetadataResponse")]
        public ProfilePolicyMetadata[] QueryPolicyMetadataResponse1;
        
        /// <remarks/>
        public QueryPolicyMetadataResponse() {
        }
        
        /// <remarks/>
        public QueryPolicyMetadataResponse(ProfilePolicyMetadata[] QueryPolicyMetadataResponse1) {
            this.QueryPolicyMetadataResponse1 = QueryPolicyMetadataResponse1;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class FindAssociatedProfileResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("returnval", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0, Name="FindAssociatedProfileResponse")]
        public ManagedObjectReference[] FindAssociatedProfileResponse1;
        
        /// <remarks/>
        public FindAssociatedProfileResponse() {
        }
        
        /// <remarks/>
        public FindAssociatedProfileResponse(ManagedObjectReference[] FindAssociatedProfileResponse1) {
            this.FindAssociatedProfileResponse1 = FindAssociatedProfileResponse1;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    public partial class UpdateClusterProfileResponse {
    }
}
