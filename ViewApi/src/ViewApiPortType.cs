namespace ViewApi {
    using System.ServiceModel;

    /// <summary>
    /// The urn:vdi SOAP operations the client library calls; each takes its request message and
    /// returns its response message.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace="urn:vdi", ConfigurationName="ViewApi.ViewApiPortType")]
    [XmlSerializerFormat(SupportFaults=true)]
    public interface ViewApiPortType {
        
        [OperationContract(Action="urn:vdi/AuthenticationManager_Login", ReplyAction="*")]
        AuthenticationManager_LoginResponse1 AuthenticationManager_Login(AuthenticationManager_LoginRequest request);
        
        [OperationContract(Action="urn:vdi/AuthenticationManager_Logout", ReplyAction="*")]
        AuthenticationManager_LogoutResponse1 AuthenticationManager_Logout(AuthenticationManager_LogoutRequest request);
        
        [OperationContract(Action="urn:vdi/QueryService_Query", ReplyAction="*")]
        QueryService_QueryResponse1 QueryService_Query(QueryService_QueryRequest request);
        
        [OperationContract(Action="urn:vdi/AdminUserOrGroup_GetView", ReplyAction="*")]
        AdminUserOrGroup_GetViewResponse1 AdminUserOrGroup_GetView(AdminUserOrGroup_GetViewRequest request);
        
        [OperationContract(Action="urn:vdi/ADUserOrGroup_Get", ReplyAction="*")]
        ADUserOrGroup_GetResponse1 ADUserOrGroup_Get(ADUserOrGroup_GetRequest request);
        
        [OperationContract(Action="urn:vdi/ConnectionServer_List", ReplyAction="*")]
        ConnectionServer_ListResponse ConnectionServer_List(ConnectionServer_ListRequest request);
        
        [OperationContract(Action="urn:vdi/ADDomain_List", ReplyAction="*")]
        ADDomain_ListResponse ADDomain_List(ADDomain_ListRequest request);
        
        [OperationContract(Action="urn:vdi/ADContainer_ListByDomain", ReplyAction="*")]
        ADContainer_ListByDomainResponse ADContainer_ListByDomain(ADContainer_ListByDomainRequest request);
        
        [OperationContract(Action="urn:vdi/ADContainer_ListByViewComposerDomainAdministrator", ReplyAction="*")]
        ADContainer_ListByViewComposerDomainAdministratorResponse ADContainer_ListByViewComposerDomainAdministrator(ADContainer_ListByViewComposerDomainAdministratorRequest request);
    }
}
