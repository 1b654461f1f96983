/*
 * Creates NFS and VMFS datastores on a host through the host's datastore system, reached via the
 * same client's inventory service. Each new datastore is returned read with its summary and info.
 * Failures in either creation go to the error service with the datastore and host names as format
 * arguments. These include the client-side error for a disk without usable options.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using VimBinding = EvteTo.Vim;

   /// <summary>
   /// Creates datastores through the hosts' datastore systems.
   /// </summary>
   public partial class StorageServiceImpl : StorageService
   {
      /// <summary>Where a host's disks are found by their canonical names.</summary>
      private const string DiskDevicePath = "/vmfs/devices/disks/";

      /// <summary>
      /// Versions from 4.1 up select NFS 4.1, while lower versions or none give NFS 3.
      /// </summary>
      private static readonly Version _nfs41 = new Version(4, 1);

      private readonly VimClient _client;

      public StorageServiceImpl(VimClient client)
      {
         _client = client;
      }

      private InventoryServiceImpl Inventory
      {
         // Cast to the implementation because GetDatastoreSystem and GetEntities are internal to
         // it, so the client's inventory service must be an InventoryServiceImpl.
         get { return (InventoryServiceImpl)_client.InventoryService; }
      }

      /// <summary>
      /// Mounts the NFS share as a datastore on the host: NFS 3 from the first remote host, NFS 4.1
      /// (version 4.1 or later) from all of them, with Kerberos when asked.
      /// </summary>
      public DatastoreInterop NewNfsDatastore(VMHostInterop vmHost, string name, string[] nfsHost, string path,
                                              bool readOnly, bool kerberos, Version fileSystemVersion)
      {
         _client.ConnectivityService.TryVerifyIsConnected();
         // Example: 4.1 or 4.2 gives NFS41, while 3.0 or null gives NFS.
         var isNfs41 = fileSystemVersion != null && fileSystemVersion >= _nfs41;
         // The first remote host is always set, so nfsHost needs at least one entry.
         var spec = new VimBinding.HostNasVolumeSpec
         {
            RemoteHost = nfsHost[0],
            RemotePath = path,
            LocalPath = name,
            AccessMode = readOnly ? "readOnly" : "readWrite",
            Type = isNfs41 ? "NFS41" : "NFS"
         };
         if (isNfs41)
         {
            // Only NFS 4.1 gets the whole list of remote hosts and a security type.
            spec.RemoteHostNames = nfsHost;
            spec.SecurityType = kerberos ? "SEC_KRB5" : "AUTH_SYS";
         }

         try
         {
            var datastoreRef = Inventory.GetDatastoreSystem(vmHost).CreateNasDatastore(spec);
            return GetDatastore(datastoreRef);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("ViCore_StorageServiceImpl_NewDatastore_Error", ex, name, vmHost.Name);
         }
      }

      /// <summary>
      /// Formats the disk (its canonical name) with VMFS (the given major version; 5 on hosts of
      /// API 5.0 or later, else 3) and the block size, which only VMFS 3 uses.
      /// </summary>
      public DatastoreInterop NewVmfsDatastore(VMHostInterop vmHost, string name, string path, int blockSizeMb,
                                               Version fileSystemVersion)
      {
         _client.ConnectivityService.TryVerifyIsConnected();
         // An explicit version wins, and only its major part is used, so 5.5 asks for VMFS 5.
         var majorVersion = fileSystemVersion != null ? fileSystemVersion.Major : DefaultVmfsMajorVersion(vmHost);

         try
         {
            var datastoreSystem = Inventory.GetDatastoreSystem(vmHost);
            // A bare canonical name is put under the disk path, while a path starting with "/" is
            // used as given.
            var devicePath = path.StartsWith("/") ? path : DiskDevicePath + path;
            // The server proposes creation options for the disk, and the first one is used only if
            // it is a VMFS create spec.
            var options = datastoreSystem.QueryVmfsDatastoreCreateOptions(devicePath, majorVersion);
            if (options == null || options.Length == 0 || !(options[0].Spec is VimBinding.VmfsDatastoreCreateSpec))
            {
               // This throw is caught below. If it is already of the module's error type, the
               // error service returns it unchanged.
               throw Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                  "ViCore_StorageServiceImpl_NewVmfsDatastore_NoDisk", Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                  path, null, typeof(Types.V1.ErrorHandling.InvalidArgument), ResourceHelper.ResourceService,
                  _client.ConnectionId, path, vmHost.Name);
            }

            var spec = (VimBinding.VmfsDatastoreCreateSpec)options[0].Spec;
            spec.Vmfs.VolumeName = name;
            // The block size is set only below VMFS 5. Otherwise the option's own value stays.
            if (majorVersion < 5)
               spec.Vmfs.BlockSizeMb = blockSizeMb;
            var datastoreRef = datastoreSystem.CreateVmfsDatastore(spec);
            return GetDatastore(datastoreRef);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("ViCore_StorageServiceImpl_NewDatastore_Error", ex, name, vmHost.Name);
         }
      }

      private static int DefaultVmfsMajorVersion(VMHostInterop vmHost)
      {
         Version hostVersion;
         // Example: host API "5.1" gives 5, "4.1" gives 3, and a null or unparsable version gives
         // 3.
         return Version.TryParse(vmHost.ApiVersion, out hostVersion) && hostVersion.Major >= 5 ? 5 : 3;
      }

      private DatastoreImpl GetDatastore(VimBinding.ManagedObjectReference datastoreRef)
      {
         var datastore = new VimBinding.Datastore(_client.ConnectivityService.ViNetClient, datastoreRef);
         // The new datastore is read once for summary and info, the two values DatastoreImpl is
         // built from.
         datastore.UpdateViewData("summary", "info");
         return new DatastoreImpl(InteropHelper.ConvertToStringId(datastoreRef), datastore.Summary, datastore.Info, _client);
      }
   }
}
