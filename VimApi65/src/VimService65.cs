namespace VimApi_65
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public class CreateClusterResponse
    {        
        private ManagedObjectReference returnvalField;        
        [XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval
        {
            get
            {
                return this.returnvalField;
            }
            set
            {
                this.returnvalField = value;
            }
        }
    }
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    [DebuggerStepThroughAttribute()]
    public class CreateClusterResponse1
    {        
        [MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public CreateClusterResponse CreateClusterResponse;        
        public CreateClusterResponse1()
        {
        }        
        public CreateClusterResponse1(CreateClusterResponse CreateClusterResponse)
        {
            this.CreateClusterResponse = CreateClusterResponse;
        }
    }
    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public class CreateClusterExResponse
    {        
        private ManagedObjectReference returnvalField;        
        [XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval
        {
            get
            {
                return this.returnvalField;
            }
            set
            {
                this.returnvalField = value;
            }
        }
    }
    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public class AddStandaloneHost_TaskResponse
    {        
        private ManagedObjectReference returnvalField;        
        [XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval
        {
            get
            {
                return this.returnvalField;
            }
            set
            {
                this.returnvalField = value;
            }
        }
    }
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    [DebuggerStepThroughAttribute()]
    public class AddStandaloneHost_TaskResponse1
    {        
        [MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public AddStandaloneHost_TaskResponse AddStandaloneHost_TaskResponse;        
        public AddStandaloneHost_TaskResponse1()
        {
        }        
        public AddStandaloneHost_TaskResponse1(AddStandaloneHost_TaskResponse AddStandaloneHost_TaskResponse)
        {
            this.AddStandaloneHost_TaskResponse = AddStandaloneHost_TaskResponse;
        }
    }
    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public class CreateDatacenterResponse
    {        
        private ManagedObjectReference returnvalField;        
        [XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval
        {
            get
            {
                return this.returnvalField;
            }
            set
            {
                this.returnvalField = value;
            }
        }
    }
    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public class UnregisterAndDestroy_TaskResponse
    {        
        private ManagedObjectReference returnvalField;        
        [XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval
        {
            get
            {
                return this.returnvalField;
            }
            set
            {
                this.returnvalField = value;
            }
        }
    }
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    [DebuggerStepThroughAttribute()]
    public class UnregisterAndDestroy_TaskRequest
    {        
        [MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public UnregisterAndDestroyRequestType UnregisterAndDestroy_Task;        
        public UnregisterAndDestroy_TaskRequest()
        {
        }        
        public UnregisterAndDestroy_TaskRequest(UnregisterAndDestroyRequestType UnregisterAndDestroy_Task)
        {
            this.UnregisterAndDestroy_Task = UnregisterAndDestroy_Task;
        }
    }
    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public class CreateDVS_TaskResponse
    {        
        private ManagedObjectReference returnvalField;        
        [XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval
        {
            get
            {
                return this.returnvalField;
            }
            set
            {
                this.returnvalField = value;
            }
        }
    }
    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public class CreateStoragePodResponse
    {        
        private ManagedObjectReference returnvalField;        
        [XmlElementAttribute(Order=0)]
        public ManagedObjectReference returnval
        {
            get
            {
                return this.returnvalField;
            }
            set
            {
                this.returnvalField = value;
            }
        }
    }
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    [DebuggerStepThroughAttribute()]
    public class RegisterHealthUpdateProviderRequest
    {        
        [MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public RegisterHealthUpdateProviderRequestType RegisterHealthUpdateProvider;        
        public RegisterHealthUpdateProviderRequest()
        {
        }        
        public RegisterHealthUpdateProviderRequest(RegisterHealthUpdateProviderRequestType RegisterHealthUpdateProvider)
        {
            this.RegisterHealthUpdateProvider = RegisterHealthUpdateProvider;
        }
    }
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    [DebuggerStepThroughAttribute()]
    public class RegisterHealthUpdateProviderResponse1
    {        
        [MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public RegisterHealthUpdateProviderResponse RegisterHealthUpdateProviderResponse;        
        public RegisterHealthUpdateProviderResponse1()
        {
        }        
        public RegisterHealthUpdateProviderResponse1(RegisterHealthUpdateProviderResponse RegisterHealthUpdateProviderResponse)
        {
            this.RegisterHealthUpdateProviderResponse = RegisterHealthUpdateProviderResponse;
        }
    }
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    [DebuggerStepThroughAttribute()]
    public class QueryProviderListRequest
    {        
        [MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public QueryProviderListRequestType QueryProviderList;        
        public QueryProviderListRequest()
        {
        }        
        public QueryProviderListRequest(QueryProviderListRequestType QueryProviderList)
        {
            this.QueryProviderList = QueryProviderList;
        }
    }
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    [DebuggerStepThroughAttribute()]
    public class QueryProviderListResponse
    {        
        [XmlArrayItemAttribute("returnval", IsNullable=false)]
        [MessageBodyMemberAttribute(Name="QueryProviderListResponse", Namespace="urn:vim25", Order=0)]
        public string[] QueryProviderListResponse1;        
        public QueryProviderListResponse()
        {
        }        
        public QueryProviderListResponse(string[] QueryProviderListResponse1)
        {
            this.QueryProviderListResponse1 = QueryProviderListResponse1;
        }
    }
    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public class HasProviderResponse
    {        
        private bool returnvalField;        
        [XmlElementAttribute(Order=0)]
        public bool returnval
        {
            get
            {
                return this.returnvalField;
            }
            set
            {
                this.returnvalField = value;
            }
        }
    }
    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public class QueryProviderNameResponse
    {        
        private string returnvalField;        
        [XmlElementAttribute(Order=0)]
        public string returnval
        {
            get
            {
                return this.returnvalField;
            }
            set
            {
                this.returnvalField = value;
            }
        }
    }
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    [DebuggerStepThroughAttribute()]
    public class QueryHealthUpdateInfosRequest
    {        
        [MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public QueryHealthUpdateInfosRequestType QueryHealthUpdateInfos;        
        public QueryHealthUpdateInfosRequest()
        {
        }        
        public QueryHealthUpdateInfosRequest(QueryHealthUpdateInfosRequestType QueryHealthUpdateInfos)
        {
            this.QueryHealthUpdateInfos = QueryHealthUpdateInfos;
        }
    }
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    [DebuggerStepThroughAttribute()]
    public class QueryHealthUpdateInfosResponse
    {        
        [XmlArrayItemAttribute("returnval", IsNullable=false)]
        [MessageBodyMemberAttribute(Name="QueryHealthUpdateInfosResponse", Namespace="urn:vim25", Order=0)]
        public HealthUpdateInfo[] QueryHealthUpdateInfosResponse1;        
        public QueryHealthUpdateInfosResponse()
        {
        }        
        public QueryHealthUpdateInfosResponse(HealthUpdateInfo[] QueryHealthUpdateInfosResponse1)
        {
            this.QueryHealthUpdateInfosResponse1 = QueryHealthUpdateInfosResponse1;
        }
    }
    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public class AddMonitoredEntitiesResponse
    {
    }
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    [DebuggerStepThroughAttribute()]
    public class AddMonitoredEntitiesRequest
    {        
        [MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public AddMonitoredEntitiesRequestType AddMonitoredEntities;        
        public AddMonitoredEntitiesRequest()
        {
        }        
        public AddMonitoredEntitiesRequest(AddMonitoredEntitiesRequestType AddMonitoredEntities)
        {
            this.AddMonitoredEntities = AddMonitoredEntities;
        }
    }
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(IsWrapped=false)]
    [DebuggerStepThroughAttribute()]
    public class QueryMonitoredEntitiesResponse
    {     
        [XmlArrayItemAttribute("returnval", IsNullable=false)]
        [MessageBodyMemberAttribute(Name="QueryMonitoredEntitiesResponse", Namespace="urn:vim25", Order=0)]
        public ManagedObjectReference[] QueryMonitoredEntitiesResponse1;        
        public QueryMonitoredEntitiesResponse()
        {
        }        
        public QueryMonitoredEntitiesResponse(ManagedObjectReference[] QueryMonitoredEntitiesResponse1)
        {
            this.QueryMonitoredEntitiesResponse1 = QueryMonitoredEntitiesResponse1;
        }
    }
    [GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    public class HasMonitoredEntityResponse
    {        
        private bool returnvalField;        
        [XmlElementAttribute(Order=0)]
        public bool returnval
        {
            get
            {
                return this.returnvalField;
            }
            set
            {
                this.returnvalField = value;
            }
        }
    }
}
