using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Diagnostics;

namespace EvteTo.VimAutomation.Cloud.Schema {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    public class CatalogStorageProfilesType : VCloudExtensibleType {
        
        private ReferenceType[] vdcStorageProfileField;
        
        [System.Xml.Serialization.XmlElementAttribute("VdcStorageProfile")]
        public ReferenceType[] VdcStorageProfile {
            get {
                return this.vdcStorageProfileField;
            }
            set {
                this.vdcStorageProfileField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    public class CatalogItemsType : VCloudExtensibleType {
        
        private ReferenceType[] catalogItemField;
        
        [System.Xml.Serialization.XmlElementAttribute("CatalogItem")]
        public ReferenceType[] CatalogItem {
            get {
                return this.catalogItemField;
            }
            set {
                this.catalogItemField = value;
            }
        }
    }
}
