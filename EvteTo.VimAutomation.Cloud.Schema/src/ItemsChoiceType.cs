using System.Xml.Serialization;

namespace EvteTo.VimAutomation.Cloud.Schema {

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        Any,
        
        Icmp,
        
        Other,
        
        Tcp,
        
        Udp,
    }
}
