namespace EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject
{
   using System.Collections.Generic;
   using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   // Objects of other products (e.g. the operations-manager resources) that stand for inventory objects of a vim
   // server, and resolve to them on the connected servers.

   public interface VMHostRelatedObject
   {
      IEnumerable<VMHost> ToVMHost();
   }

   public interface VmRelatedObject
   {
      IEnumerable<VirtualMachine> ToVirtualMachine();
   }

   public interface ClusterRelatedObject
   {
      IEnumerable<Cluster> ToCluster();
   }

   public interface DatacenterRelatedObject
   {
      IEnumerable<Datacenter> ToDatacenter();
   }

   public interface FolderRelatedObject
   {
      IEnumerable<Folder> ToFolder();
   }

   public interface ResourcePoolRelatedObject
   {
      IEnumerable<ResourcePool> ToResourcePool();
   }

   public interface DatastoreRelatedObject
   {
      IEnumerable<Datastore> ToDatastore();
   }

   public interface DatastoreClusterRelatedObject
   {
      IEnumerable<DatastoreCluster> ToDatastoreCluster();
   }
}

namespace EvteTo.VimAutomation.ViCore.Types.V1.Inventory
{
   /// <summary>
   /// What a folder holds: datacenters, virtual machines, hosts and clusters, datastores or networks. A folder
   /// that holds folders only is a plain Folder.
   /// </summary>
   public enum FolderType
   {
      Folder,
      Datacenter,
      VM,
      HostFolder,
      Datastore,
      Network
   }
}

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Inventory
{
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   public interface FolderInterop : VIContainerInterop, Folder
   {
      FolderType Type { get; }
   }
}

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   using System.Collections.Generic;
   using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   /// <summary>
   /// The inventory objects by their ids ("HostSystem-host-10"); ids of no object give nothing.
   /// </summary>
   public partial interface InventoryService
   {
      IEnumerable<VMHostInterop> GetVMHostStream(List<string> ids);

      IEnumerable<VirtualMachine> GetVMStream(string[] ids);

      IEnumerable<Cluster> GetCluster(string[] ids);

      IEnumerable<Datacenter> GetDatacenter(string[] ids);

      IEnumerable<FolderInterop> GetFolderStream(string[] ids);

      IEnumerable<ResourcePool> GetResourcePoolStream(string[] ids);
   }

   public partial interface StorageService
   {
      /// <summary>
      /// The datastores with the given names (wildcards allowed), mounted on the given hosts and with the given
      /// ids; a null filter does not filter.
      /// </summary>
      IEnumerable<DatastoreInterop> GetDatastore(string[] names, VMHostInterop[] vmHosts, string[] ids);

      IEnumerable<DatastoreCluster> GetDatastoreClusterStream(string[] ids);
   }
}

#region Namespaces the related-object code names in using lines only

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Storage
{
   internal static class NamespaceHolder
   {
   }
}

namespace EvteTo.VimAutomation.ViCore.Interop.V1.VmHost
{
   internal static class NamespaceHolder
   {
   }
}

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.VM
{
   internal static class NamespaceHolder
   {
   }
}

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Cluster
{
   internal static class NamespaceHolder
   {
   }
}

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Datacenter
{
   internal static class NamespaceHolder
   {
   }
}

#endregion
