// The internal DR SOAP proxy (urn:internaldr) of SRM servers older than API 4.0: the two calls that turn a vCenter
// session into a DR session cookie. In the shape of a wsdl-generated proxy over the System.Web.Services replacement
// (stubs/NetFramework); only the synchronous calls are kept.
namespace InternalDr55 {
    using System.Xml.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DrBinding", Namespace="urn:internaldr")]
    public partial class DrBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public DrBinding() {
            this.Url = "https://localhost:8095/dr";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internaldr/5.5", RequestNamespace="urn:internaldr", ResponseNamespace="urn:internaldr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public DrServiceInstanceContent RetrieveContent(ManagedObjectReference _this) {
            object[] results = this.Invoke("RetrieveContent", new object[] {
                        _this});
            return ((DrServiceInstanceContent)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:internaldr/5.5", RequestNamespace="urn:internaldr", ResponseNamespace="urn:internaldr", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DrLogin(ManagedObjectReference _this, string sessionKey, string userName, string locale) {
            this.Invoke("DrLogin", new object[] {
                        _this,
                        sessionKey,
                        userName,
                        locale});
        }
    }
    
    /// <summary>A server-side object: its type (attribute) and its id (text).</summary>
    [XmlType(Namespace="urn:internaldr")]
    public partial class ManagedObjectReference {
        [XmlAttribute()]
        public string type;
        [XmlText()]
        public string Value;
    }
    
    /// <summary>The DR service instance's managers: the session manager DrLogin is called on.</summary>
    [XmlType(Namespace="urn:internaldr")]
    public partial class DrServiceInstanceContent {
        public ManagedObjectReference sessionManager;
    }
}
