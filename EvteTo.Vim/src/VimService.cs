// The vim SOAP proxy (urn:vim25, API 5.5): the operations the binding calls, in the shape of a wsdl-generated
// proxy over the System.Web.Services replacement (stubs/NetFramework). Only the synchronous calls are kept.
namespace EvteTo.Vim {
    using System.Web.Services.Protocols;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VimBinding", Namespace="urn:vim25")]
    public partial class VimService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public VimService() {
            // This placeholder only lasts until a caller sets Url. VimClientImpl.Connect sets it
            // to the caller's endpoint straight after construction.
            this.Url = "https://localhost/sdk";
        }
        
        /// <summary>
        /// Every call of the proxy goes through here: a server fault becomes a VimException carrying the
        /// fault object.
        /// </summary>
        protected new object[] Invoke(string methodName, object[] parameters) {
            // This method hides the base Invoke rather than overriding it, so only calls made
            // through this class's own type reach it. Each proxy method below calls this.Invoke,
            // so each of them gets the fault translation.
            try {
                return base.Invoke(methodName, parameters);
            }
            catch (SoapException ex) {
                // Only SOAP faults are translated. A WebException or an InvalidOperationException
                // passes through unchanged, and VimClientImpl.Connect maps those to its own
                // exceptions.
                throw VimException.FromSoapException(ex);
            }
        }

        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ServiceContent RetrieveServiceContent(ManagedObjectReference _this) {
            // The name string must equal the C# method name, because the base Invoke looks up the
            // SOAP attributes of the method by that name. Parameters are matched to the signature
            // by position.
            object[] results = this.Invoke("RetrieveServiceContent", new object[] {
                        _this});
            // The base Invoke returns the deserialized returnval as element 0. Casting a null
            // result gives null rather than an exception.
            return ((ServiceContent)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public UserSession Login(ManagedObjectReference _this, string userName, string password, string locale) {
            // VimClientImpl passes null as locale. An InvalidLogin fault from the server arrives
            // as a VimException through Invoke.
            object[] results = this.Invoke("Login", new object[] {
                        _this,
                        userName,
                        password,
                        locale});
            // The returned UserSession describes the session just created. The session itself is
            // kept only as the cookie in CookieContainer.
            return ((UserSession)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Logout(ManagedObjectReference _this) {
            // The call has no returnval, so the result array is ignored. A fault still arrives as
            // VimException.
            this.Invoke("Logout", new object[] {
                        _this});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public string AcquireCloneTicket(ManagedObjectReference _this) {
            // The result is read as a plain string from returnval. Its content is passed on
            // unchanged.
            object[] results = this.Invoke("AcquireCloneTicket", new object[] {
                        _this});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ObjectContent[] RetrieveProperties(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("specSet")] PropertyFilterSpec[] specSet) {
            // The XmlElement attribute on specSet writes each spec as a repeated specSet element,
            // not as one wrapping array element.
            object[] results = this.Invoke("RetrieveProperties", new object[] {
                        _this,
                        specSet});
            return ((ObjectContent[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public RetrieveResult RetrievePropertiesEx(ManagedObjectReference _this, [System.Xml.Serialization.XmlElementAttribute("specSet")] PropertyFilterSpec[] specSet, RetrieveOptions options) {
            // ViewBase.UpdateViewData calls this with one spec and an empty RetrieveOptions. It
            // checks both a null result and null Objects, because either can come back.
            object[] results = this.Invoke("RetrievePropertiesEx", new object[] {
                        _this,
                        specSet,
                        options});
            return ((RetrieveResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public OptionValue[] QueryOptions(ManagedObjectReference _this, string name) {
            // The name string is sent as given; a null name is sent as null.
            object[] results = this.Invoke("QueryOptions", new object[] {
                        _this,
                        name});
            return ((OptionValue[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public Extension FindExtension(ManagedObjectReference _this, string extensionKey) {
            // The extension key is sent as given. A null returnval casts to a null Extension.
            object[] results = this.Invoke("FindExtension", new object[] {
                        _this,
                        extensionKey});
            return ((Extension)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddVirtualSwitch(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec) {
            // The call has no return value. Both the switch name and the spec go into the object
            // array in signature order.
            this.Invoke("AddVirtualSwitch", new object[] {
                        _this,
                        vswitchName,
                        spec});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddPortGroup(ManagedObjectReference _this, HostPortGroupSpec portgrp) {
            // Only the target reference and the port group spec are sent; nothing comes back.
            this.Invoke("AddPortGroup", new object[] {
                        _this,
                        portgrp});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateNasDatastore(ManagedObjectReference _this, HostNasVolumeSpec spec) {
            // The reference read from returnval is returned as sent by the server.
            object[] results = this.Invoke("CreateNasDatastore", new object[] {
                        _this,
                        spec});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public VmfsDatastoreOption[] QueryVmfsDatastoreCreateOptions(ManagedObjectReference _this, string devicePath, int vmfsMajorVersion) {
            // vmfsMajorVersion is boxed into the object array and written as an element value.
            object[] results = this.Invoke("QueryVmfsDatastoreCreateOptions", new object[] {
                        _this,
                        devicePath,
                        vmfsMajorVersion});
            return ((VmfsDatastoreOption[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateVmfsDatastore(ManagedObjectReference _this, VmfsDatastoreCreateSpec spec) {
            // Like CreateNasDatastore, this returns a reference taken from returnval element 0.
            object[] results = this.Invoke("CreateVmfsDatastore", new object[] {
                        _this,
                        spec});
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:vim25/5.5", RequestNamespace="urn:vim25", ResponseNamespace="urn:vim25", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public UserSearchResult[] RetrieveUserGroups(ManagedObjectReference _this, string domain, string searchStr, string belongsToGroup, string belongsToUser, bool exactMatch, bool findUsers, bool findGroups) {
            // The three bool flags are boxed. All eight values must keep this order, because
            // Invoke maps them to the method's parameters by position.
            object[] results = this.Invoke("RetrieveUserGroups", new object[] {
                        _this,
                        domain,
                        searchStr,
                        belongsToGroup,
                        belongsToUser,
                        exactMatch,
                        findUsers,
                        findGroups});
            // A null returnval casts to a null array.
            return ((UserSearchResult[])(results[0]));
        }
    }
}
