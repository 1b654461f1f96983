using System;
using System.Collections.Generic;
using System.Linq;

using EvteTo.VumAutomation.Types;
using EvteTo.VumAutomation.Types.ServiceInterfaces;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;

using EvteTo.VumAutomation.Client40.Converters;
using EvteTo.VumAutomation.Types.ServiceInterfaces.Helpers;
using EvteTo.VumAutomation.Types.ServiceInterfaces.Wrappers;

namespace EvteTo.VumAutomation.Client40
{
   public class PatchManager : VumService, IPatchManager
   {

      #region Constants && Fields

      /// <summary>
      /// Property paths read together by GetAllPatches; only the key of each returned update info
      /// is kept, and full details are fetched afterwards by id.
      /// </summary>
      private static readonly string VCINTEGRITY_UPDATE_PROPERTY      = "update";
      private static readonly string VCINTEGRITY_HOST_UPDATE_PROPERTY = "hostUpdate";

      /// <summary>
      /// Property path on the update manager whose element descriptions are read by
      /// GetPatchVendors; only each description's key is returned.
      /// </summary>
      internal static readonly string PATCH_VENDORS           = "updateVendors";
      internal static readonly string PATCH_PRODUCTS          = "supportedUpdateProduct";
      /// <summary>
      /// Server-side category name sent for UpdateCategory.Misc instead of the EnumHelper
      /// conversion used for every other category.
      /// </summary>
      internal static readonly string UPDATE_CATEGORY_MISC    = "Misc";


      #endregion


      #region Constructors

      public PatchManager(VumClient client)
         : base(client)
      {
      }

      #endregion


      #region Interface IVum Implemented Methods

      #region GetPatches
      /// <summary>
      /// Retrieves a collection of available patches.
      /// </summary>
      /// <param name ="product">Array of product names.</param>
      /// <param name ="phrasesForTitle">Array or matching phrases for patch title.</param>
      /// <param name ="severity">The severity level of the patches.</param>
      /// <param name ="startTime">Returns patches that are released after this date.</param>
      /// <param name ="endTime">Returns patches that are released before this date.</param>
      /// <param name ="targetTypes">Returns the type of the host to which the patches can be applied.</param>
      /// <param name ="vendors">Returns the patches for certain vendors.</param>
      /// <param name ="category">Returns only these kind of patches.</param>
      /// <returns></returns>
      public ICollection<Patch> GetPatches(string[] product, string phrasesForTitle, PatchSeverity[] severity,
        Nullable<DateTime> startTime, Nullable<DateTime> endTime, PatchTargetType[] targetTypes, string[] vendors,
        UpdateCategory[] category
      )
      {
         // get the search spec and set the Updatemanager parameteres
         IntegrityApi.UpdateManagerSearchSpec updatemanagerSearchSpec = new IntegrityApi.UpdateManagerSearchSpec();

         // set the filter parameters
         if ((product != null) && (product.Length != 0))
         {
            // Null and empty arrays leave the filter unset, so the server applies no product
            // restriction rather than matching nothing.
            updatemanagerSearchSpec.product = product;
         }
         if ((phrasesForTitle != null) && (phrasesForTitle.Length != 0))
         {
            updatemanagerSearchSpec.searchPhrases = phrasesForTitle;
         }

         if ((severity != null) && (severity.Length != 0))
         {
            // Severity strings are written by index, so the output array has the same length and
            // order as the input enum array.
            updatemanagerSearchSpec.severity = new string[severity.Length];

            for (int i = 0; i < severity.Length; i++)
            {
               string severityInstance = EnumHelper.ConvertEnumToString(severity[i]);
               updatemanagerSearchSpec.severity.SetValue(severityInstance, i);
            }
         }

         // Dates are sent in UTC, and the Specified flag must be set or the serializer omits the
         // value and the bound is ignored.
         if (startTime != null)
         {
            updatemanagerSearchSpec.startTime = ((DateTime)startTime).ToUniversalTime();
            updatemanagerSearchSpec.startTimeSpecified = true;
         }

         if (endTime != null)
         {
            updatemanagerSearchSpec.endTime = ((DateTime)endTime).ToUniversalTime();
            updatemanagerSearchSpec.endTimeSpecified = true;
         }

         if ((targetTypes != null) && (targetTypes.Length != 0))
         {
            var updateManagerTargetTypes = new List<string>();
            foreach (PatchTargetType targetType in targetTypes)
            {
               updateManagerTargetTypes.Add(EnumHelper.ConvertEnumToString(targetType));
            }
            updatemanagerSearchSpec.targetType = updateManagerTargetTypes.ToArray();
         }

         // Unlike the other filters, vendors is assigned as given, so an empty array is passed
         // through unchanged instead of being treated as no filter.
         updatemanagerSearchSpec.vendor = vendors;

         if ((category != null) && (category.Length != 0))
         {
            updatemanagerSearchSpec.hostUpdateCategory = new string[category.Length];

            for (int i = 0; i < category.Length; i++)
            {
               var categoryToSet = "";
               // Misc is special-cased to a fixed name; any other value goes through EnumHelper.
               if (category[i] == UpdateCategory.Misc)
               {
                  categoryToSet = UPDATE_CATEGORY_MISC;
               }
               else 
               {
                  categoryToSet = EnumHelper.ConvertEnumToString(category[i]);
               }
               updatemanagerSearchSpec.hostUpdateCategory.SetValue(categoryToSet, i);
            }
         }

         // The search returns only ids; full patch objects are fetched by id in a second call.
         var patchIds = WebService.SearchUpdate(VumServiceContent.updateManager, updatemanagerSearchSpec);

         return GetPatches(patchIds).Values;
      }
      #endregion

