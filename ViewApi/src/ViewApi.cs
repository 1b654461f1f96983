namespace ViewApi {
    using System.Xml.Serialization;
    using System.Xml;
    using System.ServiceModel;
    using System.Diagnostics;
    using System;
    using System.ComponentModel;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="urn:vdi")]
    public class SecurityServer_UpdateResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class SecurityServer_UpdateRequest {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public SecurityServer_UpdateRequestType SecurityServer_Update;
        
        public SecurityServer_UpdateRequest() {
        }

        public SecurityServer_UpdateRequest(SecurityServer_UpdateRequestType SecurityServer_Update) {
            this.SecurityServer_Update = SecurityServer_Update;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class SecurityServer_ListRequest {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public SecurityServer_ListRequestType SecurityServer_List;
        
        public SecurityServer_ListRequest() {
        }

        public SecurityServer_ListRequest(SecurityServer_ListRequestType SecurityServer_List) {
            this.SecurityServer_List = SecurityServer_List;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class SecurityServer_ListResponse {
        [XmlArrayItemAttribute("returnval", IsNullable=false)]
        [MessageBodyMember(Name="SecurityServer_ListResponse", Namespace="urn:vdi", Order=0)]
        public SecurityServerInfo[] SecurityServer_ListResponse1;
        
        public SecurityServer_ListResponse() {
        }

        public SecurityServer_ListResponse(SecurityServerInfo[] SecurityServer_ListResponse1) {
            this.SecurityServer_ListResponse1 = SecurityServer_ListResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="urn:vdi")]
    public class Syslog_UpdateResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class Syslog_UpdateRequest {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public Syslog_UpdateRequestType Syslog_Update;
        
        public Syslog_UpdateRequest() {
        }

        public Syslog_UpdateRequest(Syslog_UpdateRequestType Syslog_Update) {
            this.Syslog_Update = Syslog_Update;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class Syslog_UpdateResponse1 {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public Syslog_UpdateResponse Syslog_UpdateResponse;
        
        public Syslog_UpdateResponse1() {
        }

        public Syslog_UpdateResponse1(Syslog_UpdateResponse Syslog_UpdateResponse) {
            this.Syslog_UpdateResponse = Syslog_UpdateResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="urn:vdi")]
    public class Syslog_GetResponse {
        
        private SyslogInfo returnvalField;
        
        [XmlElement(Order=0)]
        public SyslogInfo returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class Syslog_GetResponse1 {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public Syslog_GetResponse Syslog_GetResponse;
        
        public Syslog_GetResponse1() {
        }

        public Syslog_GetResponse1(Syslog_GetResponse Syslog_GetResponse) {
            this.Syslog_GetResponse = Syslog_GetResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="urn:vdi")]
    public class URLRedirection_CreateResponse {
        
        private URLRedirectionId returnvalField;
        
        [XmlElement(Order=0)]
        public URLRedirectionId returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="urn:vdi")]
    public class URLRedirection_GetResponse {
        
        private URLRedirectionInfo returnvalField;
        
        [XmlElement(Order=0)]
        public URLRedirectionInfo returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class URLRedirection_GetResponse1 {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public URLRedirection_GetResponse URLRedirection_GetResponse;
        
        public URLRedirection_GetResponse1() {
        }

        public URLRedirection_GetResponse1(URLRedirection_GetResponse URLRedirection_GetResponse) {
            this.URLRedirection_GetResponse = URLRedirection_GetResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class URLRedirection_UpdateResponse1 {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public URLRedirection_UpdateResponse URLRedirection_UpdateResponse;
        
        public URLRedirection_UpdateResponse1() {
        }

        public URLRedirection_UpdateResponse1(URLRedirection_UpdateResponse URLRedirection_UpdateResponse) {
            this.URLRedirection_UpdateResponse = URLRedirection_UpdateResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class URLRedirection_ListResponse {
        [XmlArrayItemAttribute("returnval", IsNullable=false)]
        [MessageBodyMember(Name="URLRedirection_ListResponse", Namespace="urn:vdi", Order=0)]
        public URLRedirectionInfo[] URLRedirection_ListResponse1;
        
        public URLRedirection_ListResponse() {
        }

        public URLRedirection_ListResponse(URLRedirectionInfo[] URLRedirection_ListResponse1) {
            this.URLRedirection_ListResponse1 = URLRedirection_ListResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="urn:vdi")]
    public class VirtualCenter_CreateResponse {
        
        private VirtualCenterId returnvalField;
        
        [XmlElement(Order=0)]
        public VirtualCenterId returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="urn:vdi")]
    public class VirtualCenter_GetResponse {
        
        private VirtualCenterInfo returnvalField;
        
        [XmlElement(Order=0)]
        public VirtualCenterInfo returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class VirtualCenter_ListResponse {
        [XmlArrayItemAttribute("returnval", IsNullable=false)]
        [MessageBodyMember(Name="VirtualCenter_ListResponse", Namespace="urn:vdi", Order=0)]
        public VirtualCenterInfo[] VirtualCenter_ListResponse1;
        
        public VirtualCenter_ListResponse() {
        }

        public VirtualCenter_ListResponse(VirtualCenterInfo[] VirtualCenter_ListResponse1) {
            this.VirtualCenter_ListResponse1 = VirtualCenter_ListResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class VirtualCenter_DeleteResponse1 {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public VirtualCenter_DeleteResponse VirtualCenter_DeleteResponse;
        
        public VirtualCenter_DeleteResponse1() {
        }

        public VirtualCenter_DeleteResponse1(VirtualCenter_DeleteResponse VirtualCenter_DeleteResponse) {
            this.VirtualCenter_DeleteResponse = VirtualCenter_DeleteResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="urn:vdi")]
    public class QueryService_GetCountResponse {
        
        private int returnvalField;
        
        [XmlElement(Order=0)]
        public int returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class QueryService_GetCountRequest {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public QueryService_GetCountRequestType QueryService_GetCount;
        
        public QueryService_GetCountRequest() {
        }

        public QueryService_GetCountRequest(QueryService_GetCountRequestType QueryService_GetCount) {
            this.QueryService_GetCount = QueryService_GetCount;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class QueryService_GetCountResponse1 {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public QueryService_GetCountResponse QueryService_GetCountResponse;
        
        public QueryService_GetCountResponse1() {
        }

        public QueryService_GetCountResponse1(QueryService_GetCountResponse QueryService_GetCountResponse) {
            this.QueryService_GetCountResponse = QueryService_GetCountResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="urn:vdi")]
    public class QueryService_QueryResponse {
        
        private QueryResults returnvalField;
        
        [XmlElement(Order=0)]
        public QueryResults returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="urn:vdi")]
    public class QueryService_CreateResponse {
        
        private QueryResults returnvalField;
        
        [XmlElement(Order=0)]
        public QueryResults returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough()]
    [MessageContract(IsWrapped=false)]
    public class QueryService_CreateRequest {
        [MessageBodyMember(Namespace="urn:vdi", Order=0)]
        public QueryService_CreateRequestType QueryService_Create;
        
        public QueryService_CreateRequest() {
        }

        public QueryService_CreateRequest(QueryService_CreateRequestType QueryService_Create) {
            this.QueryService_Create = QueryService_Create;
        }
    }
}
