// The internal vim SOAP proxy (urn:internalvim25): the operations the code calls, in the shape of a
// wsdl-generated proxy over the System.Web.Services replacement (stubs/NetFramework). Only the synchronous calls
// are kept. A server fault comes as a SoapException whose detail holds the fault object.
namespace InternalVimApi_50 {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="InternalVimBinding", Namespace="urn:internalvim25")]
    public partial class InternalvimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public InternalvimService() {
            // Every call posts to Url, so callers must point it at the server's endpoint before
            // the first call; this default targets the local host only.
            this.Url = "https://localhost/sdk";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/5.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ServiceContent RetrieveServiceContent(ManagedObjectReference _this) {
            // Invoke takes the operation name and the parameters in declaration order, with _this,
            // the object the call acts on, first. A server fault surfaces as a SoapException
            // instead of a return value.
            object[] results = this.Invoke("RetrieveServiceContent", new object[] {
                        _this});
            // results[0] holds the deserialized returnval element. The cast works because
            // ServiceContent is among the types DynamicData includes for the serializer.
            return ((ServiceContent)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/5.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public InternalServiceInstanceContent RetrieveInternalContent(ManagedObjectReference _this) {
            // The result's serviceDirectory field is the directory that ServiceEndpoint entries
            // describe.
            object[] results = this.Invoke("RetrieveInternalContent", new object[] {
                        _this});
            return ((InternalServiceInstanceContent)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/5.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ServiceEndpoint[] QueryServiceEndpointList(ManagedObjectReference _this) {
            object[] results = this.Invoke("QueryServiceEndpointList", new object[] {
                        _this});
            // The endpoint list comes back as a single array in results[0], each entry carrying
            // key, instance, protocol and url strings.
            return ((ServiceEndpoint[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/5.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string AcquireSessionTicket(ManagedObjectReference _this, string serviceKey) {
            // serviceKey travels as the second wrapped parameter after _this, and the returned
            // string is passed back unchanged.
            object[] results = this.Invoke("AcquireSessionTicket", new object[] {
                        _this,
                        serviceKey});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/5.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference QueryLicenseDataManager(ManagedObjectReference _this) {
            object[] results = this.Invoke("QueryLicenseDataManager", new object[] {
                        _this});
            // Only a reference is returned, a type attribute plus an id text, with no properties
            // of the object itself.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/5.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseDataManagerEntityLicenseData[] QueryEntityLicenseData(ManagedObjectReference _this) {
            object[] results = this.Invoke("QueryEntityLicenseData", new object[] {
                        _this});
            // Each entry pairs an entity reference with its license data, so one call returns data
            // for many entities.
            return ((LicenseDataManagerEntityLicenseData[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/5.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public LicenseDataManagerLicenseData QueryAssociatedLicenseData(ManagedObjectReference _this, ManagedObjectReference entity, bool inheritParent) {
            // inheritParent is a plain bool with no Specified flag, so false is always sent
            // explicitly, never omitted.
            object[] results = this.Invoke("QueryAssociatedLicenseData", new object[] {
                        _this,
                        entity,
                        inheritParent});
            return ((LicenseDataManagerLicenseData)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/5.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateAssociatedLicenseData(ManagedObjectReference _this, ManagedObjectReference entity, LicenseDataManagerLicenseData licenseData) {
            // A void operation: Invoke's result is discarded, and success shows only as the
            // absence of an exception.
            this.Invoke("UpdateAssociatedLicenseData", new object[] {
                        _this,
                        entity,
                        licenseData});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internalvim25/5.0", RequestNamespace="urn:internalvim25", ResponseNamespace="urn:internalvim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ApplyAssociatedLicenseData(ManagedObjectReference _this, ManagedObjectReference entity) {
            // Only the entity is sent here; the proxy does not chain this with
            // UpdateAssociatedLicenseData, so callers issue the two calls themselves.
            this.Invoke("ApplyAssociatedLicenseData", new object[] {
                        _this,
                        entity});
        }
    }
}
