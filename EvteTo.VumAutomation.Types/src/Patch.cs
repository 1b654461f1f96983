using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// A patch is a piece of software that can be applied on a vCenter managed object (e.g. host), 
   /// hereby changing the object behavior.
   /// </summary>
   public interface Patch : VumObjectCore
   {
      /// <summary>
      /// Patch id from vendor.
      /// </summary>
      string IdByVendor { get; }

      /// <summary>
      /// Numeric identifier.
      /// </summary>
      int Id { get; }

      /// <summary>
      /// The vendor that created the patch.
      /// </summary>
      string Vendor { get; }

      /// <summary>
      /// The language of this patch.
      /// </summary>
      string Language { get; }

      /// <summary>
      /// The description of the patch.
      /// </summary>
      string Description { get; }

      /// <summary>
      /// List of products corresponding with releaser.
      /// </summary>
      SoftwareProduct []Product { get; }

      /// <summary>
      /// The time when the patch is released by vendor.
      /// </summary>
      DateTime? ReleaseDate { get; }

      /// <summary>
      /// Severity of the vulnerability that this patch is addressing.
      /// </summary>
      PatchSeverity Severity { get; }

      /// <summary>
      /// The target type   
      /// </summary>
      PatchTargetType TargetType { get; }

      /// <summary>
      /// Classification of patches into known categories.
      /// </summary>
      UpdateCategory Category { get; }

      /// <summary>
      /// Patch name.
      /// </summary>
      string Name { get; }

      /// <summary>
      /// Null means the time is not known. It differs from ReleaseDate, which is set by the vendor.
      /// </summary>
      DateTime? LastUpdateTime { get; }

      /// <summary>
      /// Coarse categories
      /// </summary>
      PatchBundleType BundleType { get; }

      /// <summary>
      /// Installation Impact
      /// </summary>
      PatchInstallationImpact[] InstallationImpact { get; }

      /// <summary>
      /// Indicates whether this patch was recalled by the vendor or not.
      /// </summary>
      bool IsRecalled { get; }
   }
}
