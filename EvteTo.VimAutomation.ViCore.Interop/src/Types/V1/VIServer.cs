namespace EvteTo.VimAutomation.ViCore.Types.V1
{
   using EvteTo.VimAutomation.Sdk.Types.V1;

   /// <summary>
   /// A connection to a vim server, as the user sees it (what Connect-VIServer returns).
   /// </summary>
   public interface VIServer : VIConnection
   {
      int Port { get; }

      string Version { get; }

      string Build { get; }

      string ProductLine { get; }

      string InstanceUuid { get; }

      int RefCount { get; }
   }

   /// <summary>
   /// The kind of vim server, by the name the server gives (About.ApiType): a vCenter server or a
   /// host agent, that is a standalone host.
   /// </summary>
   public enum ApiType
   {
      VirtualCenter,
      HostAgent,
      Standalone = HostAgent
   }
}

namespace EvteTo.VimAutomation.ViCore.Types.V1.Inventory
{
   using EvteTo.VimAutomation.Sdk.Types.V1;

   /// <summary>
   /// An object of the vim inventory.
   /// </summary>
   public interface InventoryItem : VIObject, NamedObject
   {
   }

   /// <summary>
   /// An inventory object that holds others.
   /// </summary>
   public interface VIContainer : InventoryItem
   {
   }

   public interface VMHost : VIContainer
   {
   }

   public interface Datacenter : VIContainer
   {
   }

   public interface Folder : VIContainer
   {
      /// <summary>The folder holds virtual machines.</summary>
      bool IsChildTypeVm { get; }

      /// <summary>The folder holds hosts and clusters (compute resources).</summary>
      bool IsChildTypeComputeResource { get; }

      /// <summary>The folder holds datacenters.</summary>
      bool IsChildTypeDatacenter { get; }
   }

   public interface Cluster : VIContainer
   {
   }

   public interface ResourcePool : VIContainer
   {
   }

   public interface VApp : ResourcePool
   {
   }

   public interface VirtualMachine : InventoryItem
   {
   }

   public interface Template : InventoryItem
   {
   }
}

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking
{
   using EvteTo.VimAutomation.Sdk.Types.V1;

   /// <summary>
   /// A standard virtual switch of a host.
   /// </summary>
   public interface VirtualSwitch : VIObject, NamedObject
   {
      string Key { get; }

      string VMHostId { get; }

      int? NumPorts { get; }

      int? NumPortsAvailable { get; }

      int? Mtu { get; }

      string[] Nic { get; }
   }

   /// <summary>
   /// A port group of a standard virtual switch.
   /// </summary>
   public interface VirtualPortGroup : NamedObject, VIObjectCore
   {
      string Key { get; }

      string VirtualSwitchId { get; }

      string VirtualSwitchName { get; }

      int VLanId { get; }
   }

   public interface DistributedSwitch : VIObject, NamedObject
   {
   }

   public interface DistributedPortGroup : VIObject, NamedObject
   {
   }
}

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic
{
   using EvteTo.VimAutomation.Sdk.Types.V1;

   /// <summary>
   /// A physical network adapter of a host.
   /// </summary>
   public interface PhysicalNic : VIObject, NamedObject
   {
      string Mac { get; }

      string VMHostId { get; }
   }
}

namespace EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement
{
   using EvteTo.VimAutomation.Sdk.Types.V1;

   public interface Datastore : VIObject, NamedObject
   {
      string Type { get; }

      decimal CapacityGB { get; }

      decimal FreeSpaceGB { get; }

      string FileSystemVersion { get; }
   }

   public interface DatastoreCluster : VIObject, NamedObject
   {
   }

   /// <summary>
   /// How an NFS datastore authenticates.
   /// </summary>
   public enum AuthenticationMethod
   {
      Default,
      Kerberos
   }
}

namespace EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement
{
   using EvteTo.VimAutomation.Sdk.Types.V1;

   /// <summary>
   /// A user or group account of a server.
   /// </summary>
   public interface VIAccount : VIObject
   {
      /// <summary>The principal name; declared here as well, so it is found on this type by reflection.</summary>
      new string Id { get; }

      string Domain { get; }

      string Description { get; }
   }

   public interface VIUserAccount : VIAccount
   {
   }

   public interface VIGroupAccount : VIAccount
   {
   }
}

namespace EvteTo.VimAutomation.ViCore.Types.V1.Tagging
{
   using EvteTo.VimAutomation.Sdk.Types.V1;

   public enum Cardinality
   {
      Single,
      Multiple
   }

   public interface TagCategory : VIObject, NamedObject
   {
      string Description { get; }

      Cardinality Cardinality { get; }

      string[] EntityType { get; }
   }

   public interface Tag : VIObject, NamedObject
   {
      TagCategory Category { get; }

      string Description { get; }
   }

   public interface TagAssignment : VIObjectCore
   {
      Tag Tag { get; }

      VIObjectCore Entity { get; }
   }
}

namespace EvteTo.VimAutomation.ViCore.Types.V1.Srm
{
   using EvteTo.VimAutomation.Sdk.Types.V1;

   /// <summary>
   /// A connection to an SRM server.
   /// </summary>
   public interface SrmServer : VIConnection
   {
   }
}
