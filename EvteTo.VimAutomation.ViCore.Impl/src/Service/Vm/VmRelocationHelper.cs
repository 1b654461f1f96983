/*
 * Moves virtual machines and templates between folders, resource pools, hosts, clusters and
 * datastores, including to a host on another server connection, by building relocation specs and
 * starting server tasks. MoveVmInDatacenterOrFolder, MoveVmInHost, MoveVmInResourcePool and
 * MoveVmInCluster each pick a path from the destination kind: a plain folder or pool move, one
 * RelocateVm call, or a folder or pool move followed by a separate storage relocation. RelocateVm
 * reads the VM's power state, datastores, disks and network cards, builds a
 * VirtualMachineRelocateSpec, and then either starts the relocate task directly or goes through
 * storage DRS placement for a datastore cluster. CheckMoveVmParameters and
 * ValidateMoveVmAdvancedOptions are standalone checks that throw client-side errors for invalid
 * parameter combinations. Results come back as tasks whose result callbacks reload the moved
 * object.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service.Vm
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service.Vm;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
   using EvteTo.VimAutomation.ViCore.Types.V1.VM;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Util10.Task;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Util10.Task;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice;
   using EvteTo.Vim;
   using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
   using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;

   internal class VmRelocationHelper
   {
      /// <summary>
      /// Source-side connection. It serves task lookup, error conversion, object reloads and every
      /// server call here, except the inventory search after a cross-server move, which uses the
      /// destination host's client.
      /// </summary>
      private readonly VimClient _client;

      public VmRelocationHelper(VimClient client)
      {
         _client = client;
      }

      /// <summary>
      /// Builds and starts one relocation task that can target a host, a datastore or datastore
      /// cluster, a resource pool and new port groups at once. A null host, storage or pool leaves
      /// that part of the spec unset. The returned task carries a callback that reloads the VM
      /// after success. Errors raised inside the try block are converted through the error service.
      /// Errors raised earlier, while reading the VM or building the spec, propagate as they are.
      /// </summary>
      public TaskInterop RelocateVm(VIObjectInterop objectToMove, VMHostInterop host,
         StorageResourceInterop storageResource, VIContainerInterop pool,
         VirtualDiskStorageFormat? diskStorageFormat, CmdletTaskName cmdletTaskName, bool isRequestedAsync,
         List<AdvancedOption> advancedOptions, VMotionPriority? priority, List<NetworkAdapterInterop> networkAdapters,
         List<VirtualPortGroupBaseInterop> portGroups)
      {
         ManagedObjectReference[] vmDatastoreIdList;
         PowerState powerState;
         List<VirtualDisk> hardDisks;
         List<VirtualEthernetCard> networkCards;
         // One property fetch supplies everything the spec needs. The datastore choice depends on
         // power state and current datastores, and NIC edits reuse the VM's existing card objects.
         GetVmExtendedInfo(
            objectToMove,
            out vmDatastoreIdList,
            out powerState,
            out hardDisks,
            out networkCards);

         ManagedObjectReference datastoreRef = null;
         var isStorageDrs = storageResource is DatastoreClusterInterop;
         if (!isStorageDrs && (storageResource is DatastoreInterop))
         {
            datastoreRef = InteropHelper.ConvertToMoRef(storageResource.Id);
         }
         // Select target datastore even if we are moving the vm to a host
         // Reason is that the api would move the vm to a random datastore shared between source and destination
         if (!isStorageDrs && powerState != PowerState.PoweredOn && datastoreRef == null)
         {
            // Only for VMs that are not powered on and have no explicit datastore. The helper may
            // still return null when every VM datastore is also mounted on the target host,
            // leaving storage untouched.
            datastoreRef = SelectTargetDatastoreForColdMigration(host, vmDatastoreIdList);
         }

         // Handle vFlash migration options
         var suppressVFlashMigration = false;
         if (advancedOptions != null)
         {
            // The flash cache keeps migrating unless the NoMigration value is in the list. The
            // match uses the option type's equality.
            suppressVFlashMigration = advancedOptions.Contains(VFlashCacheMigrationOption.NoMigration);
         }

         bool createRelocateSpecWithBackingInfo = !isStorageDrs;

         // A host whose client differs from the VM's client marks a cross-server move. With a null
         // host the move always counts as same-server, even for a storage-only relocation. Both
         // casts require the objects to implement VIObjectCoreInterop.
         bool isxVcMigration = host != null && ((VIObjectCoreInterop)objectToMove).Client != ((VIObjectCoreInterop)host).Client;
         VimClient destinationClient = null;
         if (isxVcMigration)
         {
            // Kept for the result callback. After a cross-server move the callback finds the VM by
            // name under the target host on this client, not by id on the source.
            destinationClient = (VimClient)((VIObjectCoreInterop)host).Client;
         }

         VirtualMachineRelocateSpec relocateSpec = CreateVirtualMachineRelocateSpec(
            host,
            pool,
            diskStorageFormat,
            datastoreRef,
            hardDisks,
            suppressVFlashMigration,
            createRelocateSpecWithBackingInfo,
            networkAdapters,
            portGroups,
            networkCards,
            isxVcMigration);


         try
         {
            ManagedObjectReference taskRef;
            // Proxy bound to the VM's reference on the source connection; server calls happen only
            // through its methods.
            var vimVm = new EvteTo.Vim.VirtualMachine(
               _client.ConnectivityService.ViNetClient,
               InteropHelper.ConvertToMoRef(objectToMove.Id));

            if (isStorageDrs)
            {
               // Loads the VM's view data because the storage DRS path reads vimVm.Name and
               // vimVm.Config to build the placement request.
               vimVm.UpdateViewData();
               taskRef = RelocateVmThroughSdrs(vimVm, relocateSpec, (DatastoreClusterInterop)storageResource,
                  advancedOptions, diskStorageFormat);
            }
            else
            {
               // A null priority is passed as null, so the server applies its own default.
               taskRef = vimVm.RelocateVM_Task(
                  relocateSpec,
                  priority.HasValue ? VMotionPriorityToApiEnum(priority.Value) : (VirtualMachineMovePriority?)null);
            }
            // The callback turns the finished task into the moved VM object. On the same server it
            // reloads the VM by id. Across servers it searches the destination inventory by VM
            // name under the target host and takes the first match, or null when nothing matches.
            var taskInfo = new ResultConvertingCmdletTaskInfoImpl(cmdletTaskName, isRequestedAsync, (task, info) =>
            {
               VIObjectInterop result = null;
               if (!isxVcMigration)
               {
                  result = _client.MoService.GetMoById(objectToMove.Id);
               }
               else
               {

                  result = destinationClient.InventoryService.GetVMStream(new string[] { objectToMove.Name }, new List<VIObjectInterop> { host }, true, null).FirstOrDefault();
               }
               return result;
            });
            // The task reference is turned into a uid so the task service can return the task with
            // the result-converting info attached.
            return _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(taskRef, "Task"), taskInfo);
         }
         catch (Exception e)
         {
            // Every failure in the try block goes through the error service under this id. That
            // includes exceptions already converted inside RelocateVmThroughSdrs.
            throw _client.ErrorService.ConvertRawServerException("Client20_VMServiceImpl_RelocateVM_ViError", e);
         }
      }

      /// <summary>
      /// Standard maps to defaultPriority and High maps to highPriority. Any other value also
      /// yields defaultPriority, because the variable starts there and the switch has no default
      /// case.
      /// </summary>
      public VirtualMachineMovePriority VMotionPriorityToApiEnum(VMotionPriority value)
      {
         var priority = VirtualMachineMovePriority.defaultPriority;
         switch (value)
         {
            case VMotionPriority.Standard:
               priority = VirtualMachineMovePriority.defaultPriority;
               break;
            case VMotionPriority.High:
               priority = VirtualMachineMovePriority.highPriority;
               break;
         }
         return priority;
      }

      /// <summary>
      /// Fills the relocate spec with the target host, pool and datastore references, a service
      /// locator for cross-server moves, and per-disk backing info when a concrete datastore is
      /// wanted. Device edits are added for flash cache suppression and for port group changes.
      /// DeviceChange stays null when no edit is produced, so no device changes are sent.
      /// </summary>
      private VirtualMachineRelocateSpec CreateVirtualMachineRelocateSpec(VMHostInterop host, VIContainerInterop pool,
         VirtualDiskStorageFormat? diskStorageFormat, ManagedObjectReference datastoreRef, List<VirtualDisk> hardDisks,
         bool suppressVFlashCacheMigration, bool createRelocateSpecWithBackingInfo, List<NetworkAdapterInterop> networkAdapters, List<VirtualPortGroupBaseInterop> portGroups, List<VirtualEthernetCard> vmVirtualEthernetCards, bool isxVcMigration)
      {
         var relocateSpec = new VirtualMachineRelocateSpec
         {
            Host = host != null ? InteropHelper.ConvertToMoRef(host.Id) : null,
            Pool = pool != null ? InteropHelper.ConvertToMoRef(pool.Id) : null,
            Datastore = datastoreRef,
         };

         // Workaround for first class clusters
         // Issue: The MoRef type of cluster vapps is set to 'Folder' which is wrong, it must be ResourcePool.
         // As a result the migration task fails at runtime.
         // Workaround: We change the MoRef type to the right one.
         if (relocateSpec.Pool != null && pool is VApp)
         {
            relocateSpec.Pool.Type = EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.ResourcePoolImpl.ClassInfo.TypeName;
         }

         //For XVC only
         if (isxVcMigration)
         {
            var destinationClient = (VimClient)((VIObjectCoreInterop)host).Client;
            // The destination server's endpoint and credentials travel inside the spec so the move
            // can reach the destination server.
            relocateSpec.Service = CreateServiceLocator(destinationClient);
         }


         if (createRelocateSpecWithBackingInfo)
         {
            // Adds disk entries to the spec from the datastore and the requested format. It is
            // also called with a null datastoreRef for host-only moves of running VMs.
            VirtualDeviceServiceImpl.CreateRelocateSpecWithBackingInfo(
               datastoreRef,
               diskStorageFormat,
               relocateSpec,
               hardDisks);
         }

         var deviceConfigSpecs = new List<VirtualDeviceConfigSpec>();

         // Disk config specs get a flag that stops cache migration. On servers below API 5.5 no
         // such specs are added, and the suppression option has no effect.
         if (_client.ConnectivityService.IsApiVersionSupported(5, 5))
         {
            if (suppressVFlashCacheMigration)
            {
               for (var i = 0; i < hardDisks.Count; i++)
               {
                  if (hardDisks[i] != null)
                  {
                     // Only the disk key is sent, to identify the existing disk; no operation is
                     // set on the spec. Null entries in hardDisks are skipped.
                     var deviceSpec = new VirtualDiskConfigSpec
                     {
                        MigrateCache = false,
                        Device = new VirtualDisk
                        {
                           Key = hardDisks[i].Key
                        }
                     };

                     deviceConfigSpecs.Add(deviceSpec);
                  }
               }
            }
         }

         // NIC edits are built only when port groups are given. Adapters alone produce no edit
         // here.
         if (portGroups.HasValue())
         {
            deviceConfigSpecs.AddRange(GetNetworkCardChangeSpecs(networkAdapters, portGroups, vmVirtualEthernetCards));
         }

         if (deviceConfigSpecs.HasValue())
         {
            relocateSpec.DeviceChange = deviceConfigSpecs.ToArray();
         }
         return relocateSpec;
      }

      /// <summary>
      /// Builds the locator from the destination client's configuration and connectivity state:
      /// username and password, instance uuid, an https URL from the configured server name and
      /// port, and the SSL thumbprint.
      /// </summary>
      private ServiceLocator CreateServiceLocator(VimClient destClient)
      {
         var serviceLocator = new ServiceLocator();
         var login = new ServiceLocatorNamePassword();
         login.Username = destClient.Config.Username;
         login.Password = destClient.Config.Password;

         serviceLocator.Credential = login;
         serviceLocator.InstanceUuid = destClient.ConnectivityService.InstanceUuid;
         serviceLocator.Url = new UriBuilder("https", destClient.Config.Server, destClient.Config.Port).Uri.ToString();
         serviceLocator.SslThumbprint = destClient.ConnectivityService.SslThumbPrint;
         return serviceLocator;
      }

      /// <summary>
      /// Produces one edit spec per chosen VM network card, replacing its backing with the port
      /// group picked for it. With no adapters given, every VM card is edited. With adapters given,
      /// cards are matched by MAC address; an unmatched adapter adds nothing but still advances the
      /// position counter. Example: adapters A, B, C with port groups P1, P2, P3, where only A and
      /// C match VM cards, yields cards [A, C] paired with [P1, P3].
      /// </summary>
      internal static List<VirtualDeviceConfigSpec> GetNetworkCardChangeSpecs(List<NetworkAdapterInterop> networkAdapters, List<VirtualPortGroupBaseInterop> portGroups, List<VirtualEthernetCard> vmVirtualEthernetCards)
      {
         var deviceConfigSpecs = new List<VirtualDeviceConfigSpec>();

         var networkAdaptersToChange = new List<VirtualEthernetCard>();
         var portgroupsForChange = new List<VirtualPortGroupBaseInterop>();

         var counter = 0;
         if (networkAdapters.IsEmpty())
         {
            // Every card of the VM is paired with the given port groups. A single port group
            // applies to all cards; several are paired by position in the VM's device order.
            networkAdaptersToChange = vmVirtualEthernetCards;
            portgroupsForChange = portGroups;
         }
         else
         {
            foreach (var networkAdapter in networkAdapters)
            {
               // The first VM card with an equal MAC string is taken. String == is ordinal, so the
               // comparison is case-sensitive.
               var networkCard = vmVirtualEthernetCards.Find(card => card.MacAddress == networkAdapter.MacAddress);
               if (networkCard != null)
               {
                  networkAdaptersToChange.Add(networkCard);
                  // With several port groups, the group at the adapter's own position is taken.
                  // This relies on equal adapter and port group counts, which
                  // CheckMoveVmParameters enforces. With one group, the whole single-entry list is
                  // reused for every matched card.
                  if ((portGroups.Count > 1))
                  {
                     portgroupsForChange.Add(portGroups[counter]);
                  }
                  else
                  {
                     portgroupsForChange = portGroups;
                  }
               }
               counter++;
            }
         }

         // Reset so the second loop indexes portgroupsForChange by the position of each card being
         // changed.
         counter = 0;

         foreach (VirtualEthernetCard networkAdapter in networkAdaptersToChange)
         {
            var deviceConfigSpec = new VirtualDeviceConfigSpec();
            deviceConfigSpec.Operation = VirtualDeviceConfigSpecOperation.edit;

            // One entry applies to every card. Otherwise the card's position picks the group: for
            // [A, C] with [P1, P3], A gets P1 and C gets P3.
            var portGroup = portgroupsForChange.Count > 1 ? portgroupsForChange[counter] : portgroupsForChange[0];

            // A standard port group is attached by its network name through a network backing.
            if (portGroup is VirtualPortGroupInterop)
            {
               var backingInfo = new VirtualEthernetCardNetworkBackingInfo();
               backingInfo.DeviceName = portGroup.Name;
               networkAdapter.Backing = backingInfo;
            }
            else if (DistinguishedName.GetRdnKey(portGroup.Uid) == "DistributedPortgroup")
            {
               var switchPortConnection = new DistributedVirtualSwitchPortConnection()
               {
                  PortgroupKey = ((VirtualPortGroupBase)portGroup).Key,
                  SwitchUuid = ((VirtualPortGroupBase)portGroup).VirtualSwitch.Key
               };
               var backingInfo = new VirtualEthernetCardDistributedVirtualPortBackingInfo
               {
                  Port = switchPortConnection
               };
               networkAdapter.Backing = backingInfo;
            }

            // The card object from the VM's own config is edited in place and sent back whole, so
            // its other settings stay as they were.
            deviceConfigSpec.Device = networkAdapter;
            deviceConfigSpecs.Add(deviceConfigSpec);
            counter++;
         }
         return deviceConfigSpecs;
      }

      /// <summary>
      /// Asks storage DRS for a placement inside the datastore cluster and applies the first
      /// recommendation, returning that apply task's reference. It throws
      /// SdrsDisabledOnDatastoreClusterException when the cluster has no storage DRS configuration
      /// or has it disabled. The caller's vMotion priority is not used here; the placement request
      /// always carries the default priority.
      /// </summary>
      private ManagedObjectReference RelocateVmThroughSdrs(EvteTo.Vim.VirtualMachine vimVm, VirtualMachineRelocateSpec relocateSpec, DatastoreClusterInterop pod, List<AdvancedOption> advancedOptions, VirtualDiskStorageFormat? diskStorageFormat)
      {
         var datastoreCluster = new StoragePod(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(pod.Id));
         // Loads the cluster's properties so the storage DRS entry checked below is populated.
         datastoreCluster.UpdateViewData();

         if (datastoreCluster.PodStorageDrsEntry == null || datastoreCluster.PodStorageDrsEntry.StorageDrsConfig == null ||
            datastoreCluster.PodStorageDrsEntry.StorageDrsConfig.PodConfig == null ||
            !datastoreCluster.PodStorageDrsEntry.StorageDrsConfig.PodConfig.Enabled)
         {
            throw new SdrsDisabledOnDatastoreClusterException(
               "ViCore_VMRelocationHelper_RelocateVmThroughSdrs_SdrsDisabledOnDatastoreCluster",
               String.Format(Resources.Strings.ViCore_VMRelocationHelper_RelocateVmThroughSdrs_SdrsDisabledOnDatastoreCluster, pod.Name), pod, _client.ConnectionId);
         }

         // The initial VM config is derived from the advanced options, such as anti-affinity
         // rules, together with the VM name, its devices and the disk format.
         var selectionSpec = new StorageDrsPodSelectionSpec
         {
            StoragePod = datastoreCluster.MoRef,
            InitialVmConfig = VmServiceImpl.ExtractVmPodConfigForPlacementSimple(
               datastoreCluster.MoRef,
               advancedOptions,
               vimVm.Name,
               VmServiceImpl.GetDevices(vimVm.Config),
               diskStorageFormat)
         };

         // The caller's relocate spec, with its host, pool, service and device edits, travels
         // inside the placement request unchanged.
         var spec = new StoragePlacementSpec
         {
            Type = StoragePlacementSpecPlacementType.relocate.ToString(),
            Vm = vimVm.MoRef,
            RelocateSpec = relocateSpec,
            PodSelectionSpec = selectionSpec,
            Priority = VirtualMachineMovePriority.defaultPriority,
         };

         var storageResourceManager = new StorageResourceManager(
            _client.ConnectivityService.ViNetClient,
            _client.ConnectivityService.ViNetClient.ServiceContent.StorageResourceManager);

         try
         {
            var placementResult = storageResourceManager.RecommendDatastores(spec);
            // With no recommendations, the placement result goes to ThrowStorageDrsException
            // before anything is applied.
            if (placementResult.Recommendations.IsEmpty())
            {
               VmServiceImpl.ThrowStorageDrsException(placementResult);
            }
            // Only the first recommendation's key is applied, in a single apply task.
            return storageResourceManager.ApplyStorageDrsRecommendation_Task(
               new[] { placementResult.Recommendations[0].Key });
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VmServiceImpl_RelocateVmThroughSdrs_ViError", e);
         }
      }

      /// <summary>
      /// Chooses a datastore on the target host for a VM that is not running. It starts from the
      /// host's first datastore. If every VM datastore is shared with the host, it returns null and
      /// the storage stays put. If only some are shared, it takes the first shared entry. If none
      /// are shared, the host's first datastore remains. Example: VM on [ds1, ds2] and host with
      /// [ds3, ds2] shares only ds2, whose count of 1 differs from 2, so ds2 is returned.
      /// </summary>
      private ManagedObjectReference SelectTargetDatastoreForColdMigration(VMHostInterop host, ManagedObjectReference[] vmDatastoreIdList)
      {
         var hostDatastoreMoRefPropertyDict = new Dictionary<string, Dictionary<string, ApiVersion>>(1);
         hostDatastoreMoRefPropertyDict.Add("HostSystem", new Dictionary<string, ApiVersion>());
         hostDatastoreMoRefPropertyDict["HostSystem"].Add("datastore", ApiVersion.All);
         // Reads only the HostSystem datastore property of the target host. The chained indexing
         // takes the first returned object and its first property.
         var datastoreMoRefList = _client.QueryService.RetrieveContent(hostDatastoreMoRefPropertyDict, CommonUtil.CreateSingleElementList((VIObjectInterop)host), true, false).CollectStreamToArray()[0].PropSet[0].Val as ManagedObjectReference[];

         var targetDatastore = datastoreMoRefList[0];

         if (vmDatastoreIdList != null)
         {
            // Get the shared datastores' MoRefs between source host and target host - if they have shared datastores
            var sharedDatasores = CommonUtil.Section(vmDatastoreIdList, datastoreMoRefList, (x, y) => { return x.Type == y.Type && x.Value == y.Value; });

            if (sharedDatasores.Length == vmDatastoreIdList.Length)
            {
               // Move only if the source vm does not reside on a shared datastore among source and target host
               targetDatastore = null;
            }
            else if (sharedDatasores.Length > 0)
            {
               // Select the first shared datastore among source and target host as a target datastore
               targetDatastore = sharedDatasores[0];
            }
         }

         return targetDatastore;
      }

      /// <summary>
      /// Fetches power state, datastores and the device list in one call and finds each by name in
      /// the first result's property set. Disks and network cards are both taken from the same
      /// device list.
      /// </summary>
      private void GetVmExtendedInfo(VIObjectInterop vm, out ManagedObjectReference[] vmDatastoreIdList, out PowerState powerState, out List<VirtualDisk> hardDisks, out List<VirtualEthernetCard> networkCards)
      {
         var vmPropertyList = _client.MoService.GetMoPropertyList(InteropHelper.ConvertToMoRef(vm.Id), VirtualMachineImpl.ClassInfo.TypeName, new string[] { "runtime.powerState", "datastore", "config.hardware.device" });
         // The server's power state enum is converted to the client PowerState by matching member
         // names.
         powerState = CommonUtil.ConvertEnumNameBased<PowerState>((VirtualMachinePowerState)Array.Find(vmPropertyList[0].PropSet, obj => obj.Name == "runtime.powerState").Val);
         vmDatastoreIdList = Array.Find(vmPropertyList[0].PropSet, obj => obj.Name == "datastore").Val as ManagedObjectReference[];
         hardDisks = VirtualDeviceServiceImpl.GetVirtualDisks(vmPropertyList);
         networkCards = ExtractVirtualNetworkCards(vmPropertyList);
      }

      /// <summary>
      /// Scans every property of every result and keeps the ethernet cards from any device array,
      /// in array order. Results with a null or empty property set are skipped.
      /// </summary>
      private static List<VirtualEthernetCard> ExtractVirtualNetworkCards(ObjectContent[] vmContent)
      {
         var vNicsList = new List<VirtualEthernetCard>();

         foreach (var oc in vmContent)
         {
            if (oc.PropSet == null || oc.PropSet.Length == 0)
            {
               continue;
            }

            foreach (var property in oc.PropSet)
            {
               if (property.Val is VirtualDevice[])
               {
                  var devices = property.Val as VirtualDevice[];
                  foreach (var device in devices)
                  {
                     if (device is VirtualEthernetCard)
                     {
                        vNicsList.Add((VirtualEthernetCard)device);
                     }
                  }
               }
            }
         }
         return vNicsList;
      }

      /// <summary>
      /// Moves a VM or template into a folder, then relocates its storage in a continuation when a
      /// datastore is given. The continuation returns the object reloaded as a VM or a template,
      /// matching the input's type. Storage errors become non-terminating errors of the returned
      /// task rather than failing it.
      /// </summary>
      public TaskInterop MoveVmInDatacenterOrFolder(VIObjectInterop objectToMove, VIContainerInterop uiDestination, StorageResourceInterop destinationStorage,
         VirtualDiskStorageFormat? diskStorageFormat, CmdletTaskName cmdletTaskName, bool isRequestedAsync,
         List<AdvancedOption> advancedOptions, VMotionPriority? priority)
      {
         // Make adjustments because the entry point is executed on wrong VIOject (either Folder or Datacenter)
         var destination = _client.InventoryService.GetAdjustedMoveDestination(
            typeof(EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VirtualMachineImpl), objectToMove, uiDestination);

         // The folder move task is started at once. The continuation below runs after it finishes.
         var taskInterop = MoveIntoFolder(objectToMove, destination, cmdletTaskName, isRequestedAsync);
         return ClientSideTaskImpl.Run(null, taskInterop, null, (task, taskResult) =>
          {
             MoveVmStorage(objectToMove, destinationStorage, task, diskStorageFormat, cmdletTaskName, isRequestedAsync, advancedOptions, priority);
             // The cache is cleared so the reload below reflects the new folder and datastore
             // rather than cached values.
             _client.MoCacheService.ClearCache();
             var vmOrTemplateMoved = objectToMove is EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine
                              ? (VIObjectInterop)_client.MoService.GetMoById<VirtualMachineInterop>(objectToMove.Id)
                              : (VIObjectInterop)_client.MoService.GetMoById<TemplateInterop>(objectToMove.Id);
             return vmOrTemplateMoved;
          });
      }

      /// <summary>
      /// Moves a VM to a host, possibly one on another server connection, through one relocation.
      /// When VM and host share a client and the host's nearest cluster is the VM's own cluster,
      /// the pool is dropped so no pool is sent in the relocate spec.
      /// </summary>
      public TaskInterop MoveVmInHost(VirtualMachineInterop vmToMove, VIContainerInterop uiDestination, StorageResourceInterop destinationStorage,
         VirtualDiskStorageFormat? diskStorageFormat, CmdletTaskName cmdletTaskName, bool isRequestedAsync,
         List<AdvancedOption> advancedOptions, VMotionPriority? priority, List<NetworkAdapterInterop> networkAdapter, List<VirtualPortGroupBaseInterop> portGroup)
      {

         // Make adjustments because the entry point is executed parent host of the destination
         //Api expect parent host of destination to do XVC vmotion
         var sourceClient = (VimClient)((VIObjectCoreInterop)uiDestination).Client;
         // The adjustment runs on the destination's client, held in sourceClient, since the target
         // host may belong to a different server than the VM.
         var adjustedDestination = sourceClient.InventoryService.GetAdjustedMoveDestination(
             typeof(EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.VirtualMachineImpl), vmToMove, uiDestination);

         if (((VIObjectCoreInterop)vmToMove).Client == ((VIObjectCoreInterop)uiDestination).Client)
         {
            // Only checked when VM and host share a client; across servers the adjusted pool is
            // always kept.
            ClusterInterop dstCluster = ((InventoryItemImpl)uiDestination).GetNearestParentOfType<ClusterInterop>("ClusterComputeResource");
            if (dstCluster != null && dstCluster.Id == ((VirtualMachineImpl)vmToMove).ParentClusterId)
            {
               //if the destination is in the same cluster don't pass the resource pool

               adjustedDestination = null;
            }
         }

         // uiDestination must be a VMHostInterop for this cast to succeed.
         return MoveVmIntoResourcePoolOrEquivalent(vmToMove, (VMHostInterop)uiDestination, destinationStorage,
            adjustedDestination, diskStorageFormat, cmdletTaskName, isRequestedAsync, advancedOptions, priority, networkAdapter, portGroup);
      }

      /// <summary>
      /// A pool inside a cluster must belong to the VM's own cluster. When the pool's host differs
      /// from the VM's single current host, one relocation moves both host and pool. Otherwise the
      /// VM is moved into the pool and its storage is relocated afterwards inside a client-side
      /// task.
      /// </summary>
      public TaskInterop MoveVmInResourcePool(VirtualMachineInterop vm, VIContainerInterop destination,
         StorageResourceInterop destinationStorage, VirtualDiskStorageFormat? diskStorageFormat,
         CmdletTaskName cmdletTaskName, bool isRequestedAsync,
         List<AdvancedOption> advancedOptions, VMotionPriority? priority, List<NetworkAdapterInterop> networkAdapter, List<VirtualPortGroupBaseInterop> portGroup)
      {
         var destinationCluster = ContainerGetter<ClusterInterop>.GetMoParentByType(destination);
         if (destinationCluster != null)
         {
            List<ClusterInterop> clusteringVmCluster;
            // The scope makes any error in the lookup terminating, so a failed lookup throws
            // instead of returning a partial list.
            using (new ErrorCallbackScope(new StandardErrorCallback().SetTerminatingType(typeof(Exception))))
            {
               clusteringVmCluster = ((VIObjectCoreInterop)vm).Client.InventoryService.GetCluster(null, null, null, true, null, new[] { vm });
            }
            // Both the missing-cluster case and the different-cluster case below raise the same
            // error id against the destination.
            if (clusteringVmCluster.Count == 0)
            {
               // VM does not have parent cluster. A structured error would be cleaner and more descriptive but it is too late
               // to add new errors to a release like this one. We cannot allow any errors of type Exception
               // (including ManagementObjectNotFoundError) to propagate to be reported from invoke-vm because we ignore them there.
               // Hence the unstructured error.
               throw ExceptionHelper.CreateClientSideException(
                  "Client20_VmHostServiceImpl_MoveVm_ResourcePoolOwnedByCluster",
                  ErrorCategory.InvalidArgument,
                  destination,
                  null,
                  typeof(VimException),
                  ResourceHelper.ResourceService,
                  _client.ConnectionId);
            }
            var vmCluster = clusteringVmCluster[0];
            if (destinationCluster.Id != vmCluster.Id)
            {
               // Target hierarchy is in a completely different cluster. A structured error would be cleaner and more
               // descriptive but it is too late to add new errors to a release like this one.
               // We cannot allow any errors of type Exception (including ManagementObjectNotFoundError) to propagate
               // to be reported from invoke-vm because we ignore them there. Hence the unstructured error.
               throw ExceptionHelper.CreateClientSideException(
                  "Client20_VmHostServiceImpl_MoveVm_ResourcePoolOwnedByCluster",
                  ErrorCategory.InvalidArgument,
                  destination,
                  null,
                  typeof(VimException),
                  ResourceHelper.ResourceService,
                  _client.ConnectionId);
            }
         }

         var destinationHost = ContainerGetter<VMHostInterop>.GetMoParentByType(destination);
         if (destinationHost != null)
         {
            List<VMHostInterop> standardHostParent;
            using (new ErrorCallbackScope(new StandardErrorCallback().SetTerminatingType(typeof(Exception))))
            {
               standardHostParent = ((VIObjectCoreInterop)vm).Client.InventoryService.GetVMHost(null, null, null, true, null, null, null, new[] { vm }, null);
            }
            // Only when exactly one host is found. Zero or several hosts fall through to the plain
            // pool move.
            if (standardHostParent.Count == 1)
            {
               var vmHost = standardHostParent[0];
               if (destinationHost.Id != vmHost.Id)
               {
                  var task = RelocateVm(vm, destinationHost, destinationStorage, destination, diskStorageFormat, cmdletTaskName, isRequestedAsync, advancedOptions,
                                        priority, networkAdapter, portGroup);

                  // The client-side task's result is the VM as converted by the relocate task's
                  // own result callback.
                  return ClientSideTaskImpl.Run(null, task, null, (a, b) => ((ResultConvertingCmdletTaskInfoImpl)(object)task.CmdletTaskInfo).ConvertResultOnSuccess(task, null));
               }
            }
         }

         // Same-host path: the pool move runs first, then the storage move. Storage errors become
         // non-terminating, and the reloaded VM is returned.
         return ClientSideTaskImpl.Run(null, null, (task, taskResult) =>
         {
            MoveIntoResourcePool(vm, destination);
            MoveVmStorage(vm, destinationStorage, task, diskStorageFormat, cmdletTaskName, isRequestedAsync, advancedOptions, priority);
            return (VirtualMachineInterop)_client.MoService.GetMoById(vm.Id);
         });
      }

      /// <summary>
      /// Three outcomes. A VM already in this cluster gets a pool move or an in-cluster storage
      /// relocation. A VM headed for a different DRS-enabled cluster is relocated with no host and
      /// no storage, so the server places it; this is allowed only for powered-on VMs. Anything
      /// else throws.
      /// </summary>
      public TaskInterop MoveVmInCluster(VirtualMachineInterop vm, ClusterInterop destination, StorageResourceInterop destinationStorage,
         VirtualDiskStorageFormat? diskStorageFormat, CmdletTaskName cmdletTaskName, bool isRequestedAsync,
         List<AdvancedOption> advancedOptions, VMotionPriority? priority, List<NetworkAdapterInterop> networkAdapter, List<VirtualPortGroupBaseInterop> portGroup)
      {
         var adjustedDestination = _client.InventoryService.GetAdjustedMoveDestination(
            typeof(VirtualMachineImpl), vm, destination);

         TaskInterop task;
         List<ClusterInterop> clusteringStandardVmCluster;
         using (new ErrorCallbackScope(new StandardErrorCallback().SetTerminatingType(typeof(Exception))))
         {
            clusteringStandardVmCluster = ((VIObjectCoreInterop)vm).Client.InventoryService.GetCluster(null, null, null, true, null, new[] { vm });
         }
         // Zero or several clusters found count as no cluster, which sends the VM to the DRS
         // checks below.
         var vmCluster = clusteringStandardVmCluster.Count == 1 ? clusteringStandardVmCluster[0] : null;

         if (vmCluster != null && destination.Id == vmCluster.Id)
         {
            if (destinationStorage == null)
            {
               // With no datastore, only the pool changes, inside a named client-side task that
               // returns the reloaded VM.
               task = ClientSideTaskImpl.Run(Resources.Strings.Client20_VmHostServiceImpl_MoveVm_TaskName, null, (a, b) =>
                {
                   MoveIntoResourcePool(vm, adjustedDestination);
                   var vmMoved = _client.MoService.GetMoById<VirtualMachineInterop>(vm.Id);
                   return vmMoved;
                });
            }
            else
            {
               // Relocation inside the cluster: no host, the adjusted pool, and the given
               // datastore.
               var relocateTask = RelocateVm(vm, null, destinationStorage,
                                             adjustedDestination, diskStorageFormat, cmdletTaskName, isRequestedAsync, advancedOptions, priority, networkAdapter, portGroup);

               task = ClientSideTaskImpl.Run(Resources.Strings.Client20_VmHostServiceImpl_MoveVm_TaskName, relocateTask, null,
                 (a, b) => ((ResultConvertingCmdletTaskInfoImpl)(object)relocateTask.CmdletTaskInfo).ConvertResultOnSuccess(relocateTask, null));
            }
         }
         else if (destination.DrsEnabled)
         {
            // The DRS placement path accepts only powered-on VMs; the check uses the VM object's
            // cached power state.
            if (((EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine)vm).PowerState != PowerState.PoweredOn)
            {
               throw ExceptionHelper.CreateClientSideException(
                   "Client20_VmHostServiceImpl_MoveVm_AutomatedDrsClusterDestinationPoweredOff",
                   ErrorCategory.InvalidArgument,
                   destination,
                   null,
                   typeof(VimException),
                   ResourceHelper.ResourceService,
                   _client.ConnectionId,
                   vm.Name);
            }
            // A datastore is rejected here because the DRS path relocates without storage.
            if (destinationStorage != null)
            {
               throw ExceptionHelper.CreateClientSideException(
                   "Client20_VmHostServiceImpl_MoveVm_AutomatedDrsClusterDatastoreNotRequired",
                   ErrorCategory.InvalidArgument,
                   destination,
                   null,
                   typeof(VimException),
                   ResourceHelper.ResourceService,
                   _client.ConnectionId,
                   vm.Name);
            }

            var relocateTask = RelocateVm(vm, null, null, adjustedDestination, diskStorageFormat, cmdletTaskName, isRequestedAsync, advancedOptions, priority, networkAdapter, portGroup);
            task = ClientSideTaskImpl.Run(Resources.Strings.Client20_VmHostServiceImpl_MoveVm_TaskName, relocateTask, null,
                 (a, b) => ((ResultConvertingCmdletTaskInfoImpl)(object)relocateTask.CmdletTaskInfo).ConvertResultOnSuccess(relocateTask, null));
         }
         else
         {
            // The VM object itself is passed as the message's format argument.
            throw ExceptionHelper.CreateClientSideException(
                "Client20_VmHostServiceImpl_MoveVm_DestinationNotDrsCluster",
                ErrorCategory.InvalidArgument,
                destination,
                null,
                typeof(VimException),
                ResourceHelper.ResourceService,
                _client.ConnectionId,
                vm);
         }
         return task;
      }

      /// <summary>
      /// Runs synchronously inside a client-side task: it starts a storage relocation and waits for
      /// it to finish. A VimException from starting or waiting is recorded in
      /// task.NonTerminatingErrorList, so the outer task still returns the moved object. Other
      /// exception types propagate. A null destinationStorage does nothing.
      /// </summary>
      private void MoveVmStorage(VIObjectInterop objectToMove, StorageResourceInterop destinationStorage,
         ClientSideTask task, VirtualDiskStorageFormat? diskStorageFormat, CmdletTaskName cmdletTaskName, bool isRequestedAsync, List<AdvancedOption> advancedOptions, VMotionPriority? priority)
      {
         try
         {
            if (destinationStorage != null)
            {
               // Relocating the VM to another datastore
               var relocateTask = RelocateVm(
                  objectToMove,
                  null,
                  destinationStorage,
                  null,
                  diskStorageFormat,
                  cmdletTaskName,
                  isRequestedAsync,
                  advancedOptions, 
                  priority,
                  null,
                  null
                  );

               // Errors reported during the wait are raised under a terminating scope, so they
               // reach the catch below as exceptions.
               using (ErrorCallbackScope.CreateTerminatingScope())
               {
                  _client.TaskService.WaitForTask(relocateTask, EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.ErrorReportingProgressCallback);
               }
            }
         }
         catch (VimException vi)
         {
            task.NonTerminatingErrorList.Add(vi);
         }
      }

      /// <summary>
      /// If the VM is already on the destination host and no datastore is given, it only moves into
      /// the pool, or does nothing when the pool is null, and returns the reloaded VM. Otherwise a
      /// single relocation carries host, storage, pool and NIC changes together.
      /// </summary>
      private TaskInterop MoveVmIntoResourcePoolOrEquivalent(VirtualMachineInterop vmToMove, VMHostInterop destinationHost,
         StorageResourceInterop destinationStorage, VIContainerInterop adjustedDestination,
         VirtualDiskStorageFormat? diskStorageFormat, CmdletTaskName cmdletTaskName, bool isRequestedAsync,
         List<AdvancedOption> advancedOptions, VMotionPriority? priority, List<NetworkAdapterInterop> networkAdapter, List<VirtualPortGroupBaseInterop> portGroup)
      {
         var vmHost = ComputeResourceServiceImpl.GetVmHostByVm(vmToMove);
         if (vmHost != null && vmHost.Id == destinationHost.Id && destinationStorage == null)
         {
            //we are moving the vm inside the same host but different resource pool
            return ClientSideTaskImpl.Run(null, null, (a, b) =>
             {
                if (adjustedDestination != null)
                {
                   MoveIntoResourcePool(vmToMove, adjustedDestination);
                }
                return _client.MoService.GetMoById<VirtualMachineInterop>(vmToMove.Id);
             });
         }

         var relocateTask = RelocateVm(vmToMove, destinationHost, destinationStorage,
                                       adjustedDestination, diskStorageFormat, cmdletTaskName, isRequestedAsync, advancedOptions, priority, networkAdapter, portGroup);

         return ClientSideTaskImpl.Run(null, relocateTask, null,
            (a, b) => ((ResultConvertingCmdletTaskInfoImpl)(object)relocateTask.CmdletTaskInfo).ConvertResultOnSuccess(relocateTask, null));
      }

      /// <summary>
      /// Validates in this order: the object is given; a destination or storage is given; the
      /// destination type is allowed; adapters come with port groups; several port groups match the
      /// adapter count; destination, storage and port groups share one client. For a cross-server
      /// move the destination client must hold a password, and the move needs a host plus a plain
      /// datastore. One port group may go with any number of adapters, or none.
      /// </summary>
      public void CheckMoveVmParameters(
         VIContainerInterop destination,
         StorageResourceInterop storageResource,
         VIObjectInterop objectToMove,
         List<NetworkAdapterInterop> networkAdapter = null,
         List<VirtualPortGroupBaseInterop> portGroup = null)
      {

         if (objectToMove == null) throw new ArgumentNullException(nameof(objectToMove));
         if (destination == null && storageResource == null) throw new ArgumentException("Both 'datastore' and 'destination' parameters are null.");
         if (destination != null &&
             !(destination is FolderInterop || destination is DatacenterInterop ||
               destination is ResourcePoolInterop || destination is VAppInterop ||
               destination is VMHostInterop || destination is ClusterInterop))
         {
            // NB: Cannot report this error as Terminating because we do not know the object type till we start processing.
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VmHostServiceImpl_CheckMoveVmParameters_InvalidDestinationType",
               ErrorCategory.InvalidArgument,
               destination,
               null,
               typeof(VimException),
               ResourceHelper.ResourceService,
               _client.ConnectionId);
         }

         if (networkAdapter.HasValue() && portGroup.IsEmpty())
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VmHostServiceImpl_CheckMoveVmParameters_NoPortGroupsSpecified",
               ErrorCategory.InvalidArgument,
               portGroup,
               null,
               typeof(VimException),
               ResourceHelper.ResourceService,
               _client.ConnectionId);
         }

         // Example: 2 port groups with 3 adapters, or with no adapters, fails. 2 with 2 passes. 1
         // port group with 3 adapters passes, because all adapters share it.
         if (portGroup != null && portGroup.Count > 1)
         {
            if (networkAdapter.IsEmpty() ||
                networkAdapter != null && (networkAdapter.Count != portGroup.Count))
            {
               throw ExceptionHelper.CreateClientSideException(
               "Client20_VmHostServiceImpl_CheckMoveVmParameters_DifferentNumberNetworkAdaptersAndPortGroups",
               ErrorCategory.InvalidArgument,
               portGroup,
               null,
               typeof(VimException),
               ResourceHelper.ResourceService,
               _client.ConnectionId);
            }
         }

         var clients = new List<VimClient>();
         if (destination != null) clients.Add((VimClient)((VIObjectCoreInterop)destination).Client);
         if (storageResource != null) clients.Add((VimClient)((VIObjectCoreInterop)storageResource).Client);
         if (portGroup.HasValue())
         {
            clients.AddRange(portGroup.Select(pg => (VimClient)((VIObjectCoreInterop)pg).Client));
         }

         // Destination, storage and port groups must all come from the same client connection.
         if (clients.Distinct().Count() > 1)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_VmHostServiceImpl_CheckMoveVmParameters_DifferentServer",
               ErrorCategory.InvalidArgument,
               null,
               null,
               typeof(VimException),
               ResourceHelper.ResourceService,
               _client.ConnectionId);
         }

         //If the source and target hosts are added to different servers of the same Linked Mode group, the move
         //task is successful only if you provide a password for the target server.

         var destinationClient = clients.FirstOrDefault();
         // Because of the earlier null check, clients holds at least one entry. The first one
         // decides whether the move crosses servers.
         if (((VIObjectCoreInterop)objectToMove).Client != destinationClient)
         {
            // The password is needed because CreateServiceLocator places it in the relocate spec
            // for the destination server.
            if (string.IsNullOrEmpty(destinationClient.Config.Password))
            {
               throw ExceptionHelper.CreateClientSideException(
               "Client20_VmHostServiceImpl_CheckMoveVmParameters_NoPassForXVCVmotion",
               ErrorCategory.InvalidArgument,
               null,
               null,
               typeof(VimException),
               ResourceHelper.ResourceService,
               _client.ConnectionId);
            }
         }
         if (((VIObjectCoreInterop)objectToMove).Client != destinationClient)
         {
            // Cross-server moves accept only a host with a plain datastore. Folders, pools,
            // clusters and datastore clusters are rejected.
            if (!((destination != null && storageResource != null) &&
               (destination is VMHostInterop && storageResource is DatastoreInterop)))
            {
               throw ExceptionHelper.CreateClientSideException(
               "Client20_VmHostServiceImpl_CheckMoveVmParameters_BothHostAndStorageRequiredForXVCVmotion",
               ErrorCategory.InvalidArgument,
               null,
               null,
               typeof(VimException),
               ResourceHelper.ResourceService,
               _client.ConnectionId);
            }
         }
      }

      /// <summary>
      /// Starts a folder move task for one object. The returned task uses plain task info, so its
      /// result is not converted to the moved object.
      /// </summary>
      private TaskInterop MoveIntoFolder(VIObjectInterop vmToMove, VIContainerInterop destination, CmdletTaskName cmdletTaskName, bool isRequestedAsync)
      {
         var destinationFolder = new EvteTo.Vim.Folder(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(destination.Id));
         try
         {
            var taskRef = destinationFolder.MoveIntoFolder_Task(new[] { InteropHelper.ConvertToMoRef(vmToMove.Id) });
            return _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(taskRef, "Task"), new CmdletTaskInfoImpl(cmdletTaskName, isRequestedAsync));
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VMServiceImpl_MoveIntoFolder_ViError", e);
         }
      }

      /// <summary>
      /// Moves synchronously through a direct server call, with no task. The entity may be a
      /// resource pool, a vApp or a VM.
      /// </summary>
      private void MoveIntoResourcePool(VIObjectInterop managedEntity, VIContainerInterop destination)
      {
         if (managedEntity == null) throw new ArgumentNullException(nameof(managedEntity));
         if (destination == null) throw new ArgumentNullException(nameof(destination));
         if (!(managedEntity is ResourcePoolInterop || managedEntity is VAppInterop || managedEntity is VirtualMachineInterop))
         {
            // NB: We cannot do client-side type checking since we do not know the type of destination at parameter-check time and cannot add another check when everything has been shipped!
            throw ExceptionHelper.CreateClientSideException("Client20_VmHostServiceImpl_MoveIntoResourcePool_InvalidResourcePoolEntity",
               ErrorCategory.InvalidArgument, null, null, typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId, managedEntity.GetType().Name);
         }

         var resourcePool = InteropHelper.ConvertToMoRef(destination.Id);
         // Workaround for first class clusters
         // Issue: The MoRef type of cluster vapps is set to 'Folder' which is wrong, it must be ResourcePool.
         // As a result the migration task fails at runtime.
         // Workaround: We change the MoRef type to the right one.
         if (destination is VApp)
         {
            resourcePool.Type = EvteTo.VimAutomation.ViCore.Impl.V1.Inventory.ResourcePoolImpl.ClassInfo.TypeName;
         }
         var destinatonResourcePool = new EvteTo.Vim.ResourcePool(_client.ConnectivityService.ViNetClient, resourcePool);
         try
         {
            // Server failures are converted through the error service. Type errors above are
            // thrown before any server call.
            destinatonResourcePool.MoveIntoResourcePool(new ManagedObjectReference[] { InteropHelper.ConvertToMoRef(managedEntity.Id) });
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VMServiceImpl_MoveIntoResourcePool_ViError", e);
         }

      }

      /// <summary>
      /// Builds an InvalidArgument error tied to the AdvancedOption parameter. When isDte is true,
      /// the error service also marks it as a distributed terminating error.
      /// </summary>
      private EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidArgument CreateInvalidAdvancedOptionException(string errorId, bool isDte, params string[] formatParams)
      {
         var ex = EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument(errorId, nameof(AdvancedOption), formatParams);
         if (isDte)
         {
            CoreServiceFactory.CoreService.ErrorService.SetDistributedTerminatingError(ex, true);
         }
         return ex;
      }

      /// <summary>
      /// A null array passes. Any option other than a flash cache option requires a datastore
      /// cluster destination. At most one disk anti-affinity rule is allowed, along with any number
      /// of VM anti-affinity rules and flash options; any other element, including null, is
      /// rejected. A null element without a datastore cluster fails the first check; with one, it
      /// is reported by the name "null".
      /// </summary>
      public void ValidateMoveVmAdvancedOptions(VirtualMachineInterop vmToMove, AdvancedOption[] advancedOptions, bool destinationIsPod)
      {
         if (advancedOptions == null) return;

         // Some options require SDRS relocation.
         if (!Array.TrueForAll(advancedOptions, option => option is VFlashCacheMigrationOption))
         {
            if (!destinationIsPod)
            {
               throw CreateInvalidAdvancedOptionException("ViCore_VmRelocationHelper_ValidateMoveVmAdvancedOptions_AdvancedOptionsOnlyApplicableToSdrsRelocation", true);
            }
         }

         // SDRS allows at most one option per type.
         SdrsVMDiskAntiAffinityRule diskAntiAffinity = null;
         foreach (var option in advancedOptions)
         {
            if (option is SdrsVMDiskAntiAffinityRule)
            {
               if (diskAntiAffinity != null)
               {
                  throw CreateInvalidAdvancedOptionException("ViCore_VmRelocationHelper_ValidateMoveVmAdvancedOptions_DuplicateOption", true, option.GetType().Name);
               }
               diskAntiAffinity = (SdrsVMDiskAntiAffinityRule)option;
            }
            else if (!(option is SdrsVMAntiAffinityRule || option is VFlashCacheMigrationOption))
            {
               throw CreateInvalidAdvancedOptionException("ViCore_VmRelocationHelper_ValidateMoveVmAdvancedOptions_InvalidAdvancedOptionType", true, option != null ? option.GetType().Name : "null");
            }
         }

         // Now handle SDRS VM disk anti-affinity rule option.
         if (diskAntiAffinity != null)
         {
            // The disk rule is checked against the VM only after every option has passed the type
            // checks.
            ValidateMoveVmDiskAntiAffinityOption(vmToMove, diskAntiAffinity);
         }
      }

      /// <summary>
      /// Each listed disk must be non-null, and its uid's parent distinguished name must equal the
      /// VM's uid, which ties the disk to this VM. A null Disks list passes without checks.
      /// </summary>
      private void ValidateMoveVmDiskAntiAffinityOption(VirtualMachineInterop vmToMove, SdrsVMDiskAntiAffinityRule diskAntiAffinity)
      {
         if (diskAntiAffinity.Disks != null)
         {
            foreach (var disk in diskAntiAffinity.Disks)
            {
               if (disk == null)
               {
                  throw CreateInvalidAdvancedOptionException(
                     "ViCore_VmRelocationHelper_ValidateMoveVmAdvancedOptions_NullDisk", true);
               }
               // This check is only relevant to SDRS rule option because generic rule option does not apply
               // to datastore clusters.
               if (DistinguishedName.GetParentDn(disk.Uid) != vmToMove.Uid)
               {
                  throw new AlienDiskInSdrsRuleException(
                     "ViCore_VmRelocationHelper_ValidateMoveVmAdvancedOptions_AlienDisk",
                     String.Format(Resources.Strings.ViCore_VmRelocationHelper_ValidateMoveVmAdvancedOptions_AlienDisk, disk.Name, vmToMove.Name), _client.ConnectionId);
               }
            }
         }
      }
   }
}
