namespace ViewApi {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Diagnostics;
    using System;
    using System.ComponentModel;

    // Messages of the operations in ViewApiPortType (login, the query service, users and groups, connection
    // servers, AD domains and containers), in the pattern of ViewApi.cs.

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:vdi")]
    public class AuthenticationManager_LoginRequestType {
        [XmlElement(Order=0)]
        public ManagedObjectReference _this { get; set; }

        [XmlElement(Order=1)]
        public string username { get; set; }

        [XmlElement(Order=2)]
        public SecureString password { get; set; }

        [XmlElement(Order=3)]
        public string domain { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class AuthenticationManager_LoginRequest {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public AuthenticationManager_LoginRequestType AuthenticationManager_Login;
        
        public AuthenticationManager_LoginRequest() {
        }

        public AuthenticationManager_LoginRequest(AuthenticationManager_LoginRequestType AuthenticationManager_Login) {
            this.AuthenticationManager_Login = AuthenticationManager_Login;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="urn:vdi")]
    public class AuthenticationManager_LoginResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class AuthenticationManager_LoginResponse1 {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public AuthenticationManager_LoginResponse AuthenticationManager_LoginResponse;
        
        public AuthenticationManager_LoginResponse1() {
        }

        public AuthenticationManager_LoginResponse1(AuthenticationManager_LoginResponse AuthenticationManager_LoginResponse) {
            this.AuthenticationManager_LoginResponse = AuthenticationManager_LoginResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:vdi")]
    public class AuthenticationManager_LogoutRequestType {
        [XmlElement(Order=0)]
        public ManagedObjectReference _this { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class AuthenticationManager_LogoutRequest {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public AuthenticationManager_LogoutRequestType AuthenticationManager_Logout;
        
        public AuthenticationManager_LogoutRequest() {
        }

        public AuthenticationManager_LogoutRequest(AuthenticationManager_LogoutRequestType AuthenticationManager_Logout) {
            this.AuthenticationManager_Logout = AuthenticationManager_Logout;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="urn:vdi")]
    public class AuthenticationManager_LogoutResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class AuthenticationManager_LogoutResponse1 {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public AuthenticationManager_LogoutResponse AuthenticationManager_LogoutResponse;
        
        public AuthenticationManager_LogoutResponse1() {
        }

        public AuthenticationManager_LogoutResponse1(AuthenticationManager_LogoutResponse AuthenticationManager_LogoutResponse) {
            this.AuthenticationManager_LogoutResponse = AuthenticationManager_LogoutResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:vdi")]
    public class QueryService_QueryRequestType {
        [XmlElement(Order=0)]
        public ManagedObjectReference _this { get; set; }

        [XmlElement(Order=1)]
        public QueryDefinition queryDefinition { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class QueryService_QueryRequest {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public QueryService_QueryRequestType QueryService_Query;
        
        public QueryService_QueryRequest() {
        }

        public QueryService_QueryRequest(QueryService_QueryRequestType QueryService_Query) {
            this.QueryService_Query = QueryService_Query;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class QueryService_QueryResponse1 {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public QueryService_QueryResponse QueryService_QueryResponse;
        
        public QueryService_QueryResponse1() {
        }

        public QueryService_QueryResponse1(QueryService_QueryResponse QueryService_QueryResponse) {
            this.QueryService_QueryResponse = QueryService_QueryResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:vdi")]
    public class AdminUserOrGroup_GetViewRequestType {
        [XmlElement(Order=0)]
        public ManagedObjectReference _this { get; set; }

        [XmlElement(Order=1)]
        public UserOrGroupId id { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class AdminUserOrGroup_GetViewRequest {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public AdminUserOrGroup_GetViewRequestType AdminUserOrGroup_GetView;
        
        public AdminUserOrGroup_GetViewRequest() {
        }

        public AdminUserOrGroup_GetViewRequest(AdminUserOrGroup_GetViewRequestType AdminUserOrGroup_GetView) {
            this.AdminUserOrGroup_GetView = AdminUserOrGroup_GetView;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="urn:vdi")]
    public class AdminUserOrGroup_GetViewResponse {
        [XmlElement(Order=0)]
        public AdminUserOrGroupView returnval { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class AdminUserOrGroup_GetViewResponse1 {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public AdminUserOrGroup_GetViewResponse AdminUserOrGroup_GetViewResponse;
        
        public AdminUserOrGroup_GetViewResponse1() {
        }

        public AdminUserOrGroup_GetViewResponse1(AdminUserOrGroup_GetViewResponse AdminUserOrGroup_GetViewResponse) {
            this.AdminUserOrGroup_GetViewResponse = AdminUserOrGroup_GetViewResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:vdi")]
    public class ADUserOrGroup_GetRequestType {
        [XmlElement(Order=0)]
        public ManagedObjectReference _this { get; set; }

        [XmlElement(Order=1)]
        public UserOrGroupId id { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class ADUserOrGroup_GetRequest {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public ADUserOrGroup_GetRequestType ADUserOrGroup_Get;
        
        public ADUserOrGroup_GetRequest() {
        }

        public ADUserOrGroup_GetRequest(ADUserOrGroup_GetRequestType ADUserOrGroup_Get) {
            this.ADUserOrGroup_Get = ADUserOrGroup_Get;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="urn:vdi")]
    public class ADUserOrGroup_GetResponse {
        [XmlElement(Order=0)]
        public ADUserOrGroupInfo returnval { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class ADUserOrGroup_GetResponse1 {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public ADUserOrGroup_GetResponse ADUserOrGroup_GetResponse;
        
        public ADUserOrGroup_GetResponse1() {
        }

        public ADUserOrGroup_GetResponse1(ADUserOrGroup_GetResponse ADUserOrGroup_GetResponse) {
            this.ADUserOrGroup_GetResponse = ADUserOrGroup_GetResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:vdi")]
    public class ConnectionServer_ListRequestType {
        [XmlElement(Order=0)]
        public ManagedObjectReference _this { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class ConnectionServer_ListRequest {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public ConnectionServer_ListRequestType ConnectionServer_List;
        
        public ConnectionServer_ListRequest() {
        }

        public ConnectionServer_ListRequest(ConnectionServer_ListRequestType ConnectionServer_List) {
            this.ConnectionServer_List = ConnectionServer_List;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class ConnectionServer_ListResponse {
        [XmlArrayItemAttribute("returnval", IsNullable=false)]
        [MessageBodyMember(Name="ConnectionServer_ListResponse", Namespace="urn:vdi", Order=0)]
        public ConnectionServerInfo[] ConnectionServer_ListResponse1;
        
        public ConnectionServer_ListResponse() {
        }

        public ConnectionServer_ListResponse(ConnectionServerInfo[] ConnectionServer_ListResponse1) {
            this.ConnectionServer_ListResponse1 = ConnectionServer_ListResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:vdi")]
    public class ADDomain_ListRequestType {
        [XmlElement(Order=0)]
        public ManagedObjectReference _this { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class ADDomain_ListRequest {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public ADDomain_ListRequestType ADDomain_List;
        
        public ADDomain_ListRequest() {
        }

        public ADDomain_ListRequest(ADDomain_ListRequestType ADDomain_List) {
            this.ADDomain_List = ADDomain_List;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class ADDomain_ListResponse {
        [XmlArrayItemAttribute("returnval", IsNullable=false)]
        [MessageBodyMember(Name="ADDomain_ListResponse", Namespace="urn:vdi", Order=0)]
        public ADDomainInfo[] ADDomain_ListResponse1;
        
        public ADDomain_ListResponse() {
        }

        public ADDomain_ListResponse(ADDomainInfo[] ADDomain_ListResponse1) {
            this.ADDomain_ListResponse1 = ADDomain_ListResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:vdi")]
    public class ADContainer_ListByDomainRequestType {
        [XmlElement(Order=0)]
        public ManagedObjectReference _this { get; set; }

        [XmlElement(Order=1)]
        public ADDomainId domain { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class ADContainer_ListByDomainRequest {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public ADContainer_ListByDomainRequestType ADContainer_ListByDomain;
        
        public ADContainer_ListByDomainRequest() {
        }

        public ADContainer_ListByDomainRequest(ADContainer_ListByDomainRequestType ADContainer_ListByDomain) {
            this.ADContainer_ListByDomain = ADContainer_ListByDomain;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class ADContainer_ListByDomainResponse {
        [XmlArrayItemAttribute("returnval", IsNullable=false)]
        [MessageBodyMember(Name="ADContainer_ListByDomainResponse", Namespace="urn:vdi", Order=0)]
        public ADContainerInfo[] ADContainer_ListByDomainResponse1;
        
        public ADContainer_ListByDomainResponse() {
        }

        public ADContainer_ListByDomainResponse(ADContainerInfo[] ADContainer_ListByDomainResponse1) {
            this.ADContainer_ListByDomainResponse1 = ADContainer_ListByDomainResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:vdi")]
    public class ADContainer_ListByViewComposerDomainAdministratorRequestType {
        [XmlElement(Order=0)]
        public ManagedObjectReference _this { get; set; }

        [XmlElement(Order=1)]
        public ViewComposerDomainAdministratorId domainAdministrator { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class ADContainer_ListByViewComposerDomainAdministratorRequest {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public ADContainer_ListByViewComposerDomainAdministratorRequestType ADContainer_ListByViewComposerDomainAdministrator;
        
        public ADContainer_ListByViewComposerDomainAdministratorRequest() {
        }

        public ADContainer_ListByViewComposerDomainAdministratorRequest(ADContainer_ListByViewComposerDomainAdministratorRequestType ADContainer_ListByViewComposerDomainAdministrator) {
            this.ADContainer_ListByViewComposerDomainAdministrator = ADContainer_ListByViewComposerDomainAdministrator;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class ADContainer_ListByViewComposerDomainAdministratorResponse {
        [XmlArrayItemAttribute("returnval", IsNullable=false)]
        [MessageBodyMember(Name="ADContainer_ListByViewComposerDomainAdministratorResponse", Namespace="urn:vdi", Order=0)]
        public ADContainerInfo[] ADContainer_ListByViewComposerDomainAdministratorResponse1;
        
        public ADContainer_ListByViewComposerDomainAdministratorResponse() {
        }

        public ADContainer_ListByViewComposerDomainAdministratorResponse(ADContainerInfo[] ADContainer_ListByViewComposerDomainAdministratorResponse1) {
            this.ADContainer_ListByViewComposerDomainAdministratorResponse1 = ADContainer_ListByViewComposerDomainAdministratorResponse1;
        }
    }
}
