/*
 * Maps the service's compliance results for one inventory entity onto client compliance objects.
 * The list overload of ToPatchBaselineCompliance walks the service's update groups, finds each
 * group's baseline in baselinesById, and hands it to the single-baseline overload. That overload
 * takes the overall status from baselineIdsToStatus and resolves each list of update ids into
 * patches through GetSoftwareUpdates and allUpdates. ToBaselineCompliance uses the same status
 * lookup but attaches no patches, and the hardware and tools builders only copy their arguments.
 * No state is kept between calls; every method works only on the dictionaries and lists passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VmwType = EvteTo.VumAutomation.Types;
using VimType = EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VumAutomation.Client40.Converters
{
    /// <summary>
    /// Turns service compliance results into per-baseline compliance objects for one inventory
    /// entity.
    /// </summary>
    public static class ComplianceStatusConverter
    {
        /// <summary>
        /// Every patch list starts as an empty array, so callers never get null even when statuses
        /// is null or empty.
        /// </summary>
        public static VmwType.PatchBaselineCompliance ToPatchBaselineCompliance(VmwType.PatchBaseline baseline,
            IList<IntegrityApi.ComplianceStatusManagerUpdateCompliantStatus> statuses,
            IDictionary<int, VmwType.ComplianceStatus> baselineIdsToStatus,
            IDictionary<int, VmwType.Patch> allUpdates, VimType.Inventory.InventoryItem entity)
        {
            // Baseline and entity are stored as given; the only thing read from the baseline is
            // its Id, used for the status lookup below.
            VmwType.PatchBaselineCompliance patchBaselineCompliance = new VmwType.PatchBaselineCompliance();
            patchBaselineCompliance.Baseline = baseline;
            patchBaselineCompliance.Entity = entity;
            // The indexer throws KeyNotFoundException when baselineIdsToStatus has no entry for
            // the baseline's id.
            patchBaselineCompliance.Status = baselineIdsToStatus[baseline.Id];

            // Every list set here is also reassigned inside the loop, so these empty arrays remain
            // only when the loop does not run.
            patchBaselineCompliance.NotCompliantPatches = new VmwType.Patch[0];
            patchBaselineCompliance.CompliantPatches = new VmwType.Patch[0];
            patchBaselineCompliance.UnknownPatches = new VmwType.Patch[0];
            patchBaselineCompliance.NotApplicablePatches = new VmwType.Patch[0];
            patchBaselineCompliance.ConflictPatches = new VmwType.Patch[0];
            patchBaselineCompliance.IncompatibleHardwarePatches = new VmwType.Patch[0];
            patchBaselineCompliance.MissingPackagePatches = new VmwType.Patch[0];
            patchBaselineCompliance.NewModulePatches = new VmwType.Patch[0];
            patchBaselineCompliance.NotInstallablePatches = new VmwType.Patch[0];
            patchBaselineCompliance.ObsoletedByHostPatches = new VmwType.Patch[0];
            patchBaselineCompliance.StagedPatches = new VmwType.Patch[0];
            patchBaselineCompliance.UnsupportedUpgradePatches = new VmwType.Patch[0];
            patchBaselineCompliance.ConflictingNewModulePatches = new VmwType.Patch[0];
            patchBaselineCompliance.InstalledRecalledPatches = new VmwType.Patch[0];
            patchBaselineCompliance.NotApplicableRecalledPatches = new VmwType.Patch[0];
            patchBaselineCompliance.InstalledPrerequisiteRecalledPatches = new VmwType.Patch[0];
            patchBaselineCompliance.NotInstalledPrerequisiteRecalledPatches = new VmwType.Patch[0];
            patchBaselineCompliance.NotInstalledRecalledPatches = new VmwType.Patch[0];
            patchBaselineCompliance.NewModuleRecalledPatches = new VmwType.Patch[0];

            // Null statuses is checked here, but allUpdates is not, so a null allUpdates throws
            // inside GetSoftwareUpdates as soon as any service list is non-null.
            if (statuses != null)
            {
                // Each status overwrites every list rather than adding to it, so with more than
                // one status only the last one's values remain.
                foreach (IntegrityApi.ComplianceStatusManagerUpdateCompliantStatus status in statuses)
                {
                    // Service names map to different client names: missingUpdate fills
                    // NotCompliantPatches and installedUpdate fills CompliantPatches. Each list is
                    // resolved on its own, so an id listed under two service fields appears in
                    // both client lists.
                    patchBaselineCompliance.NotCompliantPatches = GetSoftwareUpdates(status.missingUpdate, allUpdates);
                    patchBaselineCompliance.CompliantPatches = GetSoftwareUpdates(status.installedUpdate, allUpdates);
                    patchBaselineCompliance.UnknownPatches = GetSoftwareUpdates(status.UnknownUpdate, allUpdates);
                    patchBaselineCompliance.NotApplicablePatches = GetSoftwareUpdates(status.notApplicableUpdate, allUpdates);
                    patchBaselineCompliance.ConflictPatches = GetSoftwareUpdates(status.conflict, allUpdates);
                    patchBaselineCompliance.IncompatibleHardwarePatches = GetSoftwareUpdates(status.incompatibleHardware, allUpdates);
                    patchBaselineCompliance.MissingPackagePatches = GetSoftwareUpdates(status.missingPackage, allUpdates);
                    patchBaselineCompliance.NewModulePatches = GetSoftwareUpdates(status.newModule, allUpdates);
                    patchBaselineCompliance.NotInstallablePatches = GetSoftwareUpdates(status.notInstallable, allUpdates);
                    patchBaselineCompliance.ObsoletedByHostPatches = GetSoftwareUpdates(status.obsoletedByHost, allUpdates);
                    patchBaselineCompliance.StagedPatches = GetSoftwareUpdates(status.stagedUpdate, allUpdates);
                    patchBaselineCompliance.UnsupportedUpgradePatches = GetSoftwareUpdates(status.unSupportedUpgrade, allUpdates);
                    patchBaselineCompliance.ConflictingNewModulePatches = GetSoftwareUpdates(status.conflictingNewModule, allUpdates);
                    patchBaselineCompliance.InstalledRecalledPatches = GetSoftwareUpdates(status.installedRecalled, allUpdates);
                    patchBaselineCompliance.NotApplicableRecalledPatches = GetSoftwareUpdates(status.notApplicableRecalled, allUpdates);
                    // Field names differ from the service's: prerequisiteRecalled fills
                    // NotInstalledPrerequisiteRecalledPatches and missingRecalled fills
                    // NotInstalledRecalledPatches.
                    patchBaselineCompliance.NotInstalledPrerequisiteRecalledPatches = GetSoftwareUpdates(status.prerequisiteRecalled, allUpdates);
                    patchBaselineCompliance.InstalledPrerequisiteRecalledPatches = GetSoftwareUpdates(status.prerequisiteRecalledInstalled, allUpdates);
                    patchBaselineCompliance.NotInstalledRecalledPatches = GetSoftwareUpdates(status.missingRecalled, allUpdates);
                    patchBaselineCompliance.NewModuleRecalledPatches = GetSoftwareUpdates(status.newModuleRecalled, allUpdates);
                }
            }
            // Status comes from baselineIdsToStatus and not from the patch lists, so the two are
            // not checked against each other here.
            return patchBaselineCompliance;
        }

        public static List<VmwType.BaselineCompliance> ToBaselineCompliance(ICollection<VmwType.Baseline> baselines,
            IDictionary<int, VmwType.ComplianceStatus> baselineIdsToStatus, VimType.Inventory.InventoryItem entity)
        {
            // Capacity is read from baselines.Count, so a null baselines collection throws
            // NullReferenceException before any status lookup.
            List<VmwType.BaselineCompliance> retVal = new List<VmwType.BaselineCompliance>(baselines.Count);

            // One result is added per baseline in enumeration order; a baseline that appears twice
            // gives two entries with the same status.
            foreach (VmwType.Baseline baseline in baselines)
            {
                VmwType.BaselineCompliance complianceElement = new VmwType.BaselineCompliance();
                complianceElement.Baseline = baseline;
                complianceElement.Entity = entity;
                // Throws KeyNotFoundException if any baseline has no status entry.
                complianceElement.Status = baselineIdsToStatus[baseline.Id];
                retVal.Add(complianceElement);
            }

            return retVal;
        }

        /// <summary>
        /// Builds one result per update group whose baseline id is in baselinesById; groups for
        /// unknown baselines are dropped, so the result can be shorter than baselineUpdateGroups.
        /// </summary>
        public static IList<VmwType.PatchBaselineCompliance> ToPatchBaselineCompliance(IDictionary<int, VmwType.PatchBaseline> baselinesById,
            IList<IntegrityApi.ComplianceStatusManagerBaselineUpdateStatus> baselineUpdateGroups,
            IDictionary<int, VmwType.ComplianceStatus> baselineIdsToStatus,
            IDictionary<int, VmwType.Patch> allUpdates, VimType.Inventory.InventoryItem entity)
        {
            // The capacity is only a size hint: for example, five groups of which two name known
            // baselines give two results, even if baselinesById holds ten.
            List<VmwType.PatchBaselineCompliance> retVal = new List<VmwType.PatchBaselineCompliance>(baselinesById.Count);

            foreach (IntegrityApi.ComplianceStatusManagerBaselineUpdateStatus baselineUpdateGroup in baselineUpdateGroups)
            {
                // This check guards only the baselinesById lookup; the inner call still indexes
                // baselineIdsToStatus and throws if that dictionary lacks the same id.
                if (baselinesById.ContainsKey(baselineUpdateGroup.baselineId))
                {
                    VmwType.PatchBaseline baseline = baselinesById[baselineUpdateGroup.baselineId];
                    // Each group's own updateStatus list is passed, so a result's patch lists come
                    // only from that group; two groups with the same baselineId give two results.
                    VmwType.PatchBaselineCompliance baselineCompliance = ToPatchBaselineCompliance(baseline,
                        baselineUpdateGroup.updateStatus, baselineIdsToStatus, allUpdates, entity);

                    retVal.Add(baselineCompliance);
                }
            }

            return retVal;
        }

        public static VmwType.VMHWUpgradeBaselineCompliance ToVMHWUpgradeBaselineCompliance(VmwType.UpgradeBaseline baseline,
            VmwType.ComplianceStatus baselineComplianceStatus, VimType.Inventory.InventoryItem entity, string vmHWVersion, string baselineHWVersion)
        {
            // Versions are copied as strings without parsing or comparing them; Status is whatever
            // the caller computed and is not derived from the versions.
            return new VmwType.VMHWUpgradeBaselineCompliance
            {
                Baseline = baseline,
                Entity = entity,
                Status = baselineComplianceStatus,
                CurrentHWVersion = vmHWVersion,
                RecommendedHWVersion = baselineHWVersion
            };
        }

        public static VmwType.VMToolsUpgradeBaselineCompliance ToVMToolsUpgradeBaselineCompliance(VmwType.UpgradeBaseline baseline,
            VmwType.ComplianceStatus baselineComplianceStatus, VimType.Inventory.InventoryItem entity, VmwType.VMToolsStatus vmToolsStatus)
        {
            // As with the hardware builder, nothing is looked up or checked; the tools status is
            // stored as given.
            return new VmwType.VMToolsUpgradeBaselineCompliance
            {
                Baseline = baseline,
                Entity = entity,
                Status = baselineComplianceStatus,
                VmToolsStatus = vmToolsStatus
            };
        }

        /// <summary>
        /// Null input gives an empty array; ids not found in allUpdates are skipped.
        /// </summary>
        private static VmwType.Patch[] GetSoftwareUpdates(IEnumerable<int> updateIDs, IDictionary<int, VmwType.Patch> allUpdates)
        {
            if (updateIDs == null)
                return new VmwType.Patch[0];

            List<VmwType.Patch> retVal = new List<VmwType.Patch>();
            foreach (int updateID in updateIDs)
            {
                // Result order follows updateIDs, and repeated ids repeat patches: ids {7, 7, 9}
                // with only 7 known give two entries of patch 7.
                if (allUpdates.ContainsKey(updateID))
                {
                    retVal.Add(allUpdates[updateID]);
                }
            }

            // A new array is returned on each call, so callers can change it without touching
            // allUpdates.
            return retVal.ToArray();
        }
    }
}
