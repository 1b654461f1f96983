/*
 * Holds the string keys that object constructors pass to DistinguishedName.AppendRdn when building
 * uids.
 */
namespace EvteTo.VumAutomation.Types
{
   public static class DnKeyListVumCore
   {
      public const string PATCH_BASELINE = "PatchBaseline";
      public const string VA_UPGRADE_BASELINE = "VAUpgradeBaseline";
      public const string HOST_UPGRADE_BASELINE = "HostUpgradeBaseline";
      public const string PATCH_DOWNLOAD_SETTINGS = "PatchDownloadSettings";
      public const string PATCH_DOWNLOAD_SOURCE = "PatchDownloadSource";
      public const string PATCH = "Patch";
      /// <summary>
      /// UpgradeReleaseImpl appends this key together with the release id.
      /// </summary>
      public const string UPGRADE_RELEASE = "UpgradeRelease";
      /// <summary>
      /// VAUpgradeRuleImpl pairs this key with its composite vendor-product-action id.
      /// </summary>
      public const string VA_UPGRADE_RULE = "VAUpgradeRule";
      /// <summary>
      /// VumConfigImpl pairs this key with an empty value rather than an id.
      /// </summary>
      public const string VUM_CONFIG = "VumConfig";
      public const string VM_UPGRADE_BASELINE = "VMUpgradeBaseline";
      public const string SOFTWARE_PACKAGE = "SoftwarePackage";
   }
}