      #region GetAllPatches
      /// <summary>
      /// Retrieves collection of available patches.
      /// </summary>
      /// <returns></returns>
      public ICollection<Patch> GetPatches()
      {
         return GetAllPatches().Values;
      }

      /// <summary>
      /// Retrieves collection of all available patches.
      /// </summary>
      /// <returns></returns>
      public IDictionary<int, Patch> GetAllPatches()
      {
         // Loads every host update known to the update manager, then fetches full details for
         // their keys through GetPatches.
         var updates = RetrieveObjectsByPropertyPaths<IntegrityApi.SoftwareUpdateInfo>
            (VumServiceContent.updateManager, VCINTEGRITY_UPDATE_PROPERTY, VCINTEGRITY_HOST_UPDATE_PROPERTY);

         var patchIds = new List<int>();

         foreach (var update in updates)
         {
            patchIds.Add(update.key);
         }

         return GetPatches(patchIds);
      }

      /// <summary>
      /// Retrieves collection of patches.
      /// </summary>
      /// <returns></returns>
      public IDictionary<int, Patch> GetPatches(ICollection<int> patchIds)
      {
         // A null collection is rejected while an empty one returns an empty dictionary without
         // calling the server.
         if (patchIds == null)
         {
            throw new ArgumentNullException("patchIds");
         }

         if (patchIds.Count == 0)
         {
            return new Dictionary<int, Patch>();
         }

         var idsArray = CollectionToArray(patchIds);
         var softwareUpdates = WebService.GetSoftwareUpdate(VumServiceContent.updateManager, idsArray);
         var patches = new Dictionary<int, Patch>();

         foreach (var softwareUpdate in softwareUpdates)
         {
            // Duplicate keys in the server reply are skipped, so each id appears once; the first
            // occurrence wins.
            if (!patches.ContainsKey(softwareUpdate.info.key))
            {
               var convertedPatch = PatchConverter.ToPatch(softwareUpdate, this._vumClient);

               // Entries are stored under the converted patch's Id, while the duplicate check uses
               // the raw info key, so the two are expected to match.
               patches.Add(convertedPatch.Id, convertedPatch);
            }
         }

         return patches;
      }

