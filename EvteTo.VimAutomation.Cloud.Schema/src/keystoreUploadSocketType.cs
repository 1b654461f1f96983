using System.Xml.Serialization;

namespace EvteTo.VimAutomation.Cloud.Schema {

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("KeystoreUploadSocket", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KeystoreUploadSocketType : FileUploadSocketType {
    }
}
