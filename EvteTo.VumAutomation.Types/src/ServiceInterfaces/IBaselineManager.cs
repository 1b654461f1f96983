/*
 * Declares the baseline operations a service must provide: reading baselines of every kind by id
 * or by inventory entity, creating, updating and deleting patch baselines, attaching and detaching
 * baselines on entities, and reading upgrade releases. Baselines are addressed by integer id
 * throughout, while upgrade releases are keyed by string id. Several calls come in pairs, where
 * one returns whole objects and the other only ids or names.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VumAutomation.Types;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;

namespace EvteTo.VumAutomation.Types.ServiceInterfaces
{
   public interface IBaselineManager
   {
      ICollection<Baseline> GetBaselines();

      ICollection<Baseline> GetBaselines(ICollection<int> baselineIds);

      IDictionary<int, string> GetBaselineNamesAndIds();

      ICollection<Baseline> GetBaselinesForEntity(InventoryItem entity, bool inherit, bool recurse);

      ICollection<int> GetBaselineIdsForEntity(InventoryItem entity, bool inherit, bool recurse);

      void DeleteBaseline(ICollection<int> baselineIds);

      void RemoveBaselineFromEntity(InventoryItem entity, ICollection<int> baselineIds);

      void AssignBaselineToEntity(InventoryItem entity, ICollection<int> baselineIds);

      /// <summary>
      /// The result maps each baseline id to the inventory items it is assigned to.
      /// </summary>
      IDictionary<int, List<InventoryItem>> GetAssignedEntity(ICollection<int> baselineIds);

      ICollection<PatchBaseline> GetPatchBaselines();

      ICollection<PatchBaseline> GetPatchBaselines(ICollection<int> baselineIds);

      ICollection<PatchBaseline> GetPatchBaselinesForEntity(InventoryItem entity, bool inherit, bool recurse);

      ICollection<PatchBaseline> GetBaselinesForPatch(int patchId);

      void UpdatePatchBaseline(int baselineId, PatchBaselineUpdateData updateData);

      PatchBaseline CreateStaticPatchBaseline(string name, string description, PatchTargetType targetType, ICollection<Patch> patches, bool isExtension);

      PatchBaseline CreateDynamicPatchBaseline(string name, string description, PatchTargetType targetType, PatchSearchSpec patchSpec, ICollection<Patch> includedPatches, ICollection<Patch> excludedPatches);

      /// <summary>
      /// allPatches has the same id-keyed shape that IPatchManager.GetAllPatches returns, and the
      /// result is keyed by baseline id.
      /// </summary>
      IDictionary<int, PatchBaseline> GetPatchBaselinesFromServer(ICollection<int> baselineIds, IDictionary<int, Patch> allPatches);

      ICollection<HostUpgradeBaseline> GetHostUpgradeBaselines();

      ICollection<HostUpgradeBaseline> GetHostUpgradeBaselines(ICollection<int> baselineIds);

      /// <summary>
      /// upgradeReleaseId is a string, matching UpgradeRelease.Id and the keys of
      /// GetAllUpgradeReleases.
      /// </summary>
      ICollection<HostUpgradeBaseline> GetBaselinesForUpgradeRelease(string upgradeReleaseId);

      IDictionary<String, UpgradeRelease> GetAllUpgradeReleases();

      TaskInterop NewHostUpgrade(ICollection<String> upgradePaths);
   }
}
