using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SpbmProxyService {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VStorageObjectSnapshot : DynamicData {
        
        private VStorageObjectSnapshotSnapshotConfigInfo configField;
        
        public VStorageObjectSnapshotSnapshotConfigInfo config {
            get {
                return this.configField;
            }
            set {
                this.configField = value;
            }
        }
    }
}
