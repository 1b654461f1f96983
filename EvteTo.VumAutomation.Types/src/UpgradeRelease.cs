using System;

using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// An upgrade release defines the next version of an upgradeable managed object (i.e. host).
   /// </summary>
   public interface UpgradeRelease : VumObjectCore
   {
      /// <summary>
      /// The members match UpgradeReleaseImpl. Id is a string, and it is the key used by
      /// GetAllUpgradeReleases and GetBaselinesForUpgradeRelease.
      /// </summary>
      string Name { get; }
      string Id { get; }
      string Version { get; }
      string ESXProduct { get; }
      string Build { get; }
      string Vendor { get; }
      AcceptanceLevel AcceptanceLevel { get; }
      DateTime? ReleaseDate { get; }
      SoftwarePackage[] SoftwarePackage { get; }
   }
}
