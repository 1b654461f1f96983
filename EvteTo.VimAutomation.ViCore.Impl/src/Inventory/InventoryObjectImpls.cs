/*
 * Holds the light inventory objects that other products' data refers to by id. Each class passes
 * an id, a name and a fixed type name to VIObjectImpl and adds nothing else. The exception is the
 * folder, which also keeps its folder type and the server's child-type names and answers three
 * questions about them. DatastoreClusterImpl follows the same pattern in the datastore-management
 * namespace.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Inventory
{
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   // The inventory objects found by id (the related objects of other products): a name and the id of the vim
   // object ("Datacenter-datacenter-2").

   public class DatacenterImpl : VIObjectImpl, VIContainerInterop, Datacenter
   {
      public DatacenterImpl(string id, string name, VIAutomation client)
         : base(id, name, "Datacenter", client)
      {
      }
   }

   public class ClusterImpl : VIObjectImpl, VIContainerInterop, Cluster
   {
      public ClusterImpl(string id, string name, VIAutomation client)
         : base(id, name, "Cluster", client)
      {
      }
   }

   public class ResourcePoolImpl : VIObjectImpl, VIContainerInterop, ResourcePool
   {
      public ResourcePoolImpl(string id, string name, VIAutomation client)
         : base(id, name, "ResourcePool", client)
      {
      }
   }

   /// <summary>
   /// Unlike the datacenter, cluster and resource pool above, it implements no VIContainerInterop,
   /// so a virtual machine is not treated as a container.
   /// </summary>
   public class VirtualMachineImpl : VIObjectImpl, VirtualMachineInterop
   {
      public VirtualMachineImpl(string id, string name, VIAutomation client)
         : base(id, name, "VirtualMachine", client)
      {
      }
   }

   /// <summary>A virtual machine marked as a template ("VirtualMachine-vm-20").</summary>
   public class TemplateImpl : VIObjectImpl, TemplateInterop
   {
      public TemplateImpl(string id, string name, VIAutomation client)
         : base(id, name, "Template", client)
      {
      }
   }

   public class FolderImpl : VIObjectImpl, FolderInterop
   {
      private readonly FolderType _type;
      private readonly string[] _childTypes;

      public FolderImpl(string id, string name, FolderType type, string[] childTypes, VIAutomation client)
         : base(id, name, "Folder", client)
      {
         _type = type;
         // A null childTypes becomes an empty array, so the three checks below return false
         // instead of Array.IndexOf throwing on a null array.
         _childTypes = childTypes ?? new string[0];
      }

      public FolderType Type
      {
         get { return _type; }
      }

      /// <summary>The folder's childType (from the server) names virtual machines.</summary>
      public bool IsChildTypeVm
      {
         // This is an exact, case-sensitive match of one array entry: with childTypes
         // {"Folder","VirtualMachine"}, IndexOf gives 1, so the result is true; an entry
         // "virtualmachine" would give -1, so false.
         get { return System.Array.IndexOf(_childTypes, "VirtualMachine") >= 0; }
      }

      /// <summary>The folder's childType (from the server) names compute resources.</summary>
      public bool IsChildTypeComputeResource
      {
         get { return System.Array.IndexOf(_childTypes, "ComputeResource") >= 0; }
      }

      /// <summary>The folder's childType (from the server) names datacenters.</summary>
      public bool IsChildTypeDatacenter
      {
         get { return System.Array.IndexOf(_childTypes, "Datacenter") >= 0; }
      }
   }
}

namespace EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement
{
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;

   /// <summary>
   /// Passes "DatastoreCluster" as its type name; like the others, it uses the id exactly as given.
   /// </summary>
   public class DatastoreClusterImpl : VIObjectImpl, DatastoreCluster
   {
      public DatastoreClusterImpl(string id, string name, VIAutomation client)
         : base(id, name, "DatastoreCluster", client)
      {
      }
   }
}
