/*
 * Holds the resource-kind strings that the class attributes and the folder type override refer to.
 */
namespace EvteTo.VimAutomation.vROps.Impl.V1.Interop.OMResource
{
   internal static class ResourceKindConstants
   {
      /// <summary>
      /// The default MoRefType is the resource kind, so each value here also serves as the vCenter
      /// managed-object type for its class.
      /// </summary>
      public const string ClusterComputeResource = "ClusterComputeResource";

      public const string Datacenter = "Datacenter";

      public const string Datastore = "Datastore";

      public const string StoragePod = "StoragePod";

      public const string VMFolder = "VMFolder";
      /// <summary>
      /// The value is Folder, not DatacenterFolder; FolderRelatedOMResourceImpl returns it as the
      /// managed-object type for all folder kinds.
      /// </summary>
      public const string DatacenterFolder = "Folder";
      public const string DatastoreFolder = "DatastoreFolder";
      public const string NetworkFolder = "NetworkFolder";
      public const string HostFolder = "HostFolder";

      public const string HostSystem = "HostSystem";

      public const string ResourcePool = "ResourcePool";

      public const string VirtualMachine = "VirtualMachine";

      public const string DistributedVirtualPortgroup = "DistributedVirtualPortgroup";

      // VDS
      public const string EvtetoDistributedVirtualSwitch = "EvtetoDistributedVirtualSwitch";
   }
}
