using System.Xml.Serialization;
using System.Xml.Schema;


namespace VsanHealthProxyService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    public delegate void VSANClusterGetPreferredFaultDomainCompletedEventHandler(object sender, VSANClusterGetPreferredFaultDomainCompletedEventArgs e);
}
