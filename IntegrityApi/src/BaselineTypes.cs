// Data types of the update-manager SOAP API: baselines, their specs and the baseline manager's result groups.
using System;
using System.Xml.Serialization;

namespace IntegrityApi {

    public partial class BaselineAttribute {
        /// <summary>
        /// Plain strings are sent as is. A null field, like any null member here, is left out of
        /// the XML rather than sent empty.
        /// </summary>
        public string type;
        public string targetType;
        public string targetComponent;
        public string[] extraAttribute;
    }

    [XmlInclude(typeof(UpdateBaselineSpec))]
    [XmlInclude(typeof(UpgradeBaselineSpec))]
    public partial class BaselineSpec {
        /// <summary>
        /// On the wire the concrete spec class is marked with xsi:type, which is how
        /// UpdateBaselineSpec and the upgrade specs share this base.
        /// </summary>
        public string name;
        public string description;
        public BaselineAttribute attribute;
    }

    public partial class UpdateBaselineSpec : BaselineSpec {
        public BaselineSoftwareUpdates updates;
    }

    [XmlInclude(typeof(HostUpgradeBaselineSpec))]
    [XmlInclude(typeof(VaUpgradeBaselineSpec))]
    public partial class UpgradeBaselineSpec : BaselineSpec {
        public string upgradeTo;
    }

    public partial class HostUpgradeBaselineSpec : UpgradeBaselineSpec {
        public string upgradeReleaseKey;
    }

    public partial class VaUpgradeBaselineSpec : UpgradeBaselineSpec {
        public VaUpgradeBaselineSelector[] selectors;
    }

    public partial class VaProductId {
        public string vendorUuid;
        public string productRid;
    }

    public partial class VaUpgradeBaselineSelector {
        public VaProductId productId;
        public string vendorName;
        public string productName;
        public string version;
        public string action;
    }

    /// <summary>The patches of an update baseline: fixed ids, excluded ids and, for a dynamic baseline, the query.</summary>
    public partial class BaselineSoftwareUpdates {
        public int[] updateId;
        public int[] excludedUpdateId;
        public UpdateManagerSearchSpec query;
    }

    [XmlInclude(typeof(UpdateBaselineInfo))]
    [XmlInclude(typeof(UpgradeBaselineInfo))]
    public partial class BaselineInfo {
        public int key;
        public bool builtin;
        public string contentType;
        /// <summary>
        /// XmlSerializer writes lastUpdateTime only when lastUpdateTimeSpecified is true, and sets
        /// the flag when it reads the element; XmlIgnore keeps the flag itself off the wire. A
        /// BaselineInfo built in code with only the time set sends no time.
        /// </summary>
        public DateTime lastUpdateTime;
        [XmlIgnore()]
        public bool lastUpdateTimeSpecified;
        /// <summary>
        /// Deserialized into the subclass named by xsi:type, so callers check the runtime type
        /// before reading updates or upgradeTo.
        /// </summary>
        public BaselineSpec spec;
    }

    public partial class UpdateBaselineInfo : BaselineInfo {
    }

    [XmlInclude(typeof(HostUpgradeBaselineInfo))]
    [XmlInclude(typeof(VaUpgradeBaselineInfo))]
    public partial class UpgradeBaselineInfo : BaselineInfo {
    }

    public partial class HostUpgradeBaselineInfo : UpgradeBaselineInfo {
    }

    public partial class VaUpgradeBaselineInfo : UpgradeBaselineInfo {
    }

    public partial class BaselineManagerBaselinesSearchSpec {
        /// <summary>
        /// Each bool here has a Specified partner with the same rule as lastUpdateTimeSpecified.
        /// For example, includeChild = true with includeChildSpecified = false sends no
        /// includeChild element at all.
        /// </summary>
        public bool inheritFromParent;
        [XmlIgnore()]
        public bool inheritFromParentSpecified;
        public bool includeChild;
        [XmlIgnore()]
        public bool includeChildSpecified;
        public bool includeBaselineGroup;
        [XmlIgnore()]
        public bool includeBaselineGroupSpecified;
    }

    public partial class BaselineManagerTargetBaselineGroup {
        /// <summary>
        /// One entity together with the ids of its baselines.
        /// </summary>
        public ManagedObjectReference entity;
        public int[] baselineId;
    }

    public partial class BaselineManagerUpdateBaselinesGroup {
        /// <summary>
        /// One update id with an array of baseline ids; BaselineManagerUpdateGroup keys the other
        /// way, one baseline id with update ids.
        /// </summary>
        public int update;
        public int[] baseline;
    }

    public partial class BaselineManagerUpdateGroup {
        public int baselineId;
        public int[] updateId;
    }

    /// <summary>The entities a baseline is attached to (QueryAssignedEntityForBaseline).</summary>
    public partial class UpdateManagerBaselineEntities {
        public int baseline;
        public ManagedObjectReference[] entity;
    }

    public partial class BaselineManagerVmHWScanResult {
        /// <summary>
        /// Two ints side by side, the VM's value and the baseline's, so a caller can compare them
        /// directly without parsing.
        /// </summary>
        public int vmHWVersion;
        public int baselineHWVersion;
    }

    public partial class BaselineManagerVmToolsStatus {
        public string toolsStatus;
    }
}
