/*
 * Implements the Copy-Patch cmdlet, which submits patch staging tasks for hosts, clusters,
 * datacenters and non-VM folders. GetMoListFromCmdletParameter flattens the Entity, Baseline and
 * ExcludePatch values into one object list. DoWorkVum receives such a list with a client, sorts it
 * back into the three kinds and picks a staging path. With baselines given, each entity is staged
 * only against the ones attached to it that target patches; without them, every attached patch
 * baseline of the entity is used. Supplied patches are narrowed to host patches of the chosen
 * baselines, each entity gets its own Stage task, and tasks are written out only when RunAsync is
 * set.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VumAutomation.Types;
using EvteTo.VumAutomation.Types.Impl.V1;
using EvteTo.VumAutomation.Types.ServiceInterfaces;
using EvteTo.VumAutomation.Resources;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VumAutomation.Commands
{
    /// <summary>
    /// This cmdlet is responsible for staging an array of EvteTo vSphere(R)
    /// Update Manager Patch objects to an array EvteTo.VimAutomation.ViCore.Types.V1.Inventory.InventoryItem objects.
    /// </summary>
    /// <example>
    /// Example 1. Stage patches from PatchBaseline1 to Host1.
    /// <code>PS> Copy-Patch -Entity $Host1 -Baseline $PatchBaseline1</code>
    /// <para>Tasks are going to be submitted for staging the patches defined in PatchBaseline1 to Host1.</para>
    /// </example>
    [Cmdlet(VerbsCommon.Copy, "Patch", SupportsShouldProcess = true)]
    public class StagePatch : VumBaseCmdlet
    {
        #region Backing Fields

        /// <summary>
        /// Backing stores for the bound parameters. GetMoListFromCmdletParameter reads _entity,
        /// _baseline and _excludePatch directly, and ShouldRunAsync reads _runAsync.
        /// </summary>
        private VIServer[] _server;
        private InventoryItem[] _entity;
        private PatchBaseline[] _baseline;
        private Patch[] _excludePatch;
        private bool _runAsync;

        #endregion

        #region Properties

        [Parameter]
        [ObnArgumentTransformation(typeof(VIServer))]
        public VIServer[] Server
        {
            get { return _server; }
            set { _server = value; }
        }
        
        #region Entity

        /// <summary>
        /// Accepts pipeline input and must not be null. Folders also pass GetValidEntities, so long
        /// as they do not hold VMs; any other inventory type is dropped there with a warning.
        /// </summary>
        [Parameter(ValueFromPipeline = true, Mandatory = true, Position = 0)]
        [ValidateNotNull()]
        [ObnArgumentTransformation(new Type[] {typeof (VMHost), typeof (Cluster), typeof (Datacenter)}, Critical = true)]
        [ViParameter(Mandatory = true)]
        public InventoryItem[] Entity
        {
            get { return _entity; }
            set { _entity = value; }
        }

        #endregion

        /// <summary>
        /// Optional. When no baseline reaches DoWorkVum, each entity falls back to all patch
        /// baselines attached to it.
        /// </summary>
        [Parameter(ValueFromPipeline = true)]
        public PatchBaseline[] Baseline
        {
            get { return _baseline; }
            set { _baseline = value; }
        }

        /// <summary>
        /// These patches are not staged on their own. GetValidPatches keeps only host patches that
        /// belong to the baselines being staged, and their Ids become the third argument of Stage.
        /// </summary>
        [Parameter(ValueFromPipeline = true)]
        public Patch[] ExcludePatch
        {
            get { return _excludePatch; }
            set { _excludePatch = value; }
        }

        [Parameter]
        public SwitchParameter RunAsync
        {
            get { return _runAsync; }
            set { _runAsync = value; }
        }

        #endregion

        public StagePatch()
        {
            // Stores the localized operation name in the inherited _opName field when the cmdlet
            // is constructed.
            _opName = StringResources.StagePatch_OperationName;
        }

        #region Cmdlet Members Overrides

        /// <summary>
        /// Tells whether the cmdlet returns control immediately after DoWorkVum returns,
        /// in which case the DoWrite() method outputs the tasks right away.
        /// </summary>
        protected override bool ShouldRunAsync
        {
            get { return _runAsync; }
        }

        /// <summary>
        /// The cmdlet reports no affected object types, so that no change of the
        /// session state's context is attempted.
        /// </summary>
        protected override Type[] AffectedObjectTypes
        {
            get { return new Type[]{}; }
        }

        public override List<VIConnection> ConnectionListFromParameter
        {
            // Connections are resolved from the Server parameter only; the objects in Entity and
            // the other parameters do not add connections here.
            get { return GetConnectionListFromParameter(Server); }
        }

        /// <summary>
        /// Entry point for one client and its slice of objects. It splits the objects by kind and
        /// dispatches to StageByBaselineAndEntity, StageByEntity, or a warning path; the returned
        /// tasks are what DoWrite may output.
        /// </summary>
        protected override List<TaskInterop> DoWorkVum(IVumClient client, List<VIObjectCoreInterop> moList)
        {
            List<TaskInterop> stageTasks = null;
            var inventoryItems = new List<InventoryItem>();
            var baselines = new List<PatchBaseline>();
            var additionalPatches = new List<Patch>();
            if ((moList != null) && moList.Count > 0)
            {
                ExtractEntityAndBaselineAndPatch(moList, out inventoryItems, out baselines, out additionalPatches);

                // Baselines take precedence: if any came through, only those are considered, even
                // where other baselines are attached to the entity.
                if (inventoryItems.Count > 0 && baselines.Count > 0)
                {
                    stageTasks = StageByBaselineAndEntity(client, inventoryItems, baselines, additionalPatches);
                }
                else if (inventoryItems.Count > 0)
                {
                    stageTasks = StageByEntity(client, inventoryItems, additionalPatches);
                }

                else if (inventoryItems.Count == 0 && baselines.Count > 0)
                {
                    // Baselines without any entity in the same list cannot be staged, so each one
                    // only produces a warning naming it.
                    foreach (var baseline in baselines)
                    {
                        WriteWarning(string.Format(StringResources.StagePatch_BaselineAndEntityNotFromSameServer_Error, baseline.Name));
                    }
                }
            }

            // Null when moList is empty, when it holds neither entities nor baselines, or when it
            // holds only baselines.
            return stageTasks;
        }

        /// <summary>
        /// Packs the three object parameters into one list, in Entity, Baseline, ExcludePatch
        /// order, and reports which of them were used. The Server parameter does not count as
        /// OBN-only.
        /// </summary>
        protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
                                                             out string parameterName,
                                                             out bool isServerParameterObnOnly)
        {
            var result = new List<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>();
            parameterName = "";
            if (_entity != null)
            {
                // The names are comma-joined as they are found; with all three set, parameterName
                // becomes "Entity,Baseline,ExcludePatch".
                parameterName += "Entity";
                result.AddRange(MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_entity));
            }
            if (_baseline != null)
            {
                parameterName += ",Baseline";
                result.AddRange(MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_baseline));
            }
            if (_excludePatch != null)
            {
                parameterName += ",ExcludePatch";
                result.AddRange(MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_excludePatch));
            }
            moList = result.ToArray();
            isServerParameterObnOnly = false;
        }

        protected override void DoWrite(object obj, string connectionId)
        {
            // Tasks are emitted only in async mode; otherwise this method writes nothing.
            if (ShouldRunAsync) WriteObject(obj);
        }

        #endregion
        /// <summary>
        /// Sorts the mixed list by runtime type into entities, baselines and patches. The out lists
        /// are always created, so callers get empty lists rather than null when moList is null.
        /// </summary>
        private static void ExtractEntityAndBaselineAndPatch(IEnumerable<VIObjectCoreInterop> moList, out List<InventoryItem> entities, out List<PatchBaseline> baselines, out List<Patch> patches)
        {
            entities = new List<InventoryItem>();
            baselines = new List<PatchBaseline>();
            patches = new List<Patch>();

            if (moList == null) return;
            foreach (var moObj in moList)
            {
                // The checks run in order, and each object lands in the first list whose type it
                // matches.
                var entityObj = moObj as InventoryItem;
                if (entityObj != null)
                {
                    entities.Add(entityObj);
                    continue;
                }

                var baselineObj = moObj as PatchBaseline;
                if (baselineObj != null)
                {
                    baselines.Add(baselineObj);
                    continue;
                }

                // Objects that match none of the three types are silently dropped.
                var patchObj = moObj as Patch;
                if (patchObj != null)
                {
                    patches.Add(patchObj);
                }
            }
        }

        /// <summary>
        /// Stages each supported entity against the caller's baselines. A baseline is used only if
        /// the server reports it as attached to that entity and it targets patches. Entities with
        /// no such baseline get a non-terminating error, and the other entities carry on.
        /// </summary>
        private List<TaskInterop> StageByBaselineAndEntity(IVumClient client, IEnumerable<InventoryItem> entities, IEnumerable<PatchBaseline> baselines, ICollection<Patch> patches)
        {
            // Declared outside the loop and left empty unless patches were supplied, in which case
            // it is rebuilt for each entity's baseline set.
            var patchIdsToStage = new Dictionary<int, Patch>();
            var stageTasks = new List<TaskInterop>();
            var validEntities = GetValidEntities(entities);
            foreach (var entity in validEntities)
            {
                var baselineIdsToStage = new List<int>();
                var baselinesNames = "";
                var baselineIds = client.BaselineManager.GetBaselineIdsForEntity(entity, true, true);
                foreach (var baseline in baselines)
                {
                    if (baselineIds.Contains(baseline.Id) && baseline.TargetType == BaselineTargetType.Patch)
                    {
                        baselineIdsToStage.Add(baseline.Id);
                        // Each name is added with a ", " prefix; the combined string is shown only
                        // in the ShouldProcess prompt.
                        baselinesNames += ", " +baseline.Name;
                    }
                }

                if (baselineIdsToStage.Count == 0)
                {
                    var message = string.Format(StringResources.StagePatch_BaselinesNotAttached_Error, entity.Name);
                    var exception = new VimException("StagePatch_NoAttachedBaselines", ErrorCategory.InvalidArgument, message);
                    MessageHelper.WriteNonTerminatingError(exception);
                    continue;
                }

                var actionMessage = string.Format(StringResources.StagePatch_ActionMessage, entity.Name, baselinesNames);

                // Under -WhatIf or a declined confirmation, no patch lookup is done and no task is
                // created for this entity.
                if (ShouldProcess(actionMessage, actionMessage, StringResources.ActionCaption))
                {
                    if (patches != null && patches.Count > 0) patchIdsToStage = GetValidPatches(client, patches, baselineIdsToStage);

                    // One task per entity, so a failure on one entity's task does not merge with
                    // another's.
                    var stageTask = client.UpdateManager.Stage(new[] { entity }, baselineIdsToStage, patchIdsToStage.Keys);
                    stageTasks.Add(stageTask);
                }
            }

            return stageTasks;
        }

        /// <summary>
        /// Stages each supported entity against all patch baselines attached to it. Errors are
        /// handled per entity: a VimException is reported as is, and any other exception is wrapped
        /// with the entity name. In both cases the loop moves on to the next entity, so one failure
        /// does not stop the rest.
        /// </summary>
        private List<TaskInterop> StageByEntity(IVumClient client, IEnumerable<InventoryItem> entities, ICollection<Patch> patches)
        {
            var stageTasks = new List<TaskInterop>();
            var validEntities = GetValidEntities(entities);
            foreach (var entity in validEntities)
            {
                var baselineIdsToStage = new Dictionary<int, PatchBaseline>();
                var patchIdsToStage = new Dictionary<int, Patch>();
                try
                {
                    var baselines = client.BaselineManager.GetPatchBaselinesForEntity(entity, true, true);
                    // Non-patch baselines are filtered out here. A repeated baseline Id would make
                    // Dictionary.Add throw, and the generic catch below reports that for this
                    // entity.
                    baselineIdsToStage = GetValidBaselines(baselines);

                    if (baselineIdsToStage.Count == 0)
                    {
                        var message = string.Format(StringResources.StagePatch_BaselinesNotAttached_Error, entity.Name);
                        var exception = new VimException("StagePatch_NoAttachedBaselines", ErrorCategory.InvalidArgument, message);
                        MessageHelper.WriteNonTerminatingError(exception);
                        continue;
                    }
                    
                    // The names are joined through Util.MergeNames only for the confirmation
                    // message.
                    var baselineNames = Util.MergeNames(baselineIdsToStage.Values, baseline => baseline.Name);
                    var actionMessage = string.Format(StringResources.StagePatch_ActionMessage, entity.Name, baselineNames);

                    if (ShouldProcess(actionMessage, actionMessage, StringResources.ActionCaption))
                    {
                        // Patch validation uses the Ids of the baselines being staged, so an
                        // excluded patch outside them never reaches Stage.
                        if (patches != null && patches.Count > 0)  patchIdsToStage = GetValidPatches(client, patches, baselineIdsToStage.Keys);
                        
                        var stageTask = client.UpdateManager.Stage(new[] {entity}, baselineIdsToStage.Keys, patchIdsToStage.Keys);
                        stageTasks.Add(stageTask);
                    }
                }
                catch (VimException vimException)
                {
                    MessageHelper.WriteNonTerminatingError(vimException);
                    continue;
                }
                catch (Exception exception)
                {
                    // Any other failure is turned into a VimException carrying the entity name and
                    // the original message.
                    var message = string.Format(StringResources.StagePatch_Failed, entity.Name, exception.Message);
                    var vimException = new VimException("FailedToStagePatch", ErrorCategory.InvalidArgument, message);
                    MessageHelper.WriteNonTerminatingError(vimException);
                    continue;
                }
            }
            return stageTasks;
        }

        /// <summary>
        /// Keeps only baselines whose TargetType is Patch, keyed by Id. The keys are later passed
        /// to Stage and to GetValidPatches.
        /// </summary>
        private Dictionary<int, PatchBaseline> GetValidBaselines(ICollection<PatchBaseline> baselines)
        {
            var result = new Dictionary<int, PatchBaseline>();
            foreach (var baseline in baselines)
            {
                if (baseline.TargetType != BaselineTargetType.Patch) continue;
                
                result.Add(baseline.Id, baseline);
            }

            return result;
        }

        /// <summary>
        /// Fetches the patch Ids belonging to the given baselines in one call, then keeps the
        /// supplied patches that are host patches and appear in that set. For example, with server
        /// Ids {5, 7} and supplied host patches 5 and 9, only 5 is kept.
        /// </summary>
        private static Dictionary<int, Patch> GetValidPatches(IVumClient client, IEnumerable<Patch> patches, ICollection<int> baselineIds)
        {
            var validPatchIds = client.PatchManager.GetPatchIdsByBaselineId(baselineIds);
            var result = new Dictionary<int, Patch>();
            
            foreach (var patch in patches)
            {
                // Adding the same patch Id twice would throw from Dictionary.Add.
                if (patch.TargetType != PatchTargetType.HOST || !validPatchIds.Contains(patch.Id)) continue;
                result.Add(patch.Id, patch);
            }

            return result;
        }

        /// <summary>
        /// Returns the entities that this staging supports, in their original order, and warns
        /// about each one it drops.
        /// </summary>
        private List<InventoryItem> GetValidEntities(IEnumerable<InventoryItem> entities)
        {
            var result = new List<InventoryItem>();
            foreach (var entity in entities)
            {
                // && binds tighter than ||, so the IsChildTypeVm test applies only to folders;
                // hosts, datacenters and clusters pass unconditionally.
                if (entity is VMHost || entity is Datacenter || entity is Cluster || entity is Folder && !(entity as Folder).IsChildTypeVm)
                {
                    result.Add(entity);
                } else
                {
                    // A warning rather than an error, so unsupported entities do not mark the
                    // cmdlet as failed.
                    WriteWarning(string.Format(StringResources.StagePatch_NotSupportedForEntity_Error, entity.Name));
                }
            }
            return result;
        }
    }
}
