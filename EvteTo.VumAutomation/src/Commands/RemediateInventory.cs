/*
 * Implements the Update-Entity cmdlet, which remediates a single inventory item against the given
 * baselines through the update manager client. GetMoListFromCmdletParameter wraps the Entity value
 * as the object list, and the base class hands it to DoWorkVum. DoWorkVum checks that the entity
 * allows scan and remediate, then calls ProcessByBaselines. That method validates the inputs,
 * narrows the baselines to those attached to the entity and the excluded patches to those matching
 * its target types, asks ShouldProcess, and calls Remediate with the two option objects that the
 * option parameters write into. Failures are reported as non-terminating errors, and returned
 * tasks are written to the pipeline only with RunAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1.Events;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VumAutomation.Client40.Converters;
using EvteTo.VumAutomation.Resources;
using EvteTo.VumAutomation.Types;
using EvteTo.VumAutomation.Types.ServiceInterfaces;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VumAutomation.Commands
{
   [Cmdlet(VerbsData.Update, "Entity", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   public class RemediateInventory : VumBaseCmdlet
   {

      /// <summary>
      /// Backing fields for the parameters; _entity and _baseline are read both by the validation
      /// checks and by the remediation call.
      /// </summary>
      private VIServer[] _server;
      private InventoryItem _entity;
      private Baseline[] _baseline;
      private Patch[] _excludePatch;
      /// <summary>
      /// The option parameters below read and write these two objects directly, and both are passed
      /// to Remediate unchanged; the cluster parameters are also stored in the host option object.
      /// </summary>
      private readonly GuestRemediationOption _guestRemediateOption = new GuestRemediationOption();
      private readonly HostRemediationOption _hostRemediateOption = new HostRemediationOption();
      private bool _runAsync;

      public RemediateInventory()
      {
         _opName = StringResources.RemediateInventory_OperationName;
         // The names listed are the value-typed option parameters; GuestSnapshotName and
         // GuestSnapshotDescription are not in the list.
         _parameterBackupHelper.SetPropertySkipList("GuestCreateSnapshot", "GuestKeepSnapshotHours", "GuestTakeMemoryDump", "HostRetryDelaySeconds", "HostNumberOfRetries",
                                                    "HostFailureAction", "HostDisableMediaDevices", "HostPreRemediationPowerAction",
                                                    "HostIgnoreThirdPartyDrivers", "HostEnablePXEbootHostPatching",
                                                    "ClusterDisableDistributedPowerManagement", "ClusterDisableHighAvailability",
                                                    "ClusterDisableFaultTolerance", "ClusterEnableParallelRemediation");
      }

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer))]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      [Parameter(Mandatory = true, ValueFromPipeline = true)]
      [ValidateNotNull]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(VirtualMachine), typeof(Template), typeof(VMHost), typeof(Cluster), typeof(Datacenter), typeof(Folder),
         typeof(VApp), Critical = true)]
      public InventoryItem Entity
      {
         get { return _entity; }
         set { _entity = value; }
      }

      [Parameter(Mandatory = true, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      public Baseline[] Baseline
      {
         get { return _baseline; }
         set { _baseline = value; }
      }

      [Parameter(ValueFromPipeline = true)]
      public Patch[] ExcludePatch
      {
         get { return _excludePatch; }
         set { _excludePatch = value; }
      }

      #region Guest Remediation Options

      [Parameter]
      public bool GuestCreateSnapshot
      {
         // The option property is nullable, so an unset option stays null in the object sent to
         // Remediate, while this getter reports it as false; reading the parameter can't tell
         // unset from an explicit false.
         get { return _guestRemediateOption.GuestCreateSnapshot ?? false; }
         set { _guestRemediateOption.GuestCreateSnapshot = value; }
      }

      [Parameter]
      public int GuestKeepSnapshotHours
      {
         // Unset reads back as 0 here, but the option object still holds null.
         get { return _guestRemediateOption.GuestKeepSnapshotHours ?? 0; }
         set { _guestRemediateOption.GuestKeepSnapshotHours = value; }
      }

      [Parameter]
      public bool GuestTakeMemoryDump
      {
         get { return _guestRemediateOption.GuestTakeMemoryDump ?? false; }
         set { _guestRemediateOption.GuestTakeMemoryDump = value; }
      }

      [Parameter]
      public string GuestSnapshotName
      {
         get { return _guestRemediateOption.GuestSnapshotName; }
         set { _guestRemediateOption.GuestSnapshotName = value; }
      }

      [Parameter]
      public string GuestSnapshotDescription
      {
         get { return _guestRemediateOption.GuestSnapshotDescription; }
         set { _guestRemediateOption.GuestSnapshotDescription = value; }
      }

      #endregion

      #region Host Remediation Options

      [Parameter]
      [ValidateRange(60, 360000)]       // Maximum delay = 100hours.
      public int HostRetryDelaySeconds
      {
         // ValidateRange runs only when a value is bound, so reading the property unset returns 0,
         // outside the allowed range, without error.
         get { return _hostRemediateOption.HostRetryDelaySeconds ?? 0; }
         set { _hostRemediateOption.HostRetryDelaySeconds = value; }
      }

      [Parameter]
      public int HostNumberOfRetries
      {
         get { return _hostRemediateOption.HostNumberOfRetries ?? 0; }
         set { _hostRemediateOption.HostNumberOfRetries = value; }
      }

      [Parameter]
      public HostRemediationFailureAction HostFailureAction
      {
         // GetValueOrDefault returns the enum's zero value when the option was never set.
         get { return _hostRemediateOption.HostFailureAction.GetValueOrDefault(); }
         set { _hostRemediateOption.HostFailureAction = value; }
      }

      [Parameter]
      public HostPreRemediationPowerAction HostPreRemediationPowerAction
      {
         get { return _hostRemediateOption.HostPreRemediationPowerAction.GetValueOrDefault(); }
         set { _hostRemediateOption.HostPreRemediationPowerAction = value; }
      }

      [Parameter]
      public bool HostDisableMediaDevices
      {
         get { return _hostRemediateOption.HostDisableMediaDevices ?? false; }
         set { _hostRemediateOption.HostDisableMediaDevices = value; }
      }

      [Parameter]
      public bool HostIgnoreThirdPartyDrivers
      {
         get { return _hostRemediateOption.HostIgnoreThirdPartyDrivers ?? false; }
         set { _hostRemediateOption.HostIgnoreThirdPartyDrivers = value; }
      }

      [Parameter]
      public bool HostEnablePXEbootHostPatching
      {
         get { return _hostRemediateOption.HostEnablePXEbootHostPatching ?? false; }
         set { _hostRemediateOption.HostEnablePXEbootHostPatching = value; }
      }

      #endregion

      #region Cluster Remediation Options

      [Parameter]
      public bool ClusterDisableDistributedPowerManagement
      {
         // The public parameter name is longer than the option field it sets.
         get { return _hostRemediateOption.ClusterDisableDPM ?? false; }
         set { _hostRemediateOption.ClusterDisableDPM = value; }
      }

      [Parameter]
      public bool ClusterDisableHighAvailability
      {
         get { return _hostRemediateOption.ClusterDisableHAC ?? false; }
         set { _hostRemediateOption.ClusterDisableHAC = value; }
      }

      [Parameter]
      public bool ClusterDisableFaultTolerance
      {
         get { return _hostRemediateOption.ClusterDisableFT ?? false; }
         set { _hostRemediateOption.ClusterDisableFT = value; }
      }

      [Parameter]
      public bool ClusterEnableParallelRemediation
      {
         get { return _hostRemediateOption.ClusterEnableParallelRemediation ?? false; }
         set { _hostRemediateOption.ClusterEnableParallelRemediation = value; }
      }

      #endregion

      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }

      protected override bool ShouldRunAsync
      {
         // Mirrors RunAsync; DoWrite uses it to decide whether returned tasks reach the pipeline.
         get { return _runAsync; }
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return new Type[] {}; }
      }

      public override List<VIConnection> ConnectionListFromParameter
      {
         // Connections come only from the Server parameter, which may be null when it isn't given.
         get { return GetConnectionListFromParameter(Server); }
      }

      /// <summary>
      /// Only the first object in moList is used, matching the single-item list built by
      /// GetMoListFromCmdletParameter; a null or empty list returns null tasks.
      /// </summary>
      protected override List<TaskInterop> DoWorkVum(IVumClient client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         List<TaskInterop> tasks = null;
         if (moList != null && moList.Count > 0)
         {
            var entity = (InventoryItemInterop)moList[0];
            if (Util.IsScanAndRemediateEnabled(entity))
            {
               // Exceptions from ProcessByBaselines, including the validation throws raised
               // outside its own try block, end up here as non-terminating errors, so the pipeline
               // continues with the next input and tasks stays null.
               try
               {
                  tasks = ProcessByBaselines(client, entity);
               }
               catch (VimException vimException)
               {
                  MessageHelper.WriteNonTerminatingError(vimException);
               }
               catch (Exception ex)
               {
                  MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
               }
            }
            else
            {
               // The entity is skipped with a warning rather than an error.
               WriteWarning(string.Format(StringResources.RemediateInventory_NotAllowedOperation, entity.Name));
            }
         }

         return tasks;
      }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         // Entity is a single value, so the list always has exactly one element, converted to the
         // interop type that DoWorkVum casts back.
         var list = new List<InventoryItem> {_entity};
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(list);
         parameterName = "Entity";
         isServerParameterObnOnly = false;
      }

      #region Protected Methods

      protected override void DoWrite(object obj, string connectionId)
      {
         // In synchronous mode nothing is written from here.
         if (ShouldRunAsync)
         {
            WriteObject(obj);
         }
      }

      #endregion

      #region Private Methods

      /// <summary>
      /// Order matters only for which error is reported first; each check throws on failure and
      /// stops the remaining checks, and excluded patches are checked only when supplied.
      /// </summary>
      private void VerifyInputParametersForBaselines(InventoryItemInterop entity)
      {      
         VerifyEntityAndBaselinesAreFromTheSameServer(entity, _baseline);
         CheckForMultipleUpgradeBaselines();
         CheckBaselinesForDifferentTargetTypes();
         if (_excludePatch != null)
         {
            VerifyEntityAndPatchesAreFromTheSameServer(entity, _excludePatch);
         }
      }

      private void VerifyEntityAndBaselinesAreFromTheSameServer(InventoryItemInterop entity, IEnumerable<Baseline> baselines)
      {
         if (!AreParametersAndEntityAreFromTheSameServer(entity, baselines))
         {
            string message = string.Format(StringResources.RemediateInventory_BaselineAndEntityNotFromSameServer, entity.Name);
            ThrowInvalidArgumentVimException("BaselineAndEntityNotFromSameServer", message, "");
         }
      }

      private void VerifyEntityAndPatchesAreFromTheSameServer(InventoryItemInterop entity, IEnumerable<Patch> updates)
      {
         if (!AreParametersAndEntityAreFromTheSameServer(entity, updates))
         {
            string message = String.Format(StringResources.PatchAndEntityNotFromSameServer, entity.Name);
            ThrowInvalidArgumentVimException("PatchAndEntityNotFromSameServer", message, "");
         }
      }

      /// <summary>
      /// Entity and parameters must resolve to the same update manager client object; the !=
      /// comparison is reference equality on the interface. An empty parameter sequence returns
      /// true. Each parameter is cast through object to the interop type to reach its Client.
      /// </summary>
      private bool AreParametersAndEntityAreFromTheSameServer<T>(InventoryItemInterop entity, IEnumerable<T> parameters)
         where T : VIObjectCore
      {
         IVumClient entityVum = GetVUMClient(entity.Client);
         foreach (T parameter in parameters)
         {
            var parameterInterop = (EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop)(object)parameter;
            IVumClient parameterVum = GetVUMClient(parameterInterop.Client);

            if (parameterVum != entityVum)
            {
               return false;
            }
         }
         return true;
      }

      /// <summary>
      /// Requires _excludePatch to be non-null; the caller checks this first.
      /// </summary>
      private List<Patch> GetApplicableExcludedPatches(InventoryItem entity)
      {
         var applicableExcludedPatches = new List<Patch>();

         List<BaselineTargetType> entityTargetTypesForBaseline = Util.GetApplicableBaselineTargetTypes(entity);

         for (int i = 0; i < _excludePatch.Length; i++)
         {
            // The patch target type is converted through its string name into BaselineTargetType,
            // so the two enums must share member names for the conversion to succeed.
            var patchTargetType = EnumHelper.ConvertStringToEnum<BaselineTargetType>(_excludePatch[i].TargetType.ToString());
            // Patches whose target type doesn't apply to the entity are dropped silently and don't
            // appear in the confirmation message or the Remediate call.
            if (entityTargetTypesForBaseline.Contains(patchTargetType))
            {
               applicableExcludedPatches.Add(_excludePatch[i]);
            }
         }

         return applicableExcludedPatches;
      }

      /// <summary>
      /// Returns null when no requested baseline is attached, when the user declines ShouldProcess,
      /// or when remediation fails; only validation errors escape to the caller.
      /// </summary>
      private List<TaskInterop> ProcessByBaselines(IVumClient client, InventoryItemInterop entity)
      {
         VerifyInputParametersForBaselines(entity);

         List<TaskInterop> tasks = null;
         try
         {
            ICollection<Baseline> attachedBaselines = GetOnlyAttachedBaselinesFromList(client, _baseline);

            if (attachedBaselines.Count <= 0)
            {
               // The message lists every requested baseline, because none survived filtering.
               string baselinesNames = Util.MergeNames(_baseline, baseline => baseline.Name);

               string message = String.Format(StringResources.Remediate_NoApplicableBaselines, baselinesNames, entity.Name);

               var vimException = new VimException("StagePatch_NoAttachedBaselines", ErrorCategory.InvalidArgument, message);
               MessageHelper.WriteNonTerminatingError(vimException);
            }
            else
            {
               var applicableExcludedPatches = new List<Patch>();
               if (_excludePatch != null)
               {
                  applicableExcludedPatches = GetApplicableExcludedPatches(entity);
               }

               string baselinesNames = Util.MergeNames(attachedBaselines, baseline => baseline.Name);
               string excludedPatchesNames = Util.MergeNames(applicableExcludedPatches, patch => patch.Name);
               string actionMessage = string.Format(StringResources.RemediateByBaselines_ActionMessage, entity.Name, baselinesNames, excludedPatchesNames);
               // Confirmation lists only the attached baselines and applicable excluded patches,
               // which are exactly what is passed to Remediate; under -WhatIf, shouldProcess is
               // false and nothing runs.
               bool shouldProcess = ShouldProcess(actionMessage, actionMessage, StringResources.ActionCaption);
               var baselinesAsList = new List<Baseline>(attachedBaselines);

               if (shouldProcess)
               {
                  // The result is cast to a concrete List, so Remediate must return that type or
                  // the cast throws and is reported by the general catch below.
                  tasks = (List<TaskInterop>)client.UpdateManager.Remediate(entity, baselinesAsList, applicableExcludedPatches,
                                                                            _guestRemediateOption, _hostRemediateOption);
               }
            }
         }
         catch (VimException vimException)
         {
            MessageHelper.WriteNonTerminatingError(vimException);
         }
         catch (Exception ex)
         {
            // Non-VimException failures are wrapped into a VimException that names the entity and
            // the original message.
            string message = string.Format(StringResources.RemediteInventory_Failed, entity.Name, ex.Message);
            var vimException = new VimException("FailedToRemediateInventory", ErrorCategory.NotSpecified, message);
            MessageHelper.WriteNonTerminatingError(vimException);
         }
         return tasks;
      }

      /// <summary>
      /// Returns the server-side baseline objects, not the ones passed in, keeping only those that
      /// are requested, attached to Entity and suitable for its type, with one entry per Id.
      /// </summary>
      private ICollection<Baseline> GetOnlyAttachedBaselinesFromList(IVumClient client, IEnumerable<Baseline> baselineList)
      {
         IList<int> attachetBaselineIds = new List<int>();

         foreach (var baseline in baselineList)
         {
            // Duplicate input baselines collapse to one Id, so the same baseline given twice is
            // remediated once.
            if (!attachetBaselineIds.Contains(baseline.Id))
            {
               attachetBaselineIds.Add(baseline.Id);
            }
         }

         // Uses the Entity property rather than the interop entity passed to ProcessByBaselines.
         ICollection<Baseline> attachedBaselineObjects = client.BaselineManager.GetBaselinesForEntity(Entity, true, true);
         var uniqueAttachedBaselinesObjects = new Dictionary<int, Baseline>();

         foreach (var baselineObject in attachedBaselineObjects)
         {
            if (attachetBaselineIds.Contains(baselineObject.Id) &&
                !uniqueAttachedBaselinesObjects.ContainsKey(baselineObject.Id) &&
                IsBaselineTypeSuitableToEntity(Entity, baselineObject.TargetType))
            {
               uniqueAttachedBaselinesObjects.Add(baselineObject.Id, baselineObject);
            }
         }

         // Example: requested Ids 5, 5 and 7 give two unique Ids; if the server returns only 5,
         // the counts are 2 and 1, and baseline 7 gets a warning. A duplicated missing baseline is
         // warned about once per occurrence in the input.
         if (attachetBaselineIds.Count != uniqueAttachedBaselinesObjects.Count)
         {
            foreach (var baseline in baselineList)
            {
               if (!uniqueAttachedBaselinesObjects.ContainsKey(baseline.Id))
               {
                  string message = String.Format(StringResources.RemediateInventory_NonExistingOrNotAttachedBaseline, baseline.Name);
                  WriteWarning(message);
               }
            }
         }

         return uniqueAttachedBaselinesObjects.Values;
      }

      /// <summary>
      /// Allows at most one baseline of each of the four kinds counted; baselines matching none of
      /// them are not counted, and each element must be a BaselineImpl or the cast fails.
      /// </summary>
      private void CheckForMultipleUpgradeBaselines()
      {
         var countUpgradeHost = 0;
         var countUpgradeTools = 0;
         var countPatchHost = 0;
         var countPatchTools = 0;

         foreach (var b in _baseline)
         {
            var baseline = (BaselineImpl)b;

            // Branches are checked in order and the first match wins, so a host upgrade baseline
            // is counted as such regardless of its TargetComponent.
            if (baseline is HostUpgradeBaseline)
            {
               countUpgradeHost++;
            }
            else if (baseline.TargetComponent == TargetComponent.VmTools)
            {
               countUpgradeTools++;
            }
            else if (baseline.TargetComponent == TargetComponent.Host)
            {
               countPatchHost++;
            }
            else if (baseline is  VAUpgradeBaseline)
            {
               countPatchTools++;
            }

            // The check runs inside the loop, so it throws as soon as the second baseline of any
            // kind is seen; for example, two host upgrade baselines fail on the second one.
            if (countPatchTools > 1 || countPatchHost > 1 || countUpgradeTools > 1 || countUpgradeHost > 1)
            {
               ThrowDistributedInvalidArgumentVimException("MultipleUpgradeBaselinesError",
                                                           StringResources.RemediateInventory_MultipleUpgradeBaselinesError, null, "");
            }
         }
      }

      private void CheckBaselinesForDifferentTargetTypes()
      {
         // Throws on the first baseline whose target type is not applicable to Entity, so only one
         // error is reported even if several baselines don't fit.
         if (_baseline != null)
         {
            List<BaselineTargetType> applicableTargetTypes = Util.GetApplicableBaselineTargetTypes(this.Entity);

            foreach (var b in _baseline)
            {
               if (!applicableTargetTypes.Contains(b.TargetType))
               {
                  ThrowDistributedInvalidArgumentVimException("NotApplicableBaselinesError",
                                                              StringResources.RemediateInventory_NotApplicableBaselinesError, null, "");
               }
            }
         }
      }

      #endregion
   }
}
