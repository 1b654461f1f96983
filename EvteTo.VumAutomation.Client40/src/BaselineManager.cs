using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VumAutomation.Client40.Converters;
using EvteTo.VumAutomation.Client40.FileUpload;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VumAutomation.Client40.Resources;
using EvteTo.VumAutomation.Types;
using EvteTo.VumAutomation.Types.ServiceInterfaces;
using IntegrityApi;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VumAutomation.Client40
{
   /// <summary>
   /// Client-side access to the update server's baseline manager: reading, creating, editing,
   /// deleting, attaching and detaching baselines, and reading upgrade releases.
   /// </summary>
   public class BaselineManager : VumService, IBaselineManager
   {
      private const string EXTENSION_BASELINETYPE = "Extension";
      private static readonly string BASELINE_MANAGER_BASELINE_PROPERTY = "baseline";
      internal static readonly string AVAILABLE_RELEASES = "availableReleases";
      internal static readonly string AVAILABLE_PRODUCTS = "availableProduct";

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="client">The Update Manager client object.</param>
      public BaselineManager(VumClient client) : base(client)
      {
      }

      /// <summary>
      /// Retrieves all the baselines defined in the server.
      /// </summary>
      public ICollection<Baseline> GetBaselines()
      {
         return GetBaselines(GetAllBaselineInfos());
      }

      /// <summary>
      /// Retrieves names and IDs of all the baselines defined in the server.
      /// </summary>
      public IDictionary<int, string> GetBaselineNamesAndIds()
      {
         IDictionary<int, string> nameIdMap = new Dictionary<int, string>();
         ICollection<BaselineInfo> allBls = GetAllBaselineInfos();
         foreach (BaselineInfo info in allBls)
         {
            // Add throws ArgumentException if two baseline infos share a key.
            nameIdMap.Add(info.key, info.spec.name);
         }
         return nameIdMap;
      }

      /// <summary>
      /// Retrieves the baselines based on the IDs passed in.
      /// </summary>
      /// <param name="baselineIds">The numeric identifiers for the baselines.</param>
      public ICollection<Baseline> GetBaselines(ICollection<int> baselineIds)
      {
         if (baselineIds == null)
         {
            throw new ArgumentNullException("baselineIds");
         }

         ICollection<Baseline> baselines = new List<Baseline>();

         // An empty ID collection returns an empty list without calling the server.
         if (baselineIds.Count > 0)
         {
            BaselineInfo[] baselineInfos;
            baselineInfos = WebService.GetBaselineInfo(VumServiceContent.baselineManager,
                                                       CollectionToArray(baselineIds));
            baselines = GetBaselines(baselineInfos);
         }
         return baselines;
      }

      /// <summary>
      /// Retrieves the baselines applicable for the inventory item passed in.
      /// </summary>
      /// <param name="entity">The inventory item for which to retrieve the baselines.</param>
      /// <param name="inherit">Whether to search baselines inherited from parent folders for this item.</param>
      /// <param name="recurse">Whether to search children for baselines applicable for them.</param>
      public ICollection<Baseline> GetBaselinesForEntity(InventoryItem entity, bool inherit, bool recurse)
      {
         ICollection<int> baselineIds = GetBaselineIdsForEntity(entity, inherit, recurse);

         ICollection<Baseline> baselines = new List<Baseline>();

         // This skips the server round trip when the entity has no baselines.
         if (baselineIds.Count > 0)
         {
            baselines = GetBaselines(baselineIds);
         }
         return baselines;
      }

      /// <summary>
      /// Retrieves the IDs for the baselines applicable for the inventory item passed in.
      /// </summary>
      /// <param name="entity">The inventory item for which to retrieve the baselines.</param>
      /// <param name="inherit">Whether to search baselines inherited from parent folders for this item.</param>
      /// <param name="recurse">Whether to search children for baselines applicable for them.</param>
      public ICollection<int> GetBaselineIdsForEntity(InventoryItem entity, bool inherit, bool recurse)
      {
         var entityMoRef = entity.ToMoRef();
         var baselinesSearchSpec = new BaselineManagerBaselinesSearchSpec();
         baselinesSearchSpec.inheritFromParent = inherit;
         // Each Specified flag must be true for the matching boolean to be serialized into the
         // request. Without it the value is left out, even when it is false.
         baselinesSearchSpec.inheritFromParentSpecified = true;
         baselinesSearchSpec.includeChild = recurse;
         baselinesSearchSpec.includeChildSpecified = true;
         // Baseline groups are always included, whatever inherit and recurse are set to.
         baselinesSearchSpec.includeBaselineGroup = true;
         baselinesSearchSpec.includeBaselineGroupSpecified = true;


         var bmBaselineGroups =
            WebService.QueryBaselinesForEntity(VumServiceContent.baselineManager, entityMoRef, baselinesSearchSpec);
         var baseIds = new List<int>();
         foreach (var baselineGroup in bmBaselineGroups)
         {
            if (baselineGroup.baselineId != null)
            {
               foreach (int baseId in baselineGroup.baselineId)
               {
                  // IDs are deduplicated across groups, because one baseline can be reached
                  // through several groups. List.Contains makes this quadratic in the number of
                  // IDs.
                  if (!baseIds.Contains(baseId))
                  {
                     baseIds.Add(baseId);
                  }
               }
            }
         }

         return baseIds;
      }


      /// <summary>
      /// Retrieves the baseline to entity mapping for the specified baselines.
      /// </summary>
      /// <param name="baselineIds">The baselines for which to retrieve the mapping.</param>
      public IDictionary<int, List<InventoryItem>> GetAssignedEntity(ICollection<int> baselineIds)
      {
         int[] idsOfTheBaselinesToReturn = CollectionToArray(baselineIds);
         Dictionary<int, List<InventoryItem>> result = new Dictionary<int, List<InventoryItem>>();
         var bmEntities = WebService.QueryAssignedEntityForBaseline(VumServiceContent.updateManager,
                                                                    idsOfTheBaselinesToReturn);
         foreach (var bmEntity in bmEntities)
         {
            // Add throws ArgumentException if the server reports the same baseline in more than
            // one entity group.
            result.Add(bmEntity.baseline, new List<InventoryItem>());
            // Entity IDs are deduplicated so that each inventory object is requested only once per
            // baseline.
            var entityIds = new List<string>();
            foreach (var entityMoRef in bmEntity.entity)
            {
               if (!entityIds.Contains(entityMoRef.Value))
               {
                  entityIds.Add(entityMoRef.Value);
               }
            }

            IEnumerable<VIObjectInterop> entities =
               _vumClient.InventoryService.GetInventory<VIObjectInterop>(entityIds.ToArray(), null, null, true);
            var inventoryEntities = new List<InventoryItem>();

            foreach (VIObjectInterop viObject in entities)
            {
               inventoryEntities.Add((InventoryItem)viObject);
            }
            result[bmEntity.baseline].AddRange(inventoryEntities);
         }

         return result;
      }

      /// <summary>
      /// Deletes the baselines with the specified IDs.
      /// </summary>
      /// <param name="baselineIds">The IDs of the baselines to delete.</param>
      public void DeleteBaseline(ICollection<int> baselineIds)
      {
         // Each ID is deleted with its own server call. If one call throws, the IDs after it are
         // not deleted.
         foreach (int baselineId in baselineIds)
         {
            WebService.DeleteBaseline(VumServiceContent.baselineManager, baselineId);
         }
      }


      /// <summary>
      /// Gets all baseline infos from the server.
      /// </summary>
      private ICollection<BaselineInfo> GetAllBaselineInfos()
      {
         var baselineInfos =
            RetrieveDataByPropertyPaths<BaselineInfo>(VumServiceContent.baselineManager,
                                                      BASELINE_MANAGER_BASELINE_PROPERTY);
         return baselineInfos;
      }


      /// <summary>
      /// Retrieves the baselines for the specified baseline infos.
      /// </summary>
      private ICollection<Baseline> GetBaselines(ICollection<BaselineInfo> baselineInfos)
      {
         // The result lists host upgrade, appliance upgrade, VM upgrade and patch baselines, in
         // that order. Infos that match none of these kinds are dropped.
         ICollection<HostUpgradeBaseline> hostUpgradeBaselines = ConvertToHostUpgradeBaselines(baselineInfos);
         ICollection<VAUpgradeBaseline> vaUpgradeBaselines = ConvertToVAUpgradeBaselines(baselineInfos);
         ICollection<UpgradeBaseline> vmUpgradeBaselines = ConvertToVMUpgradeBaselines(baselineInfos);
         ICollection<PatchBaseline> patchBaselines = ConvertToPatchBaselines(baselineInfos);

         List<Baseline> allBaselines = new List<Baseline>();

         foreach (HostUpgradeBaseline baseline in hostUpgradeBaselines)
         {
            allBaselines.Add(baseline);
         }

         foreach (VAUpgradeBaseline baseline in vaUpgradeBaselines)
         {
            allBaselines.Add(baseline);
         }

         foreach (UpgradeBaseline baseline in vmUpgradeBaselines)
         {
            allBaselines.Add(baseline);
         }

         foreach (PatchBaseline baseline in patchBaselines)
         {
            allBaselines.Add(baseline);
         }

         return allBaselines;
      }

      #region Host Upgrade Baselines

      /// <summary>
      /// Retrieves all the host upgrade baselines.
      /// </summary>
      public ICollection<HostUpgradeBaseline> GetHostUpgradeBaselines()
      {
         ICollection<BaselineInfo> baselineInfos =
            RetrieveDataByPropertyPaths<BaselineInfo>(VumServiceContent.baselineManager,
                                                      BASELINE_MANAGER_BASELINE_PROPERTY);

         ICollection<HostUpgradeBaseline> hostUpgradeBaselines = ConvertToHostUpgradeBaselines(baselineInfos);

         return hostUpgradeBaselines;
      }

      /// <summary>
      /// Retrieves the host upgrade baselines with the specified IDs.
      /// </summary>
      /// <param name="baselineIds">The IDs of the host upgrade baselines to retrieve.</param>
      public ICollection<HostUpgradeBaseline> GetHostUpgradeBaselines(ICollection<int> baselineIds)
      {
         if (baselineIds == null)
         {
            throw new ArgumentNullException("baselineIds");
         }
         BaselineInfo[] baselineInfos = WebService.GetBaselineInfo(VumServiceContent.baselineManager,
                                                                   CollectionToArray(baselineIds));

         ICollection<HostUpgradeBaseline> hostUpgradeBaselines = ConvertToHostUpgradeBaselines(baselineInfos);

         return hostUpgradeBaselines;
      }

      /// <summary>
      /// Retrieves all the host upgrade baselines for the specified upgrade release.
      /// </summary>
      /// <param name="upgradeReleaseId">The ID of the upgrade release for which to retrieve host upgrade baselines.</param>
      public ICollection<HostUpgradeBaseline> GetBaselinesForUpgradeRelease(string upgradeReleaseId)
      {
         ICollection<HostUpgradeBaseline> allHostUpgradeBaselines = GetHostUpgradeBaselines();

         var baselinesForUpgradeRelease = new List<HostUpgradeBaseline>();

         foreach (HostUpgradeBaselineImpl baseline in allHostUpgradeBaselines)
         {
            if (((UpgradeReleaseImpl)baseline.UpgradeRelease).Id == upgradeReleaseId)
            {
               baselinesForUpgradeRelease.Add(baseline);
            }
         }

         return baselinesForUpgradeRelease;
      }

      /// <summary>
      /// Retrieves the host upgrade baselines from the server and populates the UpgradeRelease and UpgradeRelease.ProductInfo properties.
      /// </summary>
      private ICollection<HostUpgradeBaseline> ConvertToHostUpgradeBaselines(IEnumerable<BaselineInfo> baselineInfo)
      {
         ICollection<HostUpgradeBaseline> hostUpgradeBaselines = new List<HostUpgradeBaseline>();

         List<HostUpgradeBaselineInfo> hostUpgradeBaselineInfos = new List<HostUpgradeBaselineInfo>();
         foreach (BaselineInfo binfo in baselineInfo)
         {
            var hubInfo = binfo as HostUpgradeBaselineInfo;
            if (hubInfo != null)
            {
               hostUpgradeBaselineInfos.Add(hubInfo);
            }
         }

         // Releases are fetched only when at least one host upgrade baseline is present, which
         // avoids two property retrievals otherwise.
         if (hostUpgradeBaselineInfos.Count > 0)
         {
            IDictionary<string, UpgradeRelease> upgradeReleases = GetAllUpgradeReleases();
            foreach (HostUpgradeBaselineInfo hubInfo in hostUpgradeBaselineInfos)
            {
               // Throws KeyNotFoundException when a host upgrade baseline names a release key that
               // GetAllUpgradeReleases did not return.
               var release = upgradeReleases[((HostUpgradeBaselineSpec)hubInfo.spec).upgradeReleaseKey];
               var hostUpgradeBaseline = BaselineInfoConverter.ToHostUpgradeBaseline(hubInfo, _vumClient, release);

               hostUpgradeBaselines.Add(hostUpgradeBaseline);
            }
         }

         return hostUpgradeBaselines;
      }

      #endregion

      #region Virtual Appliance Upgrade Baselines

      /// <summary>
      /// Retrieves all virtual appliance upgrade baselines.
      /// </summary>
      public ICollection<VAUpgradeBaseline> GetVAUpgradeBaselines()
      {
         ICollection<BaselineInfo> baselineInfos =
            RetrieveDataByPropertyPaths<BaselineInfo>(VumServiceContent.baselineManager,
                                                      BASELINE_MANAGER_BASELINE_PROPERTY);

         ICollection<VAUpgradeBaseline> vaUpgradeBaselines = ConvertToVAUpgradeBaselines(baselineInfos);

         return vaUpgradeBaselines;
      }

      /// <summary>
      /// Retrieves the VA upgrade baselines with the specified IDs.
      /// </summary>
      /// <param name="baselineIds">The IDs of the VA upgrade baselines to retrieve.</param>
      public ICollection<VAUpgradeBaseline> GetVAUpgradeBaselines(ICollection<int> baselineIds)
      {
         if (baselineIds == null)
         {
            throw new ArgumentNullException("baselineIds");
         }

         BaselineInfo[] baselineInfos = WebService.GetBaselineInfo(VumServiceContent.baselineManager,
                                                                   CollectionToArray(baselineIds));

         ICollection<VAUpgradeBaseline> vaUpgradeBaselines = ConvertToVAUpgradeBaselines(baselineInfos);

         return vaUpgradeBaselines;
      }

      /// <summary>
      /// Update a virtual appliance upgrade baseline through the initialized WebService member.
      /// Only one baseline is updated per call
      /// </summary>
      /// <param name="baselineId">Identifier of the baseline to be updated</param>
      /// <param name="name">New baseline name</param>
      /// <param name="description">New baseline description</param>
      /// <param name="vaUpgradeRules">New virtual appliance upgrade rules</param>
      public void UpdateVAUpgradeBaseline(int baselineId, string name, string description,
                                          VAUpgradeRule[] vaUpgradeRules)
      {
         // The server is contacted only when at least one field is to be changed. A null or empty
         // name together with a null or empty description and null rules makes the call do
         // nothing.
         if (!string.IsNullOrEmpty(name) || !string.IsNullOrEmpty(description) || vaUpgradeRules != null)
         {
            BaselineInfo[] bData = WebService.GetBaselineInfo(VumServiceContent.baselineManager,
                                                              CollectionToArray((new[] { baselineId })));
            // The baseline is fetched by ID first so that fields not given here keep their current
            // values when the whole info is written back.
            if (bData == null || bData.Length != 1)
            {
               throw new VimException("VumService_UpdateBaseline_BaselineByIdNotFound",
                                      ErrorCategory.InvalidInput,
                                      StringResources.VumService_UpdateBaseline_BaselineByIdNotFound,
                                      VimExceptionSeverity.SystemError);
            }

            // The cast throws InvalidCastException if the ID refers to a baseline that is not a
            // virtual appliance upgrade baseline.
            VaUpgradeBaselineInfo updatedBaselineInfo = (VaUpgradeBaselineInfo)bData[0];

            // A null name or description leaves the stored value as it is. An empty string is
            // written through, but only when some other argument triggered the update.
            if (name != null)
            {
               updatedBaselineInfo.spec.name = name;
            }

            if (description != null)
            {
               updatedBaselineInfo.spec.description = description;
            }

            // A null or empty rules array keeps the existing selectors. A non-empty array replaces
            // all of them.
            if (vaUpgradeRules != null && vaUpgradeRules.Length > 0)
            {
               List<VaUpgradeBaselineSelector> updatedOsSelectors = new List<VaUpgradeBaselineSelector>();

               foreach (VAUpgradeRuleImpl vaUpgradeRule in vaUpgradeRules)
               {
                  VaUpgradeBaselineSelector selector = new VaUpgradeBaselineSelector();
                  selector.action = vaUpgradeRule.Action.ConvertEnumToString();
                  selector.productId = new VaProductId();
                  selector.productId.productRid = vaUpgradeRule.ProductID;
                  selector.productId.vendorUuid = vaUpgradeRule.VendorID;
                  selector.productName = vaUpgradeRule.Product;
                  selector.vendorName = vaUpgradeRule.Vendor;

                  // A version value is set only for the VersionConstraint action. Every other
                  // action leaves it unset.
                  if (vaUpgradeRule.Action == UpgradeAction.VersionConstraint)
                  {
                     selector.version = UpgradeAction.VersionConstraint.ConvertEnumToString();
                  }
                  updatedOsSelectors.Add(selector);
               }
               ((VaUpgradeBaselineSpec)updatedBaselineInfo.spec).selectors = updatedOsSelectors.ToArray();
            }
            WebService.SetBaselineInfo(VumServiceContent.baselineManager, updatedBaselineInfo);
         }
      }


      /// <summary>
      /// Retrieves the virtual appliance upgrade baselines with full information from the base baseline infos.
      /// </summary>
      private ICollection<VAUpgradeBaseline> ConvertToVAUpgradeBaselines(IEnumerable<BaselineInfo> baselineInfo)
      {
         ICollection<VAUpgradeBaseline> vaUpgradeBaselines = new List<VAUpgradeBaseline>();

         List<VaUpgradeBaselineInfo> vaUpgradeBaselineInfo = new List<VaUpgradeBaselineInfo>();
         foreach (BaselineInfo binfo in baselineInfo)
         {
            var vaubInfo = binfo as VaUpgradeBaselineInfo;
            if (vaubInfo != null)
            {
               vaUpgradeBaselineInfo.Add(vaubInfo);
            }
         }

         foreach (VaUpgradeBaselineInfo vaubInfo in vaUpgradeBaselineInfo)
         {
            var vaUpgradeBaseline = BaselineInfoConverter.ToVAUpgradeBaseline(vaubInfo, _vumClient);

            vaUpgradeBaselines.Add(vaUpgradeBaseline);
         }

         return vaUpgradeBaselines;
      }

      #endregion

      #region Patch Baselines

      /// <summary>
      /// Retrieves all patch baselines defined in the server.
      /// </summary>
      public ICollection<PatchBaseline> GetPatchBaselines()
      {
         ICollection<BaselineInfo> baselineInfos =
            RetrieveDataByPropertyPaths<BaselineInfo>(VumServiceContent.baselineManager,
                                                      BASELINE_MANAGER_BASELINE_PROPERTY);
         List<int> patchBaselineIds = new List<int>();

         foreach (BaselineInfo baselineInfo in baselineInfos)
         {
            // Only update baselines count as patch baselines here. Their full details are fetched
            // by ID afterwards.
            if (baselineInfo is UpdateBaselineInfo)
            {
               patchBaselineIds.Add(baselineInfo.key);
            }
         }
         ICollection<PatchBaseline> patchBaselines = GetPatchBaselines(patchBaselineIds);

         return patchBaselines;
      }


      /// <summary>
      /// Retrieves the patch baselines based on the IDs passed in.
      /// </summary>
      /// <param name="baselineIds">The numeric identifiers for the baselines.</param>
      public ICollection<PatchBaseline> GetPatchBaselines(ICollection<int> baselineIds)
      {
         if (baselineIds == null)
         {
            throw new ArgumentNullException("baselineIds");
         }

         Dictionary<int, UpdateBaselineInfo> detailedBaselines = GetDetailedPatchBaselineInfos(baselineIds);

         return GetPatchBaselines(detailedBaselines).Values;
      }

      /// <summary>
      /// Retrieves the patch baselines applicable for the inventory item passed in.
      /// </summary>
      /// <param name="entity">The inventory item for which to retrieve the baselines.</param>
      /// <param name="inherit">Whether to search baselines inherited from parent folders for this item.</param>
      /// <param name="recurse">Whether to search children for baselines applicable for them.</param>
      public ICollection<PatchBaseline> GetPatchBaselinesForEntity(InventoryItem entity, bool inherit, bool recurse)
      {
         ManagedObjectReference entityMoRef = entity.ToMoRef();
         var baselinesSearchSpec = new BaselineManagerBaselinesSearchSpec();
         baselinesSearchSpec.inheritFromParent = inherit;
         baselinesSearchSpec.inheritFromParentSpecified = true;
         baselinesSearchSpec.includeChild = recurse;
         baselinesSearchSpec.includeChildSpecified = true;
         baselinesSearchSpec.includeBaselineGroup = true;
         baselinesSearchSpec.includeBaselineGroupSpecified = true;

         BaselineManagerTargetBaselineGroup[] bmBaselineGroups =
            WebService.QueryBaselinesForEntity(VumServiceContent.baselineManager, entityMoRef, baselinesSearchSpec);
         var baseIds = new List<int>();

         foreach (BaselineManagerTargetBaselineGroup baselineGroup in bmBaselineGroups)
         {
            if (baselineGroup.baselineId != null)
            {
               foreach (int baseId in baselineGroup.baselineId)
               {
                  // Deduplicated for the same reason as in GetBaselineIdsForEntity, since a
                  // baseline can appear in several groups.
                  if (!baseIds.Contains(baseId))
                  {
                     baseIds.Add(baseId);
                  }
               }
            }
         }
         ICollection<PatchBaseline> baselines = new List<PatchBaseline>();
         // This skips the detail lookup when the entity has no baselines.
         if (baseIds.Count > 0)
         {
            baselines = GetPatchBaselines(baseIds);
         }
         return baselines;
      }

      /// <summary>
      /// Retrieves the patch baselines that contain the specified patch.
      /// </summary>
      public ICollection<PatchBaseline> GetBaselinesForPatch(int patchId)
      {
         // The server query takes an array, so the single patch ID is wrapped in one.
         int[] m_patchId = { patchId };
         BaselineManagerUpdateBaselinesGroup[] updatesGroup =
            WebService.QueryBaselinesForUpdate(VumServiceContent.baselineManager, m_patchId);
         var uniqueBaselineIds = new List<int>();
         for (int i = 0; i < updatesGroup.Length; i++)
         {
            foreach (int baseline in updatesGroup[i].baseline)
            {
               uniqueBaselineIds.Add(baseline);
            }
         }
         ICollection<PatchBaseline> baselines = GetPatchBaselines(uniqueBaselineIds);

         return baselines;
      }


      /// <summary>
      /// Retrieves the patch baselines with the specified IDs with full information about updates.
      /// </summary>
      public IDictionary<int, PatchBaseline> GetPatchBaselinesFromServer(ICollection<int> baselineIds,
                                                                         IDictionary<int, Patch> allPatches)
      {
         if (baselineIds == null)
         {
            throw new ArgumentNullException("baselineIds");
         }

         // An empty ID collection returns an empty dictionary without calling the server.
         if (baselineIds.Count == 0)
         {
            return new Dictionary<int, PatchBaseline>();
         }

         Dictionary<int, UpdateBaselineInfo> detailedBaselines = GetDetailedPatchBaselineInfos(baselineIds);
         IDictionary<int, PatchBaseline> resultBaselines = new Dictionary<int, PatchBaseline>();

         // If none of the IDs is an update baseline, the update query is skipped and an empty
         // dictionary is returned.
         if (detailedBaselines.Count > 0)
         {
            resultBaselines = GetPatchBaselinesFromServer(detailedBaselines, allPatches);
         }
         return resultBaselines;
      }

      /// <summary>
      /// Retrieves the patch baselines for the update baselines among the specified baseline infos.
      /// </summary>
      private ICollection<PatchBaseline> ConvertToPatchBaselines(ICollection<BaselineInfo> baselineInfos)
      {
         List<int> patchBaselineIds = new List<int>();

         foreach (BaselineInfo baselineInfo in baselineInfos)
         {
            if (baselineInfo is UpdateBaselineInfo)
            {
               patchBaselineIds.Add(baselineInfo.key);
            }
         }

         // Patch baselines are fetched again in detail by ID, because the infos passed in are not
         // used for the update query.
         if (patchBaselineIds.Count > 0)
         {
            Dictionary<int, UpdateBaselineInfo> detailedBaselines = GetDetailedPatchBaselineInfos(patchBaselineIds);
            return GetPatchBaselines(detailedBaselines).Values;
         }
         return new List<PatchBaseline>();
      }

      /// <summary>
      /// Retrieves the patch baselines with full information about updates.
      /// </summary>
      private IDictionary<int, PatchBaseline> GetPatchBaselines(Dictionary<int, UpdateBaselineInfo> patchBaselines)
      {
         IDictionary<int, PatchBaseline> patchBaselinesResult = new Dictionary<int, PatchBaseline>();
         // The server is queried only when there is at least one update baseline.
         if (patchBaselines.Count > 0)
         {
            BaselineManagerUpdateGroup[] updateGroups =
               WebService.QueryUpdates(VumServiceContent.baselineManager, CollectionToArray(patchBaselines.Keys));

            // This dictionary serves as a set of update IDs; the stored value 0 is never read.
            Dictionary<int, int> uniqueUpdateIds = new Dictionary<int, int>();

            foreach (BaselineManagerUpdateGroup updateGroup in updateGroups)
            {
               if (updateGroup.updateId != null)
               {
                  foreach (int updateId in updateGroup.updateId)
                  {
                     if (!uniqueUpdateIds.ContainsKey(updateId))
                     {
                        uniqueUpdateIds.Add(updateId, 0);
                     }
                  }
               }
            }

            // Excluded update IDs are added to the lookup set so that the converter can resolve
            // patches the baseline excludes as well as those it includes.
            foreach (UpdateBaselineInfo baselineInfo in patchBaselines.Values)
            {
               UpdateBaselineSpec spec = (UpdateBaselineSpec)baselineInfo.spec;
               if (spec.updates.excludedUpdateId != null)
               {
                  foreach (int updateId in spec.updates.excludedUpdateId)
                  {
                     if (!uniqueUpdateIds.ContainsKey(updateId))
                     {
                        uniqueUpdateIds.Add(updateId, 0);
                     }
                  }
               }
            }

            // One batched patch lookup covers every baseline, rather than one call per baseline.
            IDictionary<int, Patch> allPatches = _vumClient.PatchManager.GetPatches(uniqueUpdateIds.Keys);
            // The update groups already fetched are passed on, so the server is queried for
            // updates only once per call.
            patchBaselinesResult = GetPatchBaselinesFromServer(patchBaselines, allPatches, updateGroups);
         }
         return patchBaselinesResult;
      }


      /// <summary>
      /// Retrieves the full information about all update baselines from the baseline infos.
      /// </summary>
      private Dictionary<int, UpdateBaselineInfo> GetDetailedPatchBaselineInfos(ICollection<int> baselineIds)
      {
         Dictionary<int, UpdateBaselineInfo> detailedBaselines = new Dictionary<int, UpdateBaselineInfo>();

         // An empty ID collection yields an empty dictionary without a server call.
         if (baselineIds.Count > 0)
         {
            int[] baselineIdsArray = CollectionToArray(baselineIds);
            BaselineInfo[] baselineInfos = WebService.GetBaselineInfo(VumServiceContent.baselineManager,
                                                                      baselineIdsArray);
            foreach (BaselineInfo baselineInfo in baselineInfos)
            {
               // Infos that are not update baselines are skipped, so the result can hold fewer
               // entries than the IDs requested.
               var updBaselineInfo = baselineInfo as UpdateBaselineInfo;
               if (updBaselineInfo != null)
               {
                  detailedBaselines.Add(baselineInfo.key, updBaselineInfo);
               }
            }
         }
         return detailedBaselines;
      }

      /// <summary>
      /// Retrieves the update baselines with full information about updates.
      /// </summary>
      private IDictionary<int, PatchBaseline> GetPatchBaselinesFromServer(
         IDictionary<int, UpdateBaselineInfo> baselines, IDictionary<int, Patch> allPatches)
      {
         int[] baselineIds = CollectionToArray(baselines.Keys);

         BaselineManagerUpdateGroup[] updateGroups =
            WebService.QueryUpdates(VumServiceContent.baselineManager, baselineIds);

         IDictionary<int, PatchBaseline> baselineResult = GetPatchBaselinesFromServer(baselines, allPatches,
                                                                                      updateGroups);
         return baselineResult;
      }

      /// <summary>
      /// Retrieves the update baselines with full information about updates.
      /// </summary>
      private IDictionary<int, PatchBaseline> GetPatchBaselinesFromServer(
         IDictionary<int, UpdateBaselineInfo> baselines, IDictionary<int, Patch> allPatches,
         BaselineManagerUpdateGroup[] updateGroups)
      {
         var patchBaselines = new Dictionary<int, PatchBaseline>();
         foreach (var updateGroup in updateGroups)
         {
            int[] updateIds = null;
            if (updateGroup.updateId != null)
            {
               updateIds = updateGroup.updateId;
            }

            // The indexer throws KeyNotFoundException if the server returns an update group for a
            // baseline ID that is not in the dictionary passed in.
            UpdateBaselineInfo baselineInfo = baselines[updateGroup.baselineId];
            PatchBaseline patchBaseline =
               BaselineInfoConverter.ToPatchBaseline(baselineInfo, _vumClient, updateIds, allPatches);
            patchBaselines.Add(patchBaseline.Id, patchBaseline);
         }

         // Baselines that got no update group from the server are still returned, built with null
         // update IDs, so every input key appears in the result exactly once.
         foreach (int id in baselines.Keys)
         {
            if (!patchBaselines.ContainsKey(id))
            {
               UpdateBaselineInfo baselineInfo = baselines[id];
               PatchBaseline patchBaseline = BaselineInfoConverter.ToPatchBaseline(baselineInfo, _vumClient, null,
                                                                                   allPatches);
               patchBaselines.Add(patchBaseline.Id, patchBaseline);
            }
         }
         return patchBaselines;
      }

      #endregion

      #region Upgrade Baselines

      /// <summary>
      /// Retrieves the VM upgrade baselines among the specified baseline infos.
      /// </summary>
      private ICollection<UpgradeBaseline> ConvertToVMUpgradeBaselines(IEnumerable<BaselineInfo> baselineInfo)
      {
         ICollection<UpgradeBaseline> upgradeBaselines = new List<UpgradeBaseline>();

         List<UpgradeBaselineInfo> upgradeBaselineInfos = new List<UpgradeBaselineInfo>();
         foreach (BaselineInfo binfo in baselineInfo)
         {
            var ubInfo = binfo as UpgradeBaselineInfo;

            if (ubInfo != null)
            {
               // The string type and target type from the server are converted to enums before
               // comparing.
               BaselineType baselineType = ubInfo.spec.attribute.type.ConvertStringToEnum<BaselineType>();
               PatchTargetType patchTargetType =
                  ubInfo.spec.attribute.targetType.ConvertStringToEnum<PatchTargetType>();

               // Only upgrade-type baselines that target VMs are kept. Other upgrade infos are
               // dropped.
               if (baselineType == BaselineType.Upgrade && patchTargetType == PatchTargetType.VM)
               {
                  upgradeBaselineInfos.Add(ubInfo);
               }
            }
         }

         foreach (UpgradeBaselineInfo ubInfo in upgradeBaselineInfos)
         {
            var upgradeBaseline = BaselineInfoConverter.ToUpgradeBaseline(ubInfo, "VMUpgradeBaseline", _vumClient);

            upgradeBaselines.Add(upgradeBaseline);
         }
         return upgradeBaselines;
      }

      #endregion

      #region Baseline Creation

      /// <summary>
      /// Updates a baseline
      /// </summary>
      /// <param name="baselineId">The ID of the baseline to be updated</param>
      /// <param name="updateData">New data for the baseline</param>
      public void UpdatePatchBaseline(int baselineId, PatchBaselineUpdateData updateData)
      {
         if (updateData == null)
         {
            throw new ArgumentNullException("updateData");
         }

         BaselineInfo[] bData = WebService.GetBaselineInfo(VumServiceContent.baselineManager,
                                                           CollectionToArray((new[] { baselineId })));
         // Exactly one baseline must come back for the single requested ID. Otherwise an
         // invalid-input error is raised.
         if (bData == null || bData.Length != 1)
         {
            throw new VimException("VumService_UpdateBaseline_BaselineByIdNotFound",
                                   ErrorCategory.InvalidInput,
                                   StringResources.VumService_UpdateBaseline_BaselineByIdNotFound,
                                   VimExceptionSeverity.SystemError);
         }

         // The cast throws InvalidCastException if the ID belongs to a baseline that is not a
         // patch baseline.
         var updatedBaselineInfo = (UpdateBaselineInfo)bData[0];

         // The converter merges updateData into the fetched info, and the result is written back
         // as a whole.
         BaselineInfo baselineInfo = BaselineInfoConverter.UpdatePatchBaselineInfo(updatedBaselineInfo, updateData);

         WebService.SetBaselineInfo(VumServiceContent.baselineManager, baselineInfo);
      }

      /// <summary>
      /// Creates a static patch baseline
      /// </summary>
      /// <param name="name">Name of the baseline to be created</param>
      /// <param name="description">Description of the baseline to be created</param>
      /// <param name="targetType">The target type of the baseline to be created</param>
      /// <param name="patches">A list of patches included in the baseline</param>
      /// <param name="isExtension">Specifies whether the baseline is an extension or a patch baseline</param>
      public PatchBaseline CreateStaticPatchBaseline(string name, string description, PatchTargetType targetType,
                                                     ICollection<Patch> patches, bool isExtension)
      {
         if (name == null)
         {
            throw new ArgumentNullException("name");
         }
         if (patches == null)
         {
            throw new ArgumentNullException("patches");
         }

         // Extension checking happens before anything is sent to the server, so an invalid patch
         // set creates no baseline.
         if (isExtension)
         {
            ValidateAllPatchesAreExtensions(patches);
         }

         var updates = new BaselineSoftwareUpdates();
         { //fill updates
            updates.updateId = ExtractIdsFromPatches(patches);
         }

         UpdateBaselineSpec spec = BuildNewBaselineSpec(name, description, targetType,
                                                        BaselineType.Patch, isExtension);

         spec.updates = updates;

         var patchBaseline = CreatePatchBaselineOnServer(spec);

         return patchBaseline;
      }

      /// <summary>
      /// Validates whether all patches included in the patch baseline are extensions.
      /// </summary>
      /// <param name="includedPatches">Included patches</param>
      protected void ValidateAllPatchesAreExtensions(ICollection<Patch> includedPatches)
      {
         bool allPatchesAreExtensions = true;
         // A null or empty patch collection fails validation the same way as a collection holding
         // a non-extension patch.
         if (includedPatches != null && includedPatches.Count > 0)
         {
            // validate the included patches
            foreach (Patch patch in includedPatches)
            {
               if (patch.BundleType != PatchBundleType.Extension)
               {
                  allPatchesAreExtensions = false;
                  break;
               }
            }
         }
         else
         {
            allPatchesAreExtensions = false;
         }
         if (!allPatchesAreExtensions)
         {
            throw new VimException("AllPatchesNotExtensions",
                                   ErrorCategory.InvalidInput,
                                   StringResources.Baseline_ExtensionBaseline_AllPatchesNotExtensions,
                                   VimExceptionSeverity.SystemError,null,null,null,
                                   _vumClient.VimClient.ConnectionId);
         }
      }

      /// <summary>
      /// Creates a dynamic patch baseline
      /// </summary>
      /// <param name="name">The name of the baseline to be created</param>
      /// <param name="description">The description of the baseline to be created</param>
      /// <param name="targetType">The target type of the baseline to be created</param>
      /// <param name="patchSpec">The specification for dynamically including patches in this baseline</param>
      /// <param name="includedUpdates">A list of static patches to be included in the baseline</param>
      /// <param name="excludedUpdates">A list of static patches to be excluded in the baseline</param>
      public PatchBaseline CreateDynamicPatchBaseline(string name, string description, PatchTargetType targetType,
                                                      PatchSearchSpec patchSpec, ICollection<Patch> includedUpdates,
                                                      ICollection<Patch> excludedUpdates)
      {
         if (name == null)
         {
            throw new ArgumentNullException("name");
         }
         if (patchSpec == null)
         {
            throw new ArgumentNullException("patchSpec");
         }

         var updates = new BaselineSoftwareUpdates();

         { //fill updates
            if (includedUpdates != null)
            {
               updates.updateId = ExtractIdsFromPatches(includedUpdates);
            }

            if (excludedUpdates != null)
            {
               updates.excludedUpdateId = ExtractIdsFromPatches(excludedUpdates);
            }

            // The dynamic query is always set. Static included and excluded IDs are optional
            // additions to it.
            updates.query = BaselineInfoConverter.BuildVcIntegritySearchSpec(patchSpec, targetType);
         }

         UpdateBaselineSpec spec = BuildNewBaselineSpec(name, description, targetType, BaselineType.Patch, false);

         spec.updates = updates;

         PatchBaseline patchBaseline = CreatePatchBaselineOnServer(spec);

         return patchBaseline;
      }

      /// <summary>
      /// Constructs the BaselineSpec structure for the patch baseline to be created.
      /// </summary>
      private static UpdateBaselineSpec BuildNewBaselineSpec(string name, string description,
                                                             PatchTargetType targetType, BaselineType baselineType,
                                                             bool isExtension)
      {
         var spec = new UpdateBaselineSpec();
         spec.name = name;
         spec.description = description;
         { //fill attribute
            spec.attribute = new IntegrityApi.BaselineAttribute();
            // An empty extra attribute array is sent rather than null.
            spec.attribute.extraAttribute = new string[] { };
            spec.attribute.targetType = BaselineInfoConverter.ConvertTargetTypeToString(targetType);
            // For an extension baseline the type and target component are fixed, and the
            // baselineType argument is ignored.
            if (isExtension)
            {
               spec.attribute.type = EXTENSION_BASELINETYPE;
               spec.attribute.targetComponent = TargetComponent.HostExtraSoftware.ToString();
            }
            else
            {
               spec.attribute.type = baselineType.ConvertEnumToString();
            }
         }

         return spec;
      }

      /// <summary>
      /// Creates the patch baseline on the server
      /// </summary>
      private PatchBaseline CreatePatchBaselineOnServer(BaselineSpec baselineSpec)
      {
         int baselineId = WebService.CreateBaseline(VumServiceContent.baselineManager, baselineSpec);

         // The created baseline is read back by its new ID so that the caller gets a fully
         // populated object, including patch details.
         ICollection<PatchBaseline> baselines = GetPatchBaselines(new[] { baselineId });
         if (baselines.Count != 1)
         {
            throw new VimException("CannotRetrieveCreatedBaseline",
                                   ErrorCategory.ServerSide,
                                   StringResources.CannotRetrieve_CreatedBaseline_Error,
                                   VimExceptionSeverity.SystemError);
         }
         // Copying to an array is how the single element of an ICollection is reached by index.
         // The count check above ensures exactly one element.
         PatchBaseline[] pb = new PatchBaseline[baselines.Count];
         baselines.CopyTo(pb, 0);
         return pb[0];
      }

      #endregion

      #region Baseline Attaching and Detaching       

      /// <summary>
      /// Removes the baselines from the inventory item.
      /// </summary>
      /// <param name="entity">The inventory item from which to remove the baselines.</param>
      /// <param name="baselineIds">The IDs of the baselines to be removed.</param>
      public void RemoveBaselineFromEntity(InventoryItem entity, ICollection<int> baselineIds)
      {
         ManagedObjectReference entityMoRef = entity.ToMoRef();

         int[] bIds = CollectionToArray(baselineIds);

         // All IDs are sent in a single call.
         WebService.RemoveBaselinesFromEntity(VumServiceContent.baselineManager, entityMoRef, bIds);
      }

      /// <summary>
      /// Assigns the specified baselines to an inventory item.
      /// </summary>
      /// <param name="entity">The inventory item to which the baselines should be assigned.</param>
      /// <param name="baselineIds">The IDs of the master baselines to be assigned to the inventory item.</param>
      public void AssignBaselineToEntity(InventoryItem entity, ICollection<int> baselineIds)
      {
         ManagedObjectReference entityMoRef = entity.ToMoRef();

         int[] bIds = CollectionToArray(baselineIds);

         // All IDs are sent in a single call.
         WebService.AssignBaselinesToEntity(VumServiceContent.baselineManager, entityMoRef, bIds);
      }

      #endregion

      #region Upgrade Release

      /// <summary>
      /// Retrieves all upgrade releases known by the upgrade manager.
      /// </summary>
      public IDictionary<string, UpgradeRelease> GetAllUpgradeReleases()
      {
         IDictionary<string, UpgradeRelease> upgradeReleases = new Dictionary<string, UpgradeRelease>();
         //get all Releases
         IList<UpgradeReleaseManagerUpgradeRelease> allReleases = GetUpgradeReleasesFromServer();

         //load the Upgrade Products that will be needed to load the Products into the release info
         IList<UpgradeProductManagerUpgradeProduct> allProducts = GetUpgradeProductsFromServer();

         foreach (UpgradeReleaseManagerUpgradeRelease release in allReleases)
         {
            UpgradeProductManagerUpgradeProduct product = null;

            // The first product whose release key matches is used. If none matches, the release is
            // converted with a null product.
            foreach (UpgradeProductManagerUpgradeProduct prod in allProducts)
            {
               if (prod.upgradeReleaseKey == release.key)
               {
                  product = prod;
                  break;
               }
            }

            UpgradeRelease upgradeRelease =
               UpgradeReleaseConverter.ToUpgradeRelease(_vumClient, release, product);
            // Add throws ArgumentException if the server lists two releases with the same key.
            upgradeReleases.Add(release.key, upgradeRelease);
         }

         return upgradeReleases;
      }

      /// <summary>
      /// Retrieves upgrade releases from the server.
      /// </summary>
      private IList<UpgradeReleaseManagerUpgradeRelease> GetUpgradeReleasesFromServer()
      {
         IList<UpgradeReleaseManagerUpgradeRelease> releaseInfoList =
            RetrieveDataByPropertyPaths<UpgradeReleaseManagerUpgradeRelease>(VumServiceContent.upgradeReleaseManager,
                                                                             AVAILABLE_RELEASES);
         return releaseInfoList;
      }

      /// <summary>
      /// Retrieves upgrade products from the server.
      /// </summary>
      private IList<UpgradeProductManagerUpgradeProduct> GetUpgradeProductsFromServer()
      {
         IList<UpgradeProductManagerUpgradeProduct> productInfoList =
            RetrieveDataByPropertyPaths<UpgradeProductManagerUpgradeProduct>(VumServiceContent.upgradeProductManager,
                                                                             AVAILABLE_PRODUCTS);
         return productInfoList;
      }

      #endregion
      /// <summary>
      /// Starts a tracked task that uploads the given host upgrade files to the server's file
      /// upload URL using the current user session.
      /// </summary>
      public TaskInterop NewHostUpgrade(ICollection<string> upgradePaths)
      {
         var worker = new UploadWorker(ConnectivityService.FileUploadUrl, _vumClient.ConnectivityService.CurrentUserSession);
         var filePaths = new List<string>();
         // The paths are copied into a new list before the callback is built, so the upload works
         // on the paths as they were when this method ran.
         filePaths.AddRange(upgradePaths);
         // The upload runs inside this callback, which FileUploadTask.Run invokes with the task it
         // creates, so progress is reported through that task.
         TaskCompletedCallback callback = (task, result) =>
         {
            worker.Upload((FileUploadTask)task, filePaths);
            return null;
         };
         return FileUploadTask.Run(_vumClient.VimClient, callback);
      }

      /// <summary>
      /// Passes the product keys to the server as an array and returns the upgrade release the
      /// server gives back.
      /// </summary>
      public UpgradeReleaseManagerUpgradeRelease CheckAndGetUpgradeRelease(List<string> productKeys)
      {
         return WebService.CheckAndGet(VumServiceContent.upgradeReleaseManager, productKeys.ToArray());
      }
   }
}
