// Data types of the public SRM SOAP API (urn:srm0) that the proxy's calls carry.
using System.Xml.Serialization;

namespace EvteTo.VimAutomation.Srm.Views.Binding {
    
    /// <summary>A server-side object: its type (attribute) and its id (text).</summary>
    [XmlType(Namespace="urn:srm0")]
    public partial class ManagedObjectReference {
        [XmlAttribute()]
        public string type;
        [XmlText()]
        public string Value;
    }
    
    /// <summary>What RetrieveContent gives before and after login: the server's about information.</summary>
    [XmlType(Namespace="urn:srm0")]
    public partial class SrmServiceInstanceContent {
        public SrmAboutInfo about;
    }
    
    /// <summary>The server's product name, version and build, and the version of its API (e.g. "5.8").</summary>
    [XmlType(Namespace="urn:srm0")]
    public partial class SrmAboutInfo {
        public string name;
        public string version;
        public string build;
        public string apiVersion;
    }
}
