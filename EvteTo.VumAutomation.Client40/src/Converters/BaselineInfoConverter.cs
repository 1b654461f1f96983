/*
 * Converts baseline records from the IntegrityApi types into VUMTypes baseline objects, and turns
 * patch baseline edits and search criteria back into IntegrityApi specs. Each To* method returns
 * null for null input. Otherwise it builds the matching Impl from the client, key and builtin
 * flag, fills the shared fields through SetCommonBaselineInfoData, and then adds the data specific
 * to that baseline type. Patch ids are resolved against a dictionary supplied by the caller. Enum
 * values travel as strings through EnumHelper, and UpdateCategory.Other maps to and from "Misc" in
 * both directions. Times become local time on read and UTC on write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VUMTypes = EvteTo.VumAutomation.Types;

namespace EvteTo.VumAutomation.Client40.Converters
{
    public static class BaselineInfoConverter
    {
        public const string EXTENSION_BASELINETYPE = "Extension";
        /// <summary>
        /// Wire string that stands for UpdateCategory.Other. GetPatchCategory and
        /// ConvertPatchCategoryToString both check for it, so Other survives a round trip.
        /// </summary>
        public const string UPDATE_CATEGORY_MISC = "Misc";

        /// <summary>
        /// Expects bi.spec to be an UpdateBaselineSpec, because the direct cast below throws
        /// InvalidCastException otherwise. The search query and the included and excluded lists are
        /// copied only for baselines that are not Dynamic. CurrentPatches is always assigned.
        /// </summary>
        public static VUMTypes.PatchBaselineImpl ToPatchBaseline(IntegrityApi.UpdateBaselineInfo bi,
            VUMTypes.ServiceInterfaces.IVumClient client, int[] currentPatchIds, IDictionary<int, VUMTypes.Patch> allPatches)
        {
            if (bi == null)
                return null;

            VUMTypes.PatchBaselineImpl baselineResult = new VUMTypes.PatchBaselineImpl(client, bi.key, bi.builtin);
            SetCommonBaselineInfoData(bi, baselineResult);

            // The match is exact and case-sensitive. Any other type string leaves IsExtension as
            // the constructor set it.
            if (bi.spec.attribute.type == EXTENSION_BASELINETYPE)
                baselineResult.IsExtension = true;
  
            // A null id array gives an empty array rather than null, so CurrentPatches is never
            // null once this method returns.
            if (currentPatchIds != null) 
            {
                List<VUMTypes.Patch> currentPatches = GetPatchesByIds(currentPatchIds, allPatches);
                baselineResult.CurrentPatches = currentPatches.ToArray();
            }
            else
                baselineResult.CurrentPatches = new VUMTypes.Patch[0];

            IntegrityApi.UpdateBaselineSpec spec = (IntegrityApi.UpdateBaselineSpec)bi.spec;

            List<VUMTypes.Patch> includedPatches = null;
            List<VUMTypes.Patch> excludedPatches = null;

            // Both lists are resolved here but assigned only inside the non-Dynamic branch below,
            // so a Dynamic baseline never exposes them.
            if (spec.updates.updateId != null)
                includedPatches = GetPatchesByIds(spec.updates.updateId, allPatches);
            if (spec.updates.excludedUpdateId != null)
                excludedPatches = GetPatchesByIds(spec.updates.excludedUpdateId, allPatches);

            // Both sides are lowercased, so a content type of "DYNAMIC" or "dynamic" skips this
            // block. This works the same as the case-insensitive parse in
            // SetCommonBaselineInfoData.
            if (bi.contentType.ToLower() != EnumHelper.ConvertEnumToString(VUMTypes.BaselineContentType.Dynamic).ToLower())
            {
                // Each date comes with a *Specified flag. When the flag is false, the result's
                // date property is left as it was.
                if (spec.updates.query.startTimeSpecified)
                    baselineResult.SearchPatchStartDate = spec.updates.query.startTime.ToLocalTime();
                if (spec.updates.query.endTimeSpecified)
                    baselineResult.SearchPatchEndDate = spec.updates.query.endTime.ToLocalTime();

                baselineResult.SearchPatchVendor = spec.updates.query.vendor;
                // The phrase is always reset to empty, because the query's phrase is never read.
                baselineResult.SearchPatchPhrase = String.Empty;
                baselineResult.SearchPatchProduct = spec.updates.query.product;

                if (includedPatches != null)
                    baselineResult.InclPatches = includedPatches.ToArray();
                if (excludedPatches != null)
                    baselineResult.ExclPatches = excludedPatches.ToArray();

                // Severity and category arrays are converted element by element in the same order,
                // and only when the server sent them.
                if (spec.updates.query.severity != null)
                    baselineResult.SearchPatchSeverity = GetPatchSeverity(spec.updates.query.severity);
                if (spec.updates.query.hostUpdateCategory != null)
                    baselineResult.SearchPatchCategory = GetPatchCategory(spec.updates.query.hostUpdateCategory);
            }
            return baselineResult;
        }

        /// <summary>
        /// The upgrade release comes from the caller and is not read from bi. Only the common
        /// fields come from the info object.
        /// </summary>
        public static VUMTypes.HostUpgradeBaselineImpl ToHostUpgradeBaseline(IntegrityApi.HostUpgradeBaselineInfo bi,
            VUMTypes.ServiceInterfaces.IVumClient client, VUMTypes.UpgradeRelease ugradeRelease)
        {
            if (bi  == null)
                return null;

            VUMTypes.HostUpgradeBaselineImpl baselineResult = new VUMTypes.HostUpgradeBaselineImpl(client, bi.key, bi.builtin);
            SetCommonBaselineInfoData(bi, baselineResult);

            baselineResult.UpgradeRelease = ugradeRelease;
            return baselineResult;
        }

        /// <summary>
        /// Builds one VAUpgradeRule per selector, in selector order. The spec is cast directly, so
        /// it must be a VaUpgradeBaselineSpec.
        /// </summary>
        public static VUMTypes.VAUpgradeBaselineImpl ToVAUpgradeBaseline(IntegrityApi.VaUpgradeBaselineInfo bi, VUMTypes.ServiceInterfaces.IVumClient client)
        {
            if (bi == null)
                return null;

            VUMTypes.VAUpgradeBaselineImpl baselineResult = new VUMTypes.VAUpgradeBaselineImpl(client, bi.key, bi.builtin);
            SetCommonBaselineInfoData(bi, baselineResult);

            IntegrityApi.VaUpgradeBaselineSpec spec = (IntegrityApi.VaUpgradeBaselineSpec)bi.spec;

            List<VUMTypes.VAUpgradeRule> vaUpgradeRule = new List<VUMTypes.VAUpgradeRule>();
            foreach (IntegrityApi.VaUpgradeBaselineSelector selector in spec.selectors)
            {
                VUMTypes.VAUpgradeRuleImpl  rule= VAUpgradeRuleConverter.ToVAUpgradeRule(client,
                    selector.productId.vendorUuid, selector.productId.productRid, selector.vendorName, selector.productName,
                    selector.version, selector.action);
                vaUpgradeRule.Add(rule);
            }

            baselineResult.VAUpgradeRule = vaUpgradeRule.ToArray();
            return baselineResult;
        }

        /// <summary>
        /// Because the spec is cast with "as", a spec of another type leaves UpgradeTo unset
        /// instead of throwing. distinguishedNameKey goes to the constructor next to the key.
        /// </summary>
        public static VUMTypes.UpgradeBaseline ToUpgradeBaseline(IntegrityApi.UpgradeBaselineInfo bi, string distinguishedNameKey, VUMTypes.ServiceInterfaces.IVumClient client)
        {
            if (bi == null)
                return null;

            VUMTypes.UpgradeBaselineImpl baselineResult = new VUMTypes.UpgradeBaselineImpl(client, bi.key, distinguishedNameKey, bi.builtin);
            SetCommonBaselineInfoData(bi, baselineResult);

            IntegrityApi.UpgradeBaselineSpec spec = bi.spec as IntegrityApi.UpgradeBaselineSpec;
            if (spec != null)
                baselineResult.UpgradeTo = spec.upgradeTo;

            return baselineResult;
        }

        /// <summary>
        /// Every string-to-enum step parses case-insensitively, and a null or empty string yields
        /// the enum's first value. BaselineType is Patch only for UpdateBaselineInfo. Any other
        /// subclass, including host and VA upgrade infos, becomes Upgrade.
        /// </summary>
        private static void SetCommonBaselineInfoData(IntegrityApi.BaselineInfo baselineInfo, VUMTypes.BaselineImpl baselineImpl)
        {
            baselineImpl.Name = baselineInfo.spec.name;
            baselineImpl.Description = baselineInfo.spec.description;

            VUMTypes.BaselineTargetType baselineTargetType = EnumHelper.ConvertStringToEnum<VUMTypes.BaselineTargetType>(baselineInfo.spec.attribute.targetType);
            baselineImpl.TargetType = baselineTargetType;
            baselineImpl.BaselineType = (baselineInfo is IntegrityApi.UpdateBaselineInfo ? VUMTypes.BaselineType.Patch : VUMTypes.BaselineType.Upgrade);
            VUMTypes.BaselineContentType baselineContentType = EnumHelper.ConvertStringToEnum<VUMTypes.BaselineContentType>(baselineInfo.contentType);
            baselineImpl.BaselineContentType = baselineContentType;
            VUMTypes.TargetComponent targetComponent = EnumHelper.ConvertStringToEnum<VUMTypes.TargetComponent>(baselineInfo.spec.attribute.targetComponent);
            baselineImpl.TargetComponent = targetComponent;

            // When the time is unspecified, LastUpdateTime is explicitly cleared to null, so a
            // reused Impl never keeps an older time.
            if (baselineInfo.lastUpdateTimeSpecified)
                baselineImpl.LastUpdateTime = baselineInfo.lastUpdateTime.ToLocalTime();
            else
                baselineImpl.LastUpdateTime = null;
        }
        
        /// <summary>
        /// Produces an array of the same length and order as the input. A null or empty entry
        /// becomes the first PatchSeverity value.
        /// </summary>
        private static VUMTypes.PatchSeverity[] GetPatchSeverity(string[] severities)
        {
            var retVal = new VUMTypes.PatchSeverity[severities.Length];

            for (int i = 0; i < severities.Length; i++)
            {
                var ps = EnumHelper.ConvertStringToEnum<VUMTypes.PatchSeverity>(severities[i]);
                retVal[i] = ps;
            }

            return retVal;
        }

        private static VUMTypes.UpdateCategory[] GetPatchCategory(string[] categories)
        {
            var retVal = new EvteTo.VumAutomation.Types.UpdateCategory[categories.Length];

            for (int i = 0; i < categories.Length; i++)
            {
                VUMTypes.UpdateCategory uc;

                // "Misc" is matched exactly, and only before the generic parse. Every other string
                // is parsed case-insensitively. For example, ["Misc", "misc"] gives Other for the
                // first entry, while the second goes to Enum.Parse.
                if (categories[i] == UPDATE_CATEGORY_MISC)
                    uc = VUMTypes.UpdateCategory.Other;
                else
                    uc = EnumHelper.ConvertStringToEnum<VUMTypes.UpdateCategory>(categories[i]);

                retVal[i] = uc;
            }

            return retVal;
        }

        /// <summary>
        /// Keeps the order of the ids and silently skips ids that are missing from the dictionary.
        /// Duplicate ids give duplicate entries. For example, ids [5, 9, 5] with only 5 known
        /// return [p5, p5].
        /// </summary>
        private static List<VUMTypes.Patch> GetPatchesByIds(IEnumerable<int> patchIds, IDictionary<int, VUMTypes.Patch> allPatches)
        {
            var retVal = new List<VUMTypes.Patch>();

            foreach (var id in patchIds)
            {
                if (allPatches.ContainsKey(id))
                {
                    retVal.Add(allPatches[id]);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Changes the spec inside baselineInfo in place and returns the same object. A null field
        /// in updateData means "leave unchanged". Name and description are trimmed.
        /// </summary>
        public static IntegrityApi.BaselineInfo UpdatePatchBaselineInfo(IntegrityApi.UpdateBaselineInfo baselineInfo, VUMTypes.PatchBaselineUpdateData updateData)
        {
            IntegrityApi.UpdateBaselineSpec spec = (IntegrityApi.UpdateBaselineSpec)baselineInfo.spec;
            
            if (updateData.Description != null)
                spec.description = updateData.Description.Trim();
            
            // The exclusion list is replaced outright. If no include list was supplied, newly
            // excluded ids are also removed from the existing includes, so no id ends up in both
            // lists. For example, includes [1, 2, 3] with excludes [2] give includes [1, 3].
            if (updateData.ExcludePatches != null)
            {
                int[] updateId = new int[updateData.ExcludePatches.Length];
                for (int i = 0; i < updateData.ExcludePatches.Length; i++)
                {
                    updateId[i] = updateData.ExcludePatches[i].Id;
                }
                spec.updates.excludedUpdateId = updateId;

                if ((updateData.IncludePatches == null) && (spec.updates.updateId != null))
                {
                    List<int> newIncUpdates = new List<int>(spec.updates.updateId);
    
                    foreach (int upId in spec.updates.updateId)
                    {
                        if (Array.IndexOf(spec.updates.excludedUpdateId, upId) > (-1))
                            newIncUpdates.Remove(upId);
                    }

                    // Reassigns only when something was removed, so an unchanged include array is
                    // kept as the same instance.
                    if (newIncUpdates.Count != spec.updates.updateId.Length)
                        spec.updates.updateId = newIncUpdates.ToArray();
                }
            }

            // This is the mirror of the block above: new includes remove matching ids from the old
            // excludes. When both lists are supplied, each is stored exactly as given with no
            // cross-filtering. For example, include [4] and exclude [4] keep 4 in both.
            if (updateData.IncludePatches != null)
            {
                int[] updateId = new int[updateData.IncludePatches.Length];
                for (int i = 0; i < updateData.IncludePatches.Length; i++)
                {
                    updateId[i] = updateData.IncludePatches[i].Id;
                }
                spec.updates.updateId = updateId;

                if ((updateData.ExcludePatches == null) && (spec.updates.excludedUpdateId != null))
                {
                    List<int> newExcUpdates = new List<int>(spec.updates.excludedUpdateId);
                    
                    foreach (int upId in spec.updates.excludedUpdateId)
                    {
                        if (Array.IndexOf(spec.updates.updateId, upId) > (-1))
                            newExcUpdates.Remove(upId);
                    }

                    if (newExcUpdates.Count != spec.updates.excludedUpdateId.Length)
                        spec.updates.excludedUpdateId = newExcUpdates.ToArray();
                }
            }

            // IsSearchPatchEndDateSet separates "untouched" from "cleared". Set with null turns
            // off endTimeSpecified and leaves the old endTime value in place but ignored.
            if (updateData.IsSearchPatchEndDateSet)
            {
                if (updateData.SearchPatchEndDate != null)
                {
                    // Stored as UTC, the reverse of the ToLocalTime applied when reading in
                    // ToPatchBaseline.
                    spec.updates.query.endTime = ((DateTime)updateData.SearchPatchEndDate).ToUniversalTime();
                    spec.updates.query.endTimeSpecified = true;
                }
                else
                    spec.updates.query.endTimeSpecified = false;
            }

            if (updateData.IsSearchPatchStartDateSet)
            {
                if (updateData.SearchPatchStartDate != null)
                {
                    spec.updates.query.startTime = ((DateTime)updateData.SearchPatchStartDate).ToUniversalTime();
                    spec.updates.query.startTimeSpecified = true;
                }
                else
                    spec.updates.query.startTimeSpecified = false;
            }

            if (updateData.Name != null)
                spec.name = updateData.Name.Trim();

            if (updateData.SearchPatchProducts != null)
                spec.updates.query.product = updateData.SearchPatchProducts;
            if (updateData.SearchPatchVendors != null)
                spec.updates.query.vendor = updateData.SearchPatchVendors;

            // Guarded, because ConvertEnumsToStringArray throws ArgumentNullException for a null
            // list.
            if (updateData.SearchPatchSeverities != null)
                spec.updates.query.severity = EnumHelper.ConvertEnumsToStringArray(updateData.SearchPatchSeverities);

            if (updateData.SearchPatchCategory != null)
                spec.updates.query.hostUpdateCategory = ConvertPatchCategoryToString(updateData.SearchPatchCategory);

            return baselineInfo;
        }

        /// <summary>
        /// Builds a new spec for the single given target type. Null criteria leave the matching
        /// fields at their defaults. Each date sets its Specified flag explicitly, and the search
        /// phrase is always empty.
        /// </summary>
        public static IntegrityApi.UpdateManagerSearchSpec BuildVcIntegritySearchSpec(
            VUMTypes.PatchSearchSpec updatesSpec, VUMTypes.PatchTargetType targetType)
        {
            IntegrityApi.UpdateManagerSearchSpec searchSpec = new IntegrityApi.UpdateManagerSearchSpec();
            searchSpec.targetType = new string[] { ConvertTargetTypeToString(targetType) };
   
            if (updatesSpec.SearchPatchEndDate != null)
            {
                searchSpec.endTime = ((DateTime)updatesSpec.SearchPatchEndDate).ToUniversalTime();
                searchSpec.endTimeSpecified = true;
            }
            else 
                searchSpec.endTimeSpecified = false;

            searchSpec.searchPhrases = string.Empty;

            if (updatesSpec.SearchPatchProducts != null)
                searchSpec.product = updatesSpec.SearchPatchProducts;

            if (updatesSpec.SearchPatchSeverity != null)
                searchSpec.severity = ConvertImpactLevelToString(updatesSpec.SearchPatchSeverity);

            if (updatesSpec.SearchPatchStartDate != null)
            {
                searchSpec.startTime = ((DateTime)updatesSpec.SearchPatchStartDate).ToUniversalTime();
                searchSpec.startTimeSpecified = true;
            }
            else 
                searchSpec.startTimeSpecified = false;

             if (updatesSpec.SearchPatchVendors != null)
                searchSpec.vendor = updatesSpec.SearchPatchVendors;

            if (updatesSpec.SearchPatchCategory != null)
                searchSpec.hostUpdateCategory = ConvertPatchCategoryToString(updatesSpec.SearchPatchCategory);

             return searchSpec;
        }

        public static string ConvertTargetTypeToString(VUMTypes.PatchTargetType targetType)
        {
            return EnumHelper.ConvertEnumToString(targetType);
        }

        public static string[] ConvertImpactLevelToString(IList<VUMTypes.PatchSeverity> impactLevels)
        {
            return EnumHelper.ConvertEnumsToStringArray(impactLevels);
        }

        /// <summary>
        /// The inverse of GetPatchCategory. Other becomes "Misc" and every other value becomes its
        /// enum name, in input order. For example, [Other] gives ["Misc"].
        /// </summary>
        public static string[] ConvertPatchCategoryToString(IList<VUMTypes.UpdateCategory> updateCategory)
        {
            List<string> retVal = new List<string>();

            foreach (VUMTypes.UpdateCategory uc in updateCategory)
            {
                if (uc == VUMTypes.UpdateCategory.Other)
                    retVal.Add(UPDATE_CATEGORY_MISC);
                else
                    retVal.Add(EnumHelper.ConvertEnumToString(uc));
            }

            return retVal.ToArray();
        }
    }
}
