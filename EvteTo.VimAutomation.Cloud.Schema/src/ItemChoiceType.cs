using System.Xml.Serialization;

namespace EvteTo.VimAutomation.Cloud.Schema {

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.dmtf.org/wbem/wscim/1/common", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        CIM_DateTime,
        
        Date,
        
        Datetime,
        
        Interval,
        
        Time,
    }
}
