// The public SRM SOAP proxy (urn:srm0): the service-instance operations the client calls, in the shape of a
// wsdl-generated proxy over the System.Web.Services replacement (stubs/NetFramework). Only the synchronous calls
// are kept. A server fault comes as a SoapException whose detail names the fault.
namespace EvteTo.VimAutomation.Srm.Views.Binding {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SrmBinding", Namespace="urn:srm0")]
    public partial class SrmBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public SrmBinding() {
            // Default address only: SrmClient's ServiceUri setter overwrites Url with the address
            // built from its protocol, host, port and path, so this value stays only when the
            // binding is used on its own.
            this.Url = "https://localhost:9007/dr";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:srm0/4.0", RequestNamespace="urn:srm0", ResponseNamespace="urn:srm0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public SrmServiceInstanceContent RetrieveContent(ManagedObjectReference _this) {
            // Invoke uses the method name and this method's attribute to build a wrapped, literal
            // request in urn:srm0 with SOAPAction "urn:srm0/4.0". A server fault is thrown as a
            // SoapException, not returned.
            object[] results = this.Invoke("RetrieveContent", new object[] {
                        _this});
            // The response holds only the returnval element, so its deserialized value is at index
            // 0. A response without that element gives null here.
            return ((SrmServiceInstanceContent)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:srm0/4.0", RequestNamespace="urn:srm0", ResponseNamespace="urn:srm0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LoginLocale(ManagedObjectReference _this, string username, string password, string locale) {
            // Nothing comes back. The session the server opens arrives as a cookie that the
            // binding stores in its CookieContainer, which is why SrmClient always gives the
            // binding a container. The array's order must match the parameters' order.
            this.Invoke("LoginLocale", new object[] {
                        _this,
                        username,
                        password,
                        locale});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:srm0/4.0", RequestNamespace="urn:srm0", ResponseNamespace="urn:srm0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SrmLoginSites(ManagedObjectReference _this, string username, string password, string remoteUsername, string remotePassword, string locale) {
            // One request carries both the local and the remote credentials. The session cookie it
            // yields lands in the same CookieContainer as a plain login.
            this.Invoke("SrmLoginSites", new object[] {
                        _this,
                        username,
                        password,
                        remoteUsername,
                        remotePassword,
                        locale});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:srm0/4.0", RequestNamespace="urn:srm0", ResponseNamespace="urn:srm0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LogoutLocale(ManagedObjectReference _this) {
            // Only the service-instance reference is sent. The session cookie the binding attaches
            // from its CookieContainer tells the server which session to end.
            this.Invoke("LogoutLocale", new object[] {
                        _this});
        }
    }
}
