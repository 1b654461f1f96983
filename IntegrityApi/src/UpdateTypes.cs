// Data types of the update-manager SOAP API: patches, upgrades, compliance and the scan/stage/remediate specs.
using System;
using System.Xml.Serialization;

namespace IntegrityApi {

    #region Patches

    public partial class UpdateManagerSearchSpec {
        /// <summary>
        /// Element names on the wire come from the field names here, so renaming a field, even to
        /// fix its casing, changes what the serializer writes and reads. A null array or string is
        /// left out of the request.
        /// </summary>
        public string[] product;
        public string searchPhrases;
        public string[] severity;
        /// <summary>
        /// A DateTime is a value type and cannot be null, so its absence is expressed only through
        /// the matching Specified flag on the next line.
        /// </summary>
        public DateTime startTime;
        /// <summary>
        /// XmlSerializer writes startTime only while this flag is true; with it left false the
        /// search carries no lower time bound, whatever startTime holds.
        /// </summary>
        [XmlIgnore()]
        public bool startTimeSpecified;
        public DateTime endTime;
        /// <summary>
        /// Same rule for endTime: set it to true together with endTime, or the upper bound is
        /// silently dropped from the request.
        /// </summary>
        [XmlIgnore()]
        public bool endTimeSpecified;
        public string[] targetType;
        public string[] vendor;
        public string[] hostUpdateCategory;
    }

    public partial class PlatformInfo {
        public string displayName;
        public string family;
        public string locale;
        public string version;
    }

    public partial class SoftwareUpdateInfo {
        public int key;
        public string idByVendor;
        public string vendor;
        public string language;
        public string title;
        public string severity;
        public string hostUpdateCategory;
        public string targetType;
        public string bundleType;
        public DateTime lastUpdateTime;
        /// <summary>
        /// When reading a response, the serializer sets this to true only if lastUpdateTime was
        /// present; otherwise lastUpdateTime keeps DateTime.MinValue, which must not be read as a
        /// real time.
        /// </summary>
        [XmlIgnore()]
        public bool lastUpdateTimeSpecified;
        public DateTime releaseDate;
        [XmlIgnore()]
        public bool releaseDateSpecified;
        public string[] installationImpact;
        public PlatformInfo[] os;
        public bool recalled;
        /// <summary>
        /// With recalledSpecified false, recalled reads false, the same as an explicit false, so
        /// check this flag before treating an update as not recalled.
        /// </summary>
        [XmlIgnore()]
        public bool recalledSpecified;
    }

    public partial class SoftwareUpdateDetail {
        public string description;
    }

    public partial class SoftwareUpdate {
        public SoftwareUpdateInfo info;
        public SoftwareUpdateDetail detail;
    }

    public partial class VumElementDescription {
        public string key;
        public string label;
        public string summary;
    }

    #endregion

    #region Upgrades

    public partial class UpgradeReleaseManagerUpgradeRelease {
        public string key;
    }

    public partial class UpgradeProductManagerSoftwarePackage {
        public string name;
        public string version;
        public string vendor;
        public string acceptanceLevel;
        public DateTime dateOfRelease;
        [XmlIgnore()]
        public bool dateOfReleaseSpecified;
        public int size;
        /// <summary>
        /// A size of 0 with sizeSpecified false means the response gave no size, not an empty
        /// package.
        /// </summary>
        [XmlIgnore()]
        public bool sizeSpecified;
    }

    public partial class UpgradeProductManagerUpgradeProduct {
        public string upgradeReleaseKey;
        public string profileName;
        public string version;
        public string name;
        public string vendor;
        public string acceptanceLevel;
        public int build;
        /// <summary>
        /// Same pattern for build: 0 is meaningful only when buildSpecified is true.
        /// </summary>
        [XmlIgnore()]
        public bool buildSpecified;
        public DateTime dateOfRelease;
        [XmlIgnore()]
        public bool dateOfReleaseSpecified;
        public UpgradeProductManagerSoftwarePackage[] softwarePackages;
    }

    #endregion

    #region Compliance

    public partial class BaselineComplianceStatus {
        public int key;
        public string status;
    }

    /// <summary>The patches of a baseline sorted into their compliance buckets for one entity.</summary>
    public partial class ComplianceStatusManagerUpdateCompliantStatus {
        public int[] missingUpdate;
        public int[] installedUpdate;
        /// <summary>
        /// The leading capital is part of the element name this field maps to, so it has to stay as
        /// is for the bucket to be filled.
        /// </summary>
        public int[] UnknownUpdate;
        public int[] notApplicableUpdate;
        public int[] conflict;
        public int[] incompatibleHardware;
        public int[] missingPackage;
        public int[] newModule;
        public int[] notInstallable;
        public int[] obsoletedByHost;
        /// <summary>
        /// Each bucket is an int array that stays null when the response has no element for it, so
        /// test for null before reading Length.
        /// </summary>
        public int[] stagedUpdate;
        public int[] unSupportedUpgrade;
        public int[] conflictingNewModule;
        public int[] installedRecalled;
        public int[] notApplicableRecalled;
        public int[] prerequisiteRecalled;
        public int[] prerequisiteRecalledInstalled;
        public int[] missingRecalled;
        public int[] newModuleRecalled;
    }

