/*
 * Exposes scan, compliance, stage and remediate operations on inventory items by turning them into
 * managed object references and calling the integrity web service through the inherited WebService
 * and VumServiceContent members. Scan and remediate build an option and spec object per call,
 * submit a server task, and wrap its returned reference with GetTaskByMoRef. Compliance reads
 * per-baseline status from a temporary status collector, filters it, sorts the matching baselines
 * by kind, and, when detailed output is asked for, runs extra per-kind queries before converting
 * everything to BaselineCompliance objects. Containers other than hosts are rejected by compliance
 * but accepted by remediation, which may split one request into separate host and VM tasks.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Task;
using EvteTo.VumAutomation.Client40.Converters;
using EvteTo.VumAutomation.Types;
using EvteTo.VumAutomation.Types.ServiceInterfaces;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VumAutomation.Client40
{
   /// <summary>
   /// Provides VUM-specific API.
   /// </summary>
   public class UpdateManager : VumService, IUpdateManager
   {
      #region Constructors

      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="client">VUM client.</param>
      public UpdateManager(VumClient client)
         : base(client)
      {
      }

      #endregion

      #region Public methods

      /// <summary>
      /// Checks the compliance status of the inventory items by using the specified filters. 
      /// The first filter checks whether the inventory item is non-compliant against
      /// a specific collection of baselines. The second filter is compliance status which is one of the following values:
      /// unknown, uristed, knownInCompliance, knownNotInCompliance, incompatibleHardware.
      /// </summary>
      /// <remarks>
      /// Detailed results provide additional information about:
      /// 1. Upgrade type - hardware version for host upgrade - ESX3.5->ESX4
      /// 2. Hardware and tools version for Virtual machine upgrade are provided
      /// 3. Information about existing conflicts and obsolete patches
      /// </remarks>
      /// <see cref="IUpdateManager"/>
      public ICollection<BaselineCompliance> GetComplianceStatus(InventoryItem entity,
                                                                 ref IDictionary<int, Patch> allPatches,
                                                                 ComplianceStatus? complianceStatus,
                                                                 Baseline[] baselines,
                                                                 bool isDetailed)
      {
         // A null entity is rejected before any conversion or service call is made.
         if (entity == null)
         {
            throw new System.ArgumentNullException("entity");
         }
         // Compliance is read for a single item only, so any container except a host is refused
         // with a severe invalid-argument error.
         if (IsVUMContainer(entity))
         {
            throw new VimException.VimException("GetComplianceStatus_InvalidArgument", VimException.ErrorCategory.InvalidArgument,
                                                Resources.StringResources.GetComplianceStatus_DoesNotAcceptContainers_Error,
                                                VimException.VimExceptionSeverity.SevereError, entity);
         }
         // Stays empty and is returned as is when no baseline passes the status and baseline
         // filters.
         List<BaselineCompliance> baselineCompliances = new List<BaselineCompliance>();
         var entityMoRef = VIObjectConverter.ToMoRef(entity);
         // Yields baseline id to status pairs already narrowed by the optional status filter and
         // the optional baseline list; its keys drive every step below.
         Dictionary<int, ComplianceStatus> baselineIdToComplianceStatus = GetComplianceStatusFilterByStatusAndBaseline(entityMoRef,
                                                                                                                        complianceStatus,
                                                                                                                        baselines);
         // With nothing matched, no baseline lookup or detail query is made and an empty list is
         // returned.
         if (baselineIdToComplianceStatus.Count > 0)
         {
            ICollection<Baseline> sourceBaselines = _vumClient.BaselineManager.GetBaselines(baselineIdToComplianceStatus.Keys);
            // The baselines are split into four lists by runtime type, and a null target type
            // means no target filter. Because `as T` also matches subclasses, the UpgradeBaseline
            // list below relies on the VM target filter to hold only VM upgrades.
            List<HostUpgradeBaseline> hostUpgradeBaselines = GetBaselineByTypeAndTargetType<HostUpgradeBaseline>(sourceBaselines, null);

            List<VAUpgradeBaseline> vaUpgradeBaselines = GetBaselineByTypeAndTargetType<VAUpgradeBaseline>(sourceBaselines, null);

            // All the remaining upgrade baselines are vm
            List<UpgradeBaseline> vmUpgradeBaselines = GetBaselineByTypeAndTargetType<UpgradeBaseline>(sourceBaselines, BaselineTargetType.VM);
            List<PatchBaseline> patchBaselines = GetBaselineByTypeAndTargetType<PatchBaseline>(sourceBaselines, null);
            // In detailed mode only baselines that land in one of the four lists are reported, in
            // the order VM upgrade, patch, VA upgrade, then host upgrade.
            if (isDetailed)
            {
               if (vmUpgradeBaselines.Count > 0)
               {
                  ICollection<BaselineCompliance> vmUpgBaselCompliances = GetVMUpgradeBaselineCompliance(entity, vmUpgradeBaselines, baselineIdToComplianceStatus);
                  baselineCompliances.AddRange(vmUpgBaselCompliances);
               }
               if (patchBaselines.Count > 0)
               {
                  // The full patch table is loaded only on first need and written back through the
                  // ref parameter, so a caller that passes the same variable to later calls skips
                  // this load.
                  if (allPatches == null)
                  {
                     allPatches = _vumClient.PatchManager.GetAllPatches();
                  }
                  ICollection<BaselineCompliance> patchBaselCompliances = GetPatchBaselineCompliance(entity, patchBaselines, baselineIdToComplianceStatus, allPatches);
                  baselineCompliances.AddRange(patchBaselCompliances);
               }
               // VA and host upgrade baselines need no extra queries and are converted together in
               // one pass.
               var componentAndHostUpgrades = new List<Baseline>();
               foreach (VAUpgradeBaseline vaUpgradeBaseline in vaUpgradeBaselines)
               {
                  componentAndHostUpgrades.Add(vaUpgradeBaseline);
               }
               foreach (HostUpgradeBaseline hostUpgradeBaseline in hostUpgradeBaselines)
               {
                  componentAndHostUpgrades.Add(hostUpgradeBaseline);
               }
               IList<BaselineCompliance> baselineComps = ComplianceStatusConverter.ToBaselineCompliance(componentAndHostUpgrades, baselineIdToComplianceStatus, entity);
               baselineCompliances.AddRange(baselineComps);
            }
            else
            {
               // In summary mode every fetched baseline is converted, whatever its type or target.
               baselineCompliances = ComplianceStatusConverter.ToBaselineCompliance(sourceBaselines, baselineIdToComplianceStatus, entity);
            }
         }
         // The result order follows the branch taken above; an empty list means no baseline
         // matched the filters.
         return baselineCompliances;
      }

      /// <summary>
      /// Initiates a scan by using the specified filters for hosts, VM and types of updates.
      /// </summary>
      /// <see cref="IUpdateManager"/>
      public ICollection<TaskInterop> Scan(InventoryItem entity, ICollection<UpdateType> updateTypes, bool scanVms, bool scanHosts)
      {
         // The given update types are passed through unchanged, so the caller fully controls which
         // scan types are requested.
         return DoScan(entity, updateTypes, scanVms, scanHosts);
      }

      /// <summary>
      /// Initiates a scan for updates by using the specified filters for hosts and VM.
      /// </summary>
      /// <see cref="IUpdateManager"/>
      public ICollection<TaskInterop> Scan(InventoryItem entity, bool scanVms, bool scanHosts)
      {
         // Derives the update types from the two flags, so only types relevant to the targets
         // being scanned are requested.
         List<UpdateType> allUpdateTypes = GetAllUpdateTypes(scanVms, scanHosts);
         return DoScan(entity, allUpdateTypes, scanVms, scanHosts);
      }

      /// <summary>
      /// Remediates the specified inventory item by using the specified filters for
      /// baselines, excluded patches, virtual machine remediation options and host remediation options.
      /// </summary>
      /// <see cref="IUpdateManager"/> 
      public ICollection<TaskInterop> Remediate(InventoryItem entity, IList<Baseline> baselines, IList<Patch> excludedPatches,
                                                GuestRemediationOption guestRemediateOption, HostRemediationOption hostRemediateOption)
      {
         // Holds one task, or for mixed containers up to two, in the order they were submitted.
         var taskMorefs = new List<TaskInterop>();
         if (IsVUMContainer(entity))
         {
            // Clusters and folders of compute resources get one host-targeted task with the full
            // baseline list.
            if (entity is Cluster || (entity is Folder && ((Folder) entity).IsChildTypeComputeResource))
            {
               //Sequential remediation of hosts in a Datacenter is not supported
               //Clusters and Folder of ComputeResources should be remediated sequentially and hence use host remediation spec
               TaskInterop remediateTask1 = RemediateEntity(entity, baselines, excludedPatches, guestRemediateOption, hostRemediateOption, false);
               taskMorefs.Add(remediateTask1);
            }
            else if (entity is Folder && ((Folder) entity).IsChildTypeVm)
            {
               //VM folders remediation -> use vm remediation spec
               TaskInterop remediateTask2 = RemediateEntity(entity, baselines, excludedPatches, guestRemediateOption, hostRemediateOption, true);
               taskMorefs.Add(remediateTask2);
            }
            else
            {
               //Arbitrary U-Set containers remediation e.g. Datacenter, RootFolder. 
               //Host baselines and VM baselines are remediated separately.
               IList<Baseline> hostBaselines = GetBaselinesByTargetTypes(baselines, BaselineTargetType.Host);
               // No host task is submitted when none of the baselines targets hosts.
               if (hostBaselines.Count > 0)
               {
                  TaskInterop remediateTask1 = RemediateEntity(entity, hostBaselines, excludedPatches, guestRemediateOption, hostRemediateOption, false);
                  taskMorefs.Add(remediateTask1);
               }
               // VM and VM template baselines share one VM-targeted task; baselines with any other
               // target type are left out in this branch.
               IList<Baseline> vmBaselines = GetBaselinesByTargetTypes(baselines, BaselineTargetType.VM, BaselineTargetType.vmTemplate);
               if (vmBaselines.Count > 0)
               {
                  TaskInterop remediateTask2 = RemediateEntity(entity, vmBaselines, excludedPatches, guestRemediateOption, hostRemediateOption, true);
                  taskMorefs.Add(remediateTask2);
               }
            }
         }
         else
         {
            // The entity is legacy host, vm or vmTemplate.
            // Anything other than a host is remediated as a vm target.
            bool targetVm = !(entity is VMHost);

            // A host gets host options and a VM or template gets the guest rollback option, all
            // with the full baseline list.
            TaskInterop remediateTask1 = RemediateEntity(entity, baselines, excludedPatches, guestRemediateOption, hostRemediateOption, targetVm);
            taskMorefs.Add(remediateTask1);
         }
         // The caller receives task wrappers only; the submitted tasks are not waited on here.
         return taskMorefs;
      }

      /// <summary>
      /// Keeps, in input order, each baseline whose target type is one of the given types; with no
      /// types given the result is empty.
      /// </summary>
      IList<Baseline> GetBaselinesByTargetTypes(IList<Baseline> baselines, params BaselineTargetType[] targetTypes)
      {
         IList<Baseline> baselineList = new List<Baseline>();
         foreach (var bl in baselines)
         {
            // Array.IndexOf returns -1 when the target type is absent, so any other value means
            // the type is listed.
            if ((System.Array.IndexOf(targetTypes, bl.TargetType)) > -1)//contains
            { baselineList.Add(bl); }
         }
         return baselineList;
      }

      /// <summary>
      /// Initiates stage operation by using the specified inventory items to be staged, baselines and patches.
      /// </summary>
      /// <see cref="IUpdateManager"/>
      public TaskInterop Stage(ICollection<InventoryItem> entities, ICollection<int> baselines, ICollection<int> patches)
      {
         // Copies the id collections into arrays because the service spec takes int arrays.
         var baselineArray = new int[baselines.Count];
         baselines.CopyTo(baselineArray, 0);
         var patchArray = new int[patches.Count];
         patches.CopyTo(patchArray, 0);

         // The listed patch ids go into excludedUpdateId, so they are left out of staging rather
         // than chosen.
         var stageSpec = new IntegrityApi.UpdateManagerStageSpec();
         stageSpec.baselineId = baselineArray;
         stageSpec.option = new IntegrityApi.VcIntegrityStageOption();
         // Staging always targets hosts. The Specified flag follows the XmlSerializer pattern for
         // proxy value-type fields, which are sent only when their Specified companion is true.
         stageSpec.option.targetVm = false;
         stageSpec.option.targetVmSpecified = true;
         stageSpec.excludedUpdateId = patchArray;
         stageSpec.option.reason = "";

         var entityMorefs = new List<IntegrityApi.ManagedObjectReference>();

         // All entities are sent in one request, so a single stage task covers every item.
         foreach (InventoryItem inventoryItem in entities)
         {
            var entityMoref = VIObjectConverter.ToMoRef(inventoryItem);
            entityMorefs.Add(entityMoref);
         }
         // The second argument is passed as null; the spec carries the baseline and exclusion ids.
         IntegrityApi.ManagedObjectReference stageTaskMoref = WebService.Stage_Task(VumServiceContent.updateManager, entityMorefs.ToArray(), null, stageSpec);
         TaskInterop stageTask = GetTaskByMoRef(stageTaskMoref);
         return stageTask;
      }

      /// <summary>
      /// Indicates whether the inventory item is VUM container.
      /// </summary>
      /// <see cref="IUpdateManager"/>
      public bool IsVUMContainer(InventoryItem entity)
      {
         // Hosts are VIContainer instances too, but they are excluded so they are handled as
         // single items rather than containers.
         if (entity is VIContainer && !(entity is VMHost))
         {
            return true;
         }
         return false;
      }

      #endregion

      #region Private methods

      /// <summary>
      /// Returns baselines that are of type T, or derive from it, and, when targetType is not null,
      /// whose TargetType equals it, keeping the input order.
      /// </summary>
      List<T> GetBaselineByTypeAndTargetType<T>(IEnumerable<Baseline> baselines, BaselineTargetType? targetType) where T : class
      {
         var baselinesByType = new List<T>();
         foreach (Baseline baseline in baselines)
         {
            var part = baseline as T;
            if (part != null)
            {
               // A null targetType makes this test false, so no target filtering happens.
               if (targetType != null && targetType != baseline.TargetType)
               {
                  continue;
               }
               baselinesByType.Add(part);
            }
         }
         return baselinesByType;
      }

      /// <summary>
      /// Retrieves the compliance for the specified entity.
      /// Filters the results by the specified baselines and compliance status.
      /// </summary>
      Dictionary<int, ComplianceStatus> GetComplianceStatusFilterByStatusAndBaseline(IntegrityApi.ManagedObjectReference entity,
                                                                                     ComplianceStatus? complianceStatus, Baseline[] baselines)
      {
         var baselineIdToComplianceStatus = new Dictionary<int, ComplianceStatus>();
         // Creates a status collector on the server for the entity; it is released at the end of
         // this method once its data is read.
         IntegrityApi.ManagedObjectReference complianceStatusCollectorMoRef = WebService.GetComplianceStatus(VumServiceContent.complianceStatusManager,
                                                                                                              entity);
         // Only the "status" property path is read from the collector, giving one entry per
         // baseline compliance record.
         ICollection<IntegrityApi.BaselineComplianceStatus> baselineCompliances = RetrieveDataByPropertyPaths<IntegrityApi.BaselineComplianceStatus>
                                                                                  (complianceStatusCollectorMoRef, new[] {"status"});
         // An empty id list means no baseline filter; a null baselines argument also produces an
         // empty list.
         List<int> baselineIds = GetBaselineIds(baselines);
         foreach (IntegrityApi.BaselineComplianceStatus baselineComplianceStatus in baselineCompliances)
         {
            // The first accepted entry for a key wins. The check only sees entries already added,
            // so a repeated key whose earlier entry failed the filters is tested again.
            if (baselineIdToComplianceStatus.ContainsKey(baselineComplianceStatus.key))
            {
               // There might be baselines that are attached to more than one container. 
               // We need to be sure we process each baseline only once.
               continue;
            }
            // The status text is converted to the ComplianceStatus enum so it can be compared with
            // the filter value.
            ComplianceStatus currentResultComplianceStatus = EnumHelper.ConvertStringToEnum<ComplianceStatus>(baselineComplianceStatus.status);
            // Check if filter should be applied
            // The client wants all the statuses or the status matches the status filter and the baseline filter
            if (complianceStatus == null || complianceStatus.Value == currentResultComplianceStatus)
            {
               // Example: filter knownNotInCompliance with baselines [5]; entries {5:
               // knownNotInCompliance, 7: knownInCompliance} give {5}, since 7 fails both the
               // status and the baseline tests.
               if (baselineIds.Count <= 0 || baselineIds.Contains(baselineComplianceStatus.key))
               {
                  baselineIdToComplianceStatus.Add(baselineComplianceStatus.key, currentResultComplianceStatus);
               }
            }
         }
         // The collector is removed only after all results are read, so the reads above still
         // refer to a live server object.
         if (complianceStatusCollectorMoRef != null)
         {
            WebService.RemoveStatusCollector(complianceStatusCollectorMoRef);
         }
         return baselineIdToComplianceStatus;
      }

      /// <summary>
      /// Returns the ids in input order, or an empty list when baselines is null.
      /// </summary>
      List<int> GetBaselineIds(Baseline[] baselines)
      {
         var ids = new List<int>();
         if (baselines != null)
         {
            foreach (Baseline baseline in baselines)
            {
               ids.Add(baseline.Id);
            }
         }
         return ids;
      }

      /// <summary>
      /// Retrieves compliance status for vm upgrade baselines attached to the specified entity. 
      /// Compliance status is filtered by the specified statuses.
      /// </summary>
      ICollection<BaselineCompliance> GetVMUpgradeBaselineCompliance(InventoryItem entity, ICollection<UpgradeBaseline> vmUpgradeBaselines,
                                                                     Dictionary<int, ComplianceStatus> baselineIdToComplianceStatus)
      {
         // Holds one compliance record per hardware or tools baseline; baselines with any other
         // target component add nothing.
         var vmUpgradeComplianceInfos = new List<BaselineCompliance>();
         var entityMoRef = VIObjectConverter.ToMoRef(entity);
         IntegrityApi.BaselineManagerVmHWScanResult[] scanResults = null;
         IntegrityApi.BaselineManagerVmToolsStatus[] vmToolsStatus = null;

         // The foreach casts each element to UpgradeBaselineImpl, which carries the
         // TargetComponent used to choose the query.
         foreach (UpgradeBaselineImpl baseline in vmUpgradeBaselines)
         {
            if (baseline.TargetComponent == TargetComponent.vmHardware)
            {
               // Get the VM hardware info
               string vmHardwareVersion = Resources.StringResources.VMHWUpgradeStatus_Unknown;
               string vmHardwareVersionMatch = Resources.StringResources.VMHWUpgradeStatus_Unknown;
               // Queries the hardware scan result for this one entity against this baseline, so
               // each hardware baseline makes its own call.
               scanResults = WebService.QueryVMHWScanResult(VumServiceContent.baselineManager, new[] {entityMoRef}, baseline.Id);
               // Both versions keep the unknown text when the service returns nothing. Example:
               // vmHWVersion 4 and baselineHWVersion 7 give "4" and "7"; only the first result is
               // read, since a single entity was queried.
               if (scanResults != null && scanResults.Length > 0)
               {
                  int versionNumber = scanResults[0].vmHWVersion;
                  vmHardwareVersion = versionNumber.ToString();
                  vmHardwareVersionMatch = scanResults[0].baselineHWVersion.ToString();
               }
               var vmUpgradeComplianceInfo = ComplianceStatusConverter.ToVMHWUpgradeBaselineCompliance(baseline,
                                                                                                       baselineIdToComplianceStatus[baseline.Id],
                                                                                                       entity, vmHardwareVersion, vmHardwareVersionMatch);
               vmUpgradeComplianceInfos.Add(vmUpgradeComplianceInfo);
            }
            else if (baseline.TargetComponent == TargetComponent.VmTools)
            {
               // Get the tools info
               VMToolsStatus vmToolsStatusValue = VMToolsStatus.notInstalled;
               // The tools status is queried once for each tools baseline, not shared across
               // baselines.
               vmToolsStatus = WebService.QueryVMToolsStatus(VumServiceContent.baselineManager, new[] {entityMoRef});
               // With no result the status stays notInstalled; otherwise the first entry's text is
               // converted to the enum.
               if (vmToolsStatus != null && vmToolsStatus.Length > 0)
               {
                  vmToolsStatusValue = EnumHelper.ConvertStringToEnum<VMToolsStatus>(vmToolsStatus[0].toolsStatus);
               }
               var vmUpgradeComplianceInfo = ComplianceStatusConverter.ToVMToolsUpgradeBaselineCompliance(baseline,
                                                                                                           baselineIdToComplianceStatus[baseline.Id],
                                                                                                           entity, vmToolsStatusValue);
               vmUpgradeComplianceInfos.Add(vmUpgradeComplianceInfo);
            }
         }
         return vmUpgradeComplianceInfos;
      }

      /// <summary>
      /// Retrieves compliance status for patch baselines attached to the specified entity. 
      /// Compliance status is filtered by the specified statuses.
      /// </summary>
      ICollection<BaselineCompliance> GetPatchBaselineCompliance(InventoryItem entity, ICollection<PatchBaseline> patchBaselines, Dictionary<int, ComplianceStatus> baselineIdToComplianceStatus, IDictionary<int, Patch> allPatches)
      {
         var patchComplianceInfos = new List<BaselineCompliance>();
         var entityMoRef = VIObjectConverter.ToMoRef(entity);

         // Keyed by baseline id, so the converter can look baselines up from the update status
         // results; a repeated id makes Add throw.
         IDictionary<int, PatchBaseline> allPatchBaselines = new Dictionary<int, PatchBaseline>();
         foreach (PatchBaseline baseline in patchBaselines)
         {
            allPatchBaselines.Add(baseline.Id, baseline);
         }
         int[] baselineIds = CollectionToArray(allPatchBaselines.Keys);
         // One call fetches update status for every patch baseline of the entity at once.
         IntegrityApi.ComplianceStatusManagerBaselineUpdateStatus[] updateStatusResults = WebService.QueryUpdateStatus(VumServiceContent.complianceStatusManager,
                                                                                                                       entityMoRef, baselineIds);

         // The converter joins the update status results with the baselines, their statuses and
         // the full patch table to build one record per baseline.
         ICollection<PatchBaselineCompliance> complianceForBaselines = ComplianceStatusConverter.ToPatchBaselineCompliance(allPatchBaselines,
                                                                                                                           updateStatusResults,
                                                                                                                           baselineIdToComplianceStatus, allPatches, entity);
         foreach (PatchBaselineCompliance complianceForBaseline in complianceForBaselines)
         {
            patchComplianceInfos.Add(complianceForBaseline);
         }

         return patchComplianceInfos;
      }

      //Called from Scan(InventoryItem entity, bool scanVms, bool scanHosts)
      //and Scan(InventoryItem entity, ICollection<UpdateType> updateTypes, bool scanVms, bool scanHosts)
      ICollection<TaskInterop> DoScan(InventoryItem entity, ICollection<UpdateType> updateTypes, bool scanVms, bool scanHosts)
      {
         // The host scan is submitted before the VM scan; with both flags false no task is created
         // and the list is empty.
         var tasks = new List<TaskInterop>();
         if (scanHosts)
         {
            TaskInterop scanHostsTask = ScanInventoryItems(entity, false, updateTypes);
            tasks.Add(scanHostsTask);
         }
         if (scanVms)
         {
            TaskInterop scanVmsTask = ScanInventoryItems(entity, true, updateTypes);
            tasks.Add(scanVmsTask);
         }
         return tasks;
      }

      /// <summary>
      /// Retrieves all types of updates depending on the specified filters.
      /// </summary>
      static List<UpdateType> GetAllUpdateTypes(bool scanVms, bool scanHosts)
      {
         // Host scans add extension, host patch and host upgrade types, and VM scans add tools,
         // hardware and application types; with both flags false the list is empty.
         var updateTypes = new List<UpdateType>();
         if (scanHosts)
         {
             updateTypes.AddRange(new[] {UpdateType.Extension,
                                   UpdateType.Host,
                                   UpdateType.Upgrade});
         }
         if (scanVms)
         {
             updateTypes.AddRange(new[] {UpdateType.Vmtools,
                                   UpdateType.VmHardware,
                                   UpdateType.Application});
         }
         return updateTypes;
      }

      /// <summary>
      /// Scans the specified inventory item depending on the provided filter.
      /// </summary>
      TaskInterop ScanInventoryItems(InventoryItem entity, bool targetVm, ICollection<UpdateType> updateTypes)
      {
         IntegrityApi.ManagedObjectReference entityMoRef = VIObjectConverter.ToMoRef(entity);

         IntegrityApi.VcIntegrityScanOption vcIntegrityOptions = new IntegrityApi.VcIntegrityScanOption();
         // The same entity and update types are sent in each call, and this flag is what tells a
         // host scan from a VM scan.
         vcIntegrityOptions.targetVm = targetVm;
         vcIntegrityOptions.targetVmSpecified = true;

         IntegrityApi.UpdateManagerScanSpec scanSpec = new IntegrityApi.UpdateManagerScanSpec();
         scanSpec.option = vcIntegrityOptions;
         // The baseline and update id fields are left null, so only the scan types narrow the
         // scan.
         scanSpec.baselineId = null;
         scanSpec.updateId = null;
         // Converts the update types to service scan types; types absent from the input add none.
         scanSpec.scanTypes = GetScanTypes(updateTypes);

         IntegrityApi.ManagedObjectReference[] entities = {entityMoRef};

         // Submits one scan request for the single entity and returns its task wrapper.
         IntegrityApi.ManagedObjectReference scanTaskMoref = WebService.Scan_Task(VumServiceContent.updateManager, entities, scanSpec);
         TaskInterop scanTask = GetTaskByMoRef(scanTaskMoref);
         return scanTask;
      }

      //Called from ScanInventoryItems
      static IntegrityApi.UpdateManagerScanType[] GetScanTypes(ICollection<UpdateType> updateTypes)
      {
         // The output order is fixed by this sequence, not by the input. Example: {Upgrade, Host}
         // gives [Patch/Host, Upgrade/Host]: the Host type maps to a host patch scan and Upgrade
         // to a host upgrade scan.
         var scanTypeList = new List<IntegrityApi.UpdateManagerScanType>();
         if (updateTypes.Contains(UpdateType.Application))
         {
            scanTypeList.Add(InitScanType(BaselineType.Upgrade, TargetComponent.appliance));
         }
         if (updateTypes.Contains(UpdateType.VmHardware))
         {
            scanTypeList.Add(InitScanType(BaselineType.Upgrade, TargetComponent.vmHardware));
         }
         if (updateTypes.Contains(UpdateType.Vmtools))
         {
            scanTypeList.Add(InitScanType(BaselineType.Upgrade, TargetComponent.VmTools));
         }
         if (updateTypes.Contains(UpdateType.Extension))
         {
            scanTypeList.Add(InitScanType(BaselineType.Patch, TargetComponent.extension));
         }
         if (updateTypes.Contains(UpdateType.Host))
         {
            scanTypeList.Add(InitScanType(BaselineType.Patch, TargetComponent.Host));
         }
         if (updateTypes.Contains(UpdateType.Upgrade))
         {
            scanTypeList.Add(InitScanType(BaselineType.Upgrade, TargetComponent.Host));
         }
         return scanTypeList.ToArray();
      }

      //Called from GetScanTypes
      static IntegrityApi.UpdateManagerScanType InitScanType(BaselineType baselineType, TargetComponent targetComponent)
      {
         // The service takes baseline type and target component as strings, so both enums are
         // converted by EnumHelper.
         return new IntegrityApi.UpdateManagerScanType
                   {
                      type = EnumHelper.ConvertEnumToString(baselineType),
                      targetComponent = EnumHelper.ConvertEnumToString(targetComponent),
                   };
      }

      TaskInterop RemediateEntity(InventoryItem entity, IList<Baseline> baselines, IList<Patch> excludedUpdate,
                                  GuestRemediationOption guestRemediateOption, HostRemediationOption hostRemediateOption,
                                  bool targetVm)
      {
         // Builds one remediation spec and submits it for this single entity; the caller decides
         // targetVm and may pass a filtered baseline list.
         IntegrityApi.ManagedObjectReference entityMoRef = VIObjectConverter.ToMoRef(entity);

         var remediateOption = new IntegrityApi.VcIntegrityRemediateOption();
         // A VM target uses only the guest rollback option; a host target uses only the scheduler
         // and upgrade options. The other side is left unset.
         if (targetVm)
         {
            remediateOption.guestRollback = GuestRemediationOptionConverter.ToGuestRemediationRollbackOption(guestRemediateOption);
         }
         else
         {
            // The scheduler option is built from the host option together with the client's
            // configuration manager.
            remediateOption.hostScheduler = HostRemediationOptionConverter.ToHostRemediationScheduleOption(hostRemediateOption, _vumClient.ConfigurationManager);
            // Exactly one upgrade option entry is sent for host remediation.
            remediateOption.hostUpgradeOptions = new IntegrityApi.HostUpgradeOptionManagerOptions[1];
            remediateOption.hostUpgradeOptions[0] = new IntegrityApi.HostUpgradeOptionManagerOptions();
            // A null value for ignoring third-party drivers counts as false, and the Specified
            // flag makes sure the value is sent.
            remediateOption.hostUpgradeOptions[0].ignore3rdPartyModules = hostRemediateOption.HostIgnoreThirdPartyDrivers ?? false;
            remediateOption.hostUpgradeOptions[0].ignore3rdPartyModulesSpecified = true;
         }
         // targetVm is always sent, so the service gets the host or VM choice explicitly.
         remediateOption.targetVm = targetVm;
         remediateOption.targetVmSpecified = true;

         // Baseline and excluded update ids are copied in list order; empty lists give empty
         // arrays.
         var baselineArray = new int[baselines.Count];
         for (int i = 0; i < baselines.Count; i++)
         {
            baselineArray[i] = baselines[i].Id;
         }
         var excludedUpdateArray = new int[excludedUpdate.Count];
         for (int i = 0; i < excludedUpdate.Count; i++)
         {
            excludedUpdateArray[i] = excludedUpdate[i].Id;
         }
         var remediateSpec = new IntegrityApi.UpdateManagerRemediationSpec();
         remediateSpec.baselineId = baselineArray;
         remediateSpec.excludedUpdateId = excludedUpdateArray;
         remediateSpec.option = remediateOption;

         // The second argument is passed as null and the one-element entity array targets just
         // this item; the returned reference is wrapped as a task.
         IntegrityApi.ManagedObjectReference remediateTaskMoref = WebService.Remediate_Task(VumServiceContent.updateManager,
                                                                                            new[] {entityMoRef}, null, remediateSpec);
         TaskInterop remediateTask = GetTaskByMoRef(remediateTaskMoref);
         return remediateTask;
      }
      #endregion
   }
}
