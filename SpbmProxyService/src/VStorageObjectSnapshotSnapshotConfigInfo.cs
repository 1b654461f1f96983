using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace SpbmProxyService {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VStorageObjectSnapshotSnapshotConfigInfo : BaseConfigInfo {
        
        private ObjectInfo[] vStorageObjectInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute("vStorageObjectInfo")]
        public ObjectInfo[] vStorageObjectInfo {
            get {
                return this.vStorageObjectInfoField;
            }
            set {
                this.vStorageObjectInfoField = value;
            }
        }
    }
}
