using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;


namespace VsanHealthProxyService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VSANHostAddUnicastAgentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
