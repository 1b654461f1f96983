// Data types and faults of the internal vim SOAP API (urn:internalvim25) that the proxy's calls carry.
using System.Xml.Serialization;

namespace InternalVimApi_50 {

    /// <summary>A server-side object: its type (attribute) and its id (text).</summary>
    [XmlType(Namespace="urn:internalvim25")]
    public partial class ManagedObjectReference {
        [XmlAttribute()]
        public string type;
        [XmlText()]
        public string Value;
    }

    [XmlType(Namespace="urn:internalvim25")]
    [XmlInclude(typeof(ServiceContent))]
    [XmlInclude(typeof(InternalServiceInstanceContent))]
    [XmlInclude(typeof(ServiceEndpoint))]
    [XmlInclude(typeof(LicenseDataManagerLicenseData))]
    [XmlInclude(typeof(LicenseDataManagerLicenseKeyEntry))]
    [XmlInclude(typeof(LicenseDataManagerEntityLicenseData))]
    [XmlInclude(typeof(MethodFault))]
    public partial class DynamicData {
    }

    /// <summary>The service content as the internal API gives it: the managers it reaches.</summary>
    [XmlType(Namespace="urn:internalvim25")]
    public partial class ServiceContent : DynamicData {
        public ManagedObjectReference rootFolder;
        public ManagedObjectReference propertyCollector;
        public ManagedObjectReference sessionManager;
        public ManagedObjectReference licenseManager;
    }

    /// <summary>The internal managers: the directory of the services registered with the server.</summary>
    [XmlType(Namespace="urn:internalvim25")]
    public partial class InternalServiceInstanceContent : DynamicData {
        public ManagedObjectReference serviceDirectory;
    }

    /// <summary>One service registered in the service directory, e.g. the vim API of a linked server.</summary>
    [XmlType(Namespace="urn:internalvim25")]
    public partial class ServiceEndpoint : DynamicData {
        public string key;
        public string instanceUuid;
        public string instanceName;
        public string protocol;
        public string url;
    }

    /// <summary>The license keys associated with an entity.</summary>
    [XmlType(Namespace="urn:internalvim25")]
    public partial class LicenseDataManagerLicenseData : DynamicData {
        [XmlElement("licenseKeys")]
        public LicenseDataManagerLicenseKeyEntry[] licenseKeys;
    }

    /// <summary>One license key: key is the type id, value the license key.</summary>
    [XmlType(Namespace="urn:internalvim25")]
    public partial class LicenseDataManagerLicenseKeyEntry : DynamicData {
        public string key;
        public string value;
    }

    /// <summary>An entity (key) with its license data.</summary>
    [XmlType(Namespace="urn:internalvim25")]
    public partial class LicenseDataManagerEntityLicenseData : DynamicData {
        public ManagedObjectReference key;
        public LicenseDataManagerLicenseData licenseData;
    }

    #region faults

    [XmlType(Namespace="urn:internalvim25")]
    [XmlInclude(typeof(RuntimeFault))]
    [XmlInclude(typeof(VimFault))]
    public partial class MethodFault : DynamicData {
    }

    [XmlType(Namespace="urn:internalvim25")]
    [XmlInclude(typeof(SecurityError))]
    [XmlInclude(typeof(InvalidArgument))]
    [XmlInclude(typeof(InvalidRequest))]
    [XmlInclude(typeof(ManagedObjectNotFound))]
    [XmlInclude(typeof(NotSupported))]
    public partial class RuntimeFault : MethodFault {
    }

    [XmlType(Namespace="urn:internalvim25")]
    [XmlInclude(typeof(NotFound))]
    public partial class VimFault : MethodFault {
    }

    [XmlType(Namespace="urn:internalvim25")]
    [XmlInclude(typeof(NoPermission))]
    public partial class SecurityError : RuntimeFault {
    }

    [XmlType(Namespace="urn:internalvim25")]
    [XmlInclude(typeof(NotAuthenticated))]
    public partial class NoPermission : SecurityError {
        public ManagedObjectReference @object;
        public string privilegeId;
    }

    [XmlType(Namespace="urn:internalvim25")]
    public partial class NotAuthenticated : NoPermission {
    }

    [XmlType(Namespace="urn:internalvim25")]
    public partial class InvalidArgument : RuntimeFault {
        public string invalidProperty;
    }

    [XmlType(Namespace="urn:internalvim25")]
    public partial class InvalidRequest : RuntimeFault {
    }

    [XmlType(Namespace="urn:internalvim25")]
    public partial class ManagedObjectNotFound : RuntimeFault {
        public ManagedObjectReference obj;
    }

    [XmlType(Namespace="urn:internalvim25")]
    public partial class NotSupported : RuntimeFault {
    }

    [XmlType(Namespace="urn:internalvim25")]
    public partial class NotFound : VimFault {
    }

    #endregion
}
