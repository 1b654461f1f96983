// Data types of the update-manager SOAP API: service content, session and property collector.
using System.Xml.Serialization;

namespace IntegrityApi {

    /// <summary>A server-side object: its type (attribute) and its id (text).</summary>
    public partial class ManagedObjectReference {
        [XmlAttribute()]
        public string type;
        [XmlText()]
        public string Value;
    }

    /// <summary>The managers of the update-manager service, as RetrieveVcIntegrityContent returns them.</summary>
    public partial class VcIntegrityContent {
        public ManagedObjectReference sessionManager;
        public ManagedObjectReference baselineManager;
        public ManagedObjectReference complianceStatusManager;
        public ManagedObjectReference optionManager;
        public ManagedObjectReference propertyCollector;
        public ManagedObjectReference updateManager;
        public ManagedObjectReference upgradeProductManager;
        public ManagedObjectReference upgradeReleaseManager;
    }

    public partial class IntegrityUserSession {
        public string key;
        public string userName;
    }

    public partial class ObjectSpec {
        public ManagedObjectReference obj;
    }

    public partial class PropertySpec {
        public string type;
        public string[] pathSet;
    }

    public partial class PropertyFilterSpec {
        public ObjectSpec[] objectSet;
        public PropertySpec[] propSet;
    }

    /// <summary>One property value; val is a single object or a typed array of the types included here.</summary>
    [XmlInclude(typeof(BaselineInfo[]))]
    [XmlInclude(typeof(SoftwareUpdateInfo[]))]
    [XmlInclude(typeof(VumElementDescription[]))]
    [XmlInclude(typeof(UpgradeReleaseManagerUpgradeRelease[]))]
    [XmlInclude(typeof(UpgradeProductManagerUpgradeProduct[]))]
    [XmlInclude(typeof(SoftwareUpdateURL[]))]
    [XmlInclude(typeof(BaselineComplianceStatus[]))]
    [XmlInclude(typeof(ConfigSpec))]
    [XmlInclude(typeof(int[]))]
    [XmlInclude(typeof(string[]))]
    public partial class DynamicProperty {
        public string name;
        public object val;
    }

    public partial class ObjectContent {
        public ManagedObjectReference obj;
        public DynamicProperty[] propSet;
    }

    /// <summary>One option of the option manager; value is an int, bool or string.</summary>
    public partial class IntegrityOptionValue {
        public string key;
        public object value;
    }

    public partial class SoftwareUpdateURL {
        public string url;
        public string description;
        public bool enabled;
        public bool systemDefined;
        public string[] urlTypes;
    }

    public partial class URLTestResult {
        public bool testResult;
    }

    /// <summary>The default remediation options of the service (VcIntegrity "config").</summary>
    public partial class ConfigSpec {
        public GuestRemediationRollbackOption guestRemediationRollbackOption;
        public HostRemediationScheduleOption hostRemediationScheduleOption;
    }
}
