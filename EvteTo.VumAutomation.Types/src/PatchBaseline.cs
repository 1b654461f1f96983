using System;

using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// This describes a container of patches as patch baseline.
   /// </summary>
   public interface PatchBaseline : Baseline
   {
      /// <summary>
      /// The current set of patches including any auto-included and excluded patches.
      /// </summary>
      Patch[] CurrentPatches { get; }
      /// <summary>
      /// The included patches by vCenter PowerCLI.
      /// </summary>
      Patch[] InclPatches { get; }
      /// <summary>
      /// The excluded patches by vCenter PowerCLI.
      /// </summary>
      Patch[] ExclPatches { get; }
      /// <summary>
      /// Get/ set the patch search phrase search.
      /// </summary>
      [Obsolete("The SearchPatchPhrase parameter is deprecated and will be removed in a following release.", false)]
      string SearchPatchPhrase { get; }
      /// <summary>
      /// Get/ set the patch search start date.
      /// </summary>
      DateTime? SearchPatchStartDate { get; }
      /// <summary>
      /// Together with the start date, this bounds the dynamic patch search. Null leaves that end
      /// open.
      /// </summary>
      DateTime? SearchPatchEndDate { get; }
      /// <summary>
      /// Vendor and product filters for the dynamic search. They are arrays, so several values can
      /// be given.
      /// </summary>
      string[] SearchPatchVendor { get; }
      string[] SearchPatchProduct { get; }
      /// <summary>
      /// Severity and category filters for the dynamic search. CurrentPatches reflects them plus
      /// the included and excluded lists.
      /// </summary>
      PatchSeverity[] SearchPatchSeverity { get; }
      /// <summary>
      /// Classification of released updates, bugfix, enhancement or other.
      /// </summary>
      UpdateCategory[] SearchPatchCategory { get; }
      /// <summary>
      /// If this is an extension baseline.
      /// </summary>
      bool IsExtension { get; }
   }
}
