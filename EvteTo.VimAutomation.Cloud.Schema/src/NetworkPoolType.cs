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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PortGroupPoolType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FencePoolType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VMWNetworkPoolType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VxlanPoolType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VlanPoolType))]
    public class NetworkPoolType : ResourceEntityType {
    }
}