      /// <summary>
      /// Retrieves collection of patches by specific list of baselines.
      /// </summary>
      /// <param name="baselines">Specifies the baselines whose patches will be queried.</param>
      /// <returns></returns>
      public ICollection<Patch> GetPatchesForBaselines(ICollection<Baseline> baselines)
      {
         if (baselines == null)
         {
            throw new ArgumentNullException("baselines");
         }

         if (baselines.Count == 0)
         {
            // An empty baseline collection returns an empty list without any server call.
            return new List<Patch>();
         }

         IList<int> baselineInterfacesIds = new List<int>();

         foreach (var baseline in baselines)
         {
            baselineInterfacesIds.Add(baseline.Id);
         }

         var patches = GetPatchesByBaselineId(baselineInterfacesIds);
         return patches;
      }
      #endregion

      #region GetPatchesByBaselineId
      /// <summary>
      /// Retrieves collection of patches by specific list of baseline Ids.
      /// </summary>
      /// <param name="baselineId">Specifies the baselines that will be queried for patches.</param>
      /// <returns></returns>
      public ICollection<Patch> GetPatchesByBaselineId(ICollection<int> baselineId)
      {
         // Ids come back already de-duplicated across baselines, so a patch shared by several
         // baselines is fetched once.
         var patchesIds = GetPatchIdsByBaselineId(baselineId);
         var patches = GetPatches(patchesIds).Values;
         return patches;
      }

      public ICollection<int> GetPatchIdsByBaselineId(ICollection<int> baselineId)
      {
         if (baselineId == null)
         {
            throw new ArgumentNullException("baselineId");
         }

         if (baselineId.Count == 0)
         {
            return new List<int>();
         }

         // Each returned group may carry a null updateId array, which is skipped.
         IntegrityApi.BaselineManagerUpdateGroup[] queryUpdates = WebService.QueryUpdates(VumServiceContent.baselineManager,
                                                                        CollectionToArray(baselineId));
         var patchIdList = new List<int>();

         foreach (var updateGroup in queryUpdates)
         {
            if (updateGroup.updateId != null)
            {
               foreach (int updateId in updateGroup.updateId)
               {
                  // List.Contains makes de-duplication quadratic in the number of ids; first-seen
                  // order is kept, e.g. groups [3,5] and [5,7] give 3,5,7.
                  if (!patchIdList.Contains(updateId))
                  {
                     patchIdList.Add(updateId);
                  }
               }
            }
         }

         return patchIdList;
      }

      #endregion

      #region DownloadPatch
      /// <summary>
      /// Starts the job for downloading the patches.
      /// </summary>
      public TaskInterop DownloadPatch()
      {
         // A null second argument requests the signature download without naming a specific
         // source; the returned task reference is wrapped so callers can track progress.
         var taskMoRef = WebService.DownloadUpdateSignatures_Task(VumServiceContent.updateManager, null);
         var downloadTask = GetTaskByMoRef(taskMoRef);
         return downloadTask;
      }

      #endregion

      #region PatchVendors
      /// <summary>
      /// Retrieves the available patch vendors.
      /// </summary>
      /// <returns>Dictionary with key and display name.</returns>
      public IEnumerable<string> GetPatchVendors()
      {
         // Only each description's key is returned, not its display label, despite the returns
         // note.
         var publishedPatchVendors = RetrieveDataByPropertyPaths<IntegrityApi.VumElementDescription>
            (VumServiceContent.updateManager, PATCH_VENDORS);

         var patchVendors = new List<string>();

         foreach (var patchVendor in publishedPatchVendors)
         {
            patchVendors.Add(patchVendor.key);
         }

         return patchVendors;
      }

      #endregion

      /// <summary>
      /// Retrieves the supported products from the server.
      /// </summary>
      /// <returns></returns>
      public IEnumerable<string> GetPatchProducts()
      {
         // Same pattern as vendors: only the keys of the supported-product descriptions are
         // returned.
         var publishedPatchProducts
            = RetrieveDataByPropertyPaths<IntegrityApi.VumElementDescription>(VumServiceContent.updateManager, PATCH_PRODUCTS);

         var patchProducts = new List<string>();

         foreach (var patchProduct in publishedPatchProducts)
         {
            patchProducts.Add(patchProduct.key);
         }

         return patchProducts;
      }

      #endregion

   }
}
