/*
 * Provides checks and lookups used while building patch baselines. The Report helpers validate the
 * included and excluded patch arrays: that all patches share one server, that a static baseline
 * has at least one included patch, and that no patch is in both arrays. Any failure goes to
 * ThrowDistributedInvalidArgumentVimException. The other helpers resolve product and vendor
 * patterns against the names the client's PatchManager offers, warning when nothing matches, keep
 * the patches of one target type, and map a baseline target type to a patch target type.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Util10Ps.Commands;
using EvteTo.VumAutomation.Types;
using EvteTo.VumAutomation.Types.ServiceInterfaces;
using EvteTo.VumAutomation.Resources;

namespace EvteTo.VumAutomation.Commands
{
   /// <summary>
   /// Base class for the Commands that manage Types.Baseline objects based on Types.Patch objects.
   /// </summary>
   /// <remarks>
   /// Usually used for NewBaeline and SetBaseline commands.
   /// </remarks>
   public abstract class PatchBaselineCommandBase : VumBaseCmdlet
   {
      #region Common operations

      protected void ReportErrorIfAllPatchesAreNotFromTheSameServer(
         VIAutomation vimClient,
         Patch[] included,
         Patch[] excluded)
      {
         // Excluded patches are checked only when all included ones pass, and both checks are made
         // against the client passed in.
         bool allFromTheSameServer = AreAllObjectsFromTheSameServer(vimClient, included);

         if (allFromTheSameServer)
         {
            allFromTheSameServer = AreAllObjectsFromTheSameServer(vimClient, excluded);
         }

         if (!allFromTheSameServer)
         {
            this.ThrowDistributedInvalidArgumentVimException(
               "AllUpdatesNotFromSameServer",
               StringResources.AllUpdatesNotFromSameServer,
               null,
               "");
         }
      }

      protected void ReportErrorIfAllPatchesAreNotFromTheSameServer(
         Patch[] includedPatch,
         Patch[] excludedPatch)
      {
         bool allFromTheSameServer = true;

         VIAutomation vimClient = null;

         // The reference client comes from the first included patch, or from the first excluded
         // patch when there are no included ones; with both arrays null or empty, no check runs
         // and nothing is reported.
         if ((includedPatch != null) && (includedPatch.Length > 0))
         {
            vimClient = includedPatch[0].Client;
         }
         else if ((excludedPatch != null) && (excludedPatch.Length > 0))
         {
            vimClient = excludedPatch[0].Client;
         }

         if (vimClient != null)
         {
            allFromTheSameServer = AreAllObjectsFromTheSameServer(vimClient, includedPatch);

            if (allFromTheSameServer)
            {
               allFromTheSameServer = AreAllObjectsFromTheSameServer(vimClient, excludedPatch);
            }
         }

         if (!allFromTheSameServer)
         {
            this.ThrowDistributedInvalidArgumentVimException(
               "AllPatchesNotFromSameServer",
               StringResources.AllPatchesNotFromSameServer_CanNotCreateBaseline,
               null,
               "");
         }
      }


      protected void ReportErrorIfThereIsNoPatchForStaticBaseline(Patch[] includedUpdates)
      {
         // In case of Static baseline, there must be at least 1 patch in Included.
         // In case of Dynamic, expanding criteria may be empty.
         if ((includedUpdates == null) || (includedUpdates.Length == 0))
         {
            this.ThrowDistributedInvalidArgumentVimException(
               "StaticBaselineHasNoIncludedUpdates",
               StringResources.Baseline_StaticBaselineMustHaveAtLeaseOneIncludedUpdate,
               null,
               "");
         }
      }

      protected void ReportErrorIfPatchesDuplicates(Patch[] includedPatches, Patch[] excludedPatches)
      {
         // Runs only when both arrays are non-empty; Array.IndexOf uses the patches' Equals, and
         // the first included patch found among the excluded ones is the one reported.
         if ((includedPatches != null) &&
             (excludedPatches != null) &&
             (includedPatches.Length > 0) &&
             (excludedPatches.Length > 0))
         {
            foreach (Patch patch in includedPatches)
            {
               if (Array.IndexOf(excludedPatches, patch) > -1)
               {
                  string message = string.Format(
                     StringResources.IncludedExcludedPatches_HaveDuplicatePatch,
                     patch.Name);

                  this.ThrowDistributedInvalidArgumentVimException(
                     "IncludedExcludedPatchesHaveDuplicatedPatch",
                     message,
                     null,
                     "");
               }
            }
         }
      }


      /// <summary>
      /// Resolves patch products by using matching strings.
      /// </summary>
      protected List<string> GetUpdateProducts(IVumClient client, string[] products)
      {
         IEnumerable<string> productNames = client.PatchManager.GetPatchProducts();
         // When no product matches, a warning is written and the empty list is still returned,
         // leaving the caller to decide what an empty product list means.
         List<string> query = GetMatchingStrings(productNames, products);
         if (query.Count == 0)
         {
            WriteWarning(StringResources.NoMatchingProducts_Warning);
         }

         return query;
      }

      /// <summary>
      /// Resolves patch vendors by using matching strings.
      /// </summary>
      protected List<string> GetPatchVendors(IVumClient client, string[] vendors)
      {
         IEnumerable<string> vendorNames = client.PatchManager.GetPatchVendors();
         // Vendors are resolved the same way as products, with their own warning on no match.
         List<string> query = GetMatchingStrings(vendorNames, vendors);
         if (query.Count == 0)
         {
            WriteWarning(StringResources.NoMatchingVendors_Warning);
         }

         return query;
      }

      /// <summary>
      /// Iterates through all the patches passed and filters them by the targetType that is passed, too.
      /// </summary>
      protected List<Patch> GetApplicablePatches(Patch[] patches, PatchTargetType targetType)
      {
         var filteredPatches = new List<Patch>();

         // patches must not be null; the input order is kept in the result.
         foreach (Patch patch in patches)
         {
            // at the moment Patch TargetType is not set to Unknown - so we should not check this case.
            if (patch.TargetType == targetType)
            {
               filteredPatches.Add(patch);
            }
         }

         return filteredPatches;
      }

      protected PatchTargetType GetPatchTargetType(BaselineTargetType baselineTargetType)
      {
         // VM is the fallback for every value other than Host and VA; e.g. BaselineTargetType.Host
         // gives PatchTargetType.HOST, and any other unmatched value gives VM.
         PatchTargetType patchTargetType = PatchTargetType.VM;

         if (baselineTargetType == BaselineTargetType.Host)
         {
            patchTargetType = PatchTargetType.HOST;
         }
         else if (baselineTargetType == BaselineTargetType.VA)
         {
            patchTargetType = PatchTargetType.VA;
         }

         return patchTargetType;
      }
      #endregion
   }
}