    public partial class ComplianceStatusManagerBaselineUpdateStatus {
        public int baselineId;
        public ComplianceStatusManagerUpdateCompliantStatus[] updateStatus;
    }

    #endregion

    #region Scan, stage and remediation specs

    public partial class VcIntegrityStageOption {
        public bool targetVm;
        /// <summary>
        /// Without this flag set, targetVm is not sent and the stage request carries no target
        /// choice, even when targetVm is true.
        /// </summary>
        [XmlIgnore()]
        public bool targetVmSpecified;
        public string reason;
    }

    public partial class UpdateManagerStageSpec {
        public int[] baselineId;
        /// <summary>
        /// Integer ids to leave out of staging; a null array sends none, so every update of the
        /// listed baselines is in scope.
        /// </summary>
        public int[] excludedUpdateId;
        public VcIntegrityStageOption option;
    }

    public partial class VcIntegrityScanOption {
        public bool targetVm;
        /// <summary>
        /// Like the stage option, targetVm reaches the server only when targetVmSpecified is true.
        /// </summary>
        [XmlIgnore()]
        public bool targetVmSpecified;
    }

    public partial class UpdateManagerScanType {
        public string type;
        public string targetComponent;
    }

    public partial class UpdateManagerScanSpec {
        public int[] baselineId;
        public int[] updateId;
        /// <summary>
        /// Each entry pairs a scan type with a target component as two strings; a null array omits
        /// the element entirely.
        /// </summary>
        public UpdateManagerScanType[] scanTypes;
        public VcIntegrityScanOption option;
    }

    public partial class GuestRemediationRollbackOption {
        /// <summary>
        /// createSnapshot and takeMemoryDump have no Specified flag, so they are always written,
        /// false included.
        /// </summary>
        public bool createSnapshot;
        public int hoursToKeepSnapshot;
        /// <summary>
        /// hoursToKeepSnapshot is sent only with this flag true; otherwise the request gives no
        /// retention value at all.
        /// </summary>
        [XmlIgnore()]
        public bool hoursToKeepSnapshotSpecified;
        public string snapshotName;
        public string snapshotDesc;
        public bool takeMemoryDump;
    }

    public partial class HostRemediationScheduleOption {
        public string failureAction;
        public string preRemediationPowerAction;
        public int retryDelay;
        /// <summary>
        /// Each int and bool below has its own Specified flag, so a caller can send a single
        /// option, for example only numberOfRetries = 3 with numberOfRetriesSpecified = true, and
        /// leave the rest out.
        /// </summary>
        [XmlIgnore()]
        public bool retryDelaySpecified;
        public int numberOfRetries;
        [XmlIgnore()]
        public bool numberOfRetriesSpecified;
        /// <summary>
        /// For these bools, setting the value without its flag has no effect on the request.
        /// </summary>
        public bool disconnectRemovableDevices;
        [XmlIgnore()]
        public bool disconnectRemovableDevicesSpecified;
        public bool disableDpm;
        [XmlIgnore()]
        public bool disableDpmSpecified;
        public bool disableHac;
        [XmlIgnore()]
        public bool disableHacSpecified;
        public bool disableFt;
        [XmlIgnore()]
        public bool disableFtSpecified;
        public bool concurrentRemediationInCluster;
        [XmlIgnore()]
        public bool concurrentRemediationInClusterSpecified;
        public bool allowStatelessRemediation;
        [XmlIgnore()]
        public bool allowStatelessRemediationSpecified;
    }

    public partial class HostUpgradeOptionManagerOptions {
        public bool ignore3rdPartyModules;
        /// <summary>
        /// Without this flag the option is omitted, even if ignore3rdPartyModules is true.
        /// </summary>
        [XmlIgnore()]
        public bool ignore3rdPartyModulesSpecified;
    }

    public partial class VcIntegrityRemediateOption {
        public GuestRemediationRollbackOption guestRollback;
        public HostRemediationScheduleOption hostScheduler;
        /// <summary>
        /// An array, unlike the single guestRollback and hostScheduler objects above; null leaves
        /// it out.
        /// </summary>
        public HostUpgradeOptionManagerOptions[] hostUpgradeOptions;
        public bool targetVm;
        [XmlIgnore()]
        public bool targetVmSpecified;
    }

    public partial class UpdateManagerRemediationSpec {
        public int[] baselineId;
        public int[] excludedUpdateId;
        /// <summary>
        /// A null option omits the whole option element, so no rollback, schedule or upgrade
        /// options are sent.
        /// </summary>
        public VcIntegrityRemediateOption option;
    }

    #endregion
}
