// The inventory-service SOAP proxy (urn:inventoryservice): the tag and category operations the tagging code calls
// (by reflection, with these exact argument types), in the shape of a wsdl-generated proxy over the
// System.Web.Services replacement (stubs/NetFramework). Only the synchronous calls are kept. A server fault comes as
// a SoapException whose detail holds one element named after the fault type plus "Fault".
namespace InventoryService_55 {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DataserviceBinding", Namespace="urn:inventoryservice")]
    public partial class DataserviceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public DataserviceService() {
            // The default points at the local machine; to reach another server a caller sets Url
            // before making any call.
            this.Url = "https://localhost:10443/vmomi/sdk";
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:inventoryservice/5.5", RequestNamespace="urn:inventoryservice", ResponseNamespace="urn:inventoryservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateInventoryServiceCategory(ManagedObjectReference _this, InventoryServiceCategoryInfo info) {
            // Invoke receives the arguments in parameter order, with _this first as the object the
            // operation runs on. The request is the wrapped, literal document in
            // urn:inventoryservice that the attribute above describes, named after the operation.
            object[] results = this.Invoke("CreateInventoryServiceCategory", new object[] {
                        _this,
                        info});
            // Element 0 is the only return value of the wrapped response, the returnval element
            // read back as the reference of the category just created.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:inventoryservice/5.5", RequestNamespace="urn:inventoryservice", ResponseNamespace="urn:inventoryservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateInventoryServiceCategoryDescription(ManagedObjectReference _this, InventoryServiceCategoryInfo info) {
            // No return value: the result array is dropped, and a normal return is the only sign
            // that the server applied the update.
            this.Invoke("UpdateInventoryServiceCategoryDescription", new object[] {
                        _this,
                        info});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:inventoryservice/5.5", RequestNamespace="urn:inventoryservice", ResponseNamespace="urn:inventoryservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteInventoryServiceCategory(ManagedObjectReference _this) {
            // Takes only the reference of the category to delete; there is no info argument, so
            // the array has one element.
            this.Invoke("DeleteInventoryServiceCategory", new object[] {
                        _this});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:inventoryservice/5.5", RequestNamespace="urn:inventoryservice", ResponseNamespace="urn:inventoryservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("returnval")]
        public ManagedObjectReference CreateInventoryServiceTag(ManagedObjectReference _this, InventoryServiceTagInfo info) {
            // Same shape as category creation: _this is the target object and info describes the
            // new tag.
            object[] results = this.Invoke("CreateInventoryServiceTag", new object[] {
                        _this,
                        info});
            // Element 0 is the returnval element, the reference of the tag just created.
            return ((ManagedObjectReference)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:inventoryservice/5.5", RequestNamespace="urn:inventoryservice", ResponseNamespace="urn:inventoryservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateInventoryServiceTagInfo(ManagedObjectReference _this, InventoryServiceTagInfo info) {
            // Sends the whole tag info, name and description together; a void return means no
            // fault came back.
            this.Invoke("UpdateInventoryServiceTagInfo", new object[] {
                        _this,
                        info});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:inventoryservice/5.5", RequestNamespace="urn:inventoryservice", ResponseNamespace="urn:inventoryservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteInventoryServiceTag(ManagedObjectReference _this) {
            // Deletes by reference only, like category deletion.
            this.Invoke("DeleteInventoryServiceTag", new object[] {
                        _this});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:inventoryservice/5.5", RequestNamespace="urn:inventoryservice", ResponseNamespace="urn:inventoryservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AttachInventoryServiceTagsToObject(ManagedObjectReference _this, string objectId, [System.Xml.Serialization.XmlElementAttribute("tags")] ManagedObjectReference[] tags) {
            // Because of the XmlElement attribute on tags, each reference is written as its own
            // tags element directly inside the request, with no wrapping array element: two tags
            // give two sibling tags elements after objectId. objectId is a plain string, not a
            // reference.
            this.Invoke("AttachInventoryServiceTagsToObject", new object[] {
                        _this,
                        objectId,
                        tags});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:inventoryservice/5.5", RequestNamespace="urn:inventoryservice", ResponseNamespace="urn:inventoryservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DetachInventoryServiceTagsFromObject(ManagedObjectReference _this, string objectId, [System.Xml.Serialization.XmlElementAttribute("tags")] ManagedObjectReference[] tags) {
            // Same argument layout as the attach call: objectId, then one tags element per
            // reference to remove.
            this.Invoke("DetachInventoryServiceTagsFromObject", new object[] {
                        _this,
                        objectId,
                        tags});
        }
    }
}
