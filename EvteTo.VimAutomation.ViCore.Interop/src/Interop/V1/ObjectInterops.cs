/*
 * Interop contracts that join each public object type with the ViCore object interfaces, so that
 * hosts, machines, switches, datastores, accounts and tags carry the VIAutomation client they came
 * from. They also hold the service contracts for tagging and for SRM connections. Whether an
 * interface adds VIObjectInterop, NamedObjectInterop or both decides whether it has the Sdk id
 * contract, the name contract or both, and every one reaches Client through VIObjectCoreInterop.
 * SRM servers are connected through SrmComponent, or found for a vim client through
 * RelatedSrmService, and each SrmServerInterop gives back its client and that client's
 * connectivity service.
 */
namespace EvteTo.VimAutomation.ViCore.Interop.V1.Inventory
{
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   /// <summary>
   /// An inventory object (a named object of the vim inventory).
   /// </summary>
   public interface InventoryItemInterop : NamedObjectInterop, VIObjectInterop, InventoryItem
   {
   }

   /// <summary>
   /// An inventory object that holds others.
   /// </summary>
   public interface VIContainerInterop : InventoryItemInterop, VIContainer
   {
   }

   /// <summary>
   /// A host.
   /// </summary>
   public interface VMHostInterop : VIContainerInterop, VMHost
   {
      /// <summary>The API version of the host, e.g. "5.5".</summary>
      string ApiVersion { get; }
   }

   /// <summary>
   /// A virtual machine.
   /// </summary>
   public interface VirtualMachineInterop : InventoryItemInterop, VirtualMachine
   {
   }

   /// <summary>
   /// A virtual machine template.
   /// </summary>
   public interface TemplateInterop : InventoryItemInterop, Template
   {
   }
}

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking
{
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;

   public interface VirtualSwitchInterop : NamedObjectInterop, VIObjectInterop, VirtualSwitch
   {
   }

   /// <summary>
   /// Unlike the switch, a port group takes NamedObjectInterop without VIObjectInterop, so it has a
   /// name and a client but not the Sdk id contract.
   /// </summary>
   public interface VirtualPortGroupInterop : NamedObjectInterop, VirtualPortGroup
   {
   }

   public interface PhysicalNicInterop : NamedObjectInterop, VIObjectInterop, PhysicalNic
   {
   }
}

namespace EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement
{
   using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;

   public interface DatastoreInterop : NamedObjectInterop, VIObjectInterop, Datastore
   {
   }
}

namespace EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement
{
   using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

   /// <summary>
   /// Accounts take VIObjectInterop only, not NamedObjectInterop, and the user and group interfaces
   /// below inherit exactly that.
   /// </summary>
   public interface VIAccountInterop : VIObjectInterop, VIAccount
   {
   }

   public interface VIUserAccountInterop : VIAccountInterop, VIUserAccount
   {
   }

   public interface VIGroupAccountInterop : VIAccountInterop, VIGroupAccount
   {
   }
}

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Task
{
   /// <summary>
   /// A task of a ViCore cmdlet.
   /// </summary>
   public interface TaskInterop : Sdk.Interop.V1.Task.TaskInterop
   {
   }
}

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Tagging
{
   using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;

   public interface TagInterop : VIObjectInterop, NamedObjectInterop, Tag
   {
   }

   public interface TagCategoryInterop : VIObjectInterop, NamedObjectInterop, TagCategory
   {
   }

   /// <summary>
   /// An assignment has a client but neither the id nor the name contract, since it derives from
   /// VIObjectCoreInterop alone.
   /// </summary>
   public interface TagAssignmentInterop : VIObjectCoreInterop, TagAssignment
   {
   }

   /// <summary>
   /// Tags, categories and assignments.
   /// </summary>
   public interface TaggingService
   {
      System.Collections.Generic.IEnumerable<TagCategoryInterop> GetCategory(string[] names);

      System.Collections.Generic.IEnumerable<TagCategoryInterop> GetCategoryById(string[] ids);

      /// <summary>
      /// Any object that knows its client can be tagged, since the entity only has to be a
      /// VIObjectCoreInterop. The returned assignment is the value RemoveTagAssignment takes back.
      /// </summary>
      TagAssignmentInterop NewTagAssignment(VIObjectCoreInterop entity, TagInterop tag);

      void RemoveTagAssignment(TagAssignmentInterop tagAssignment);
   }
}

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Srm
{
   using System;
   using System.Collections.Generic;
   using System.Security;
   using EvteTo.VimAutomation.ViCore.Types.V1.Srm;

   /// <summary>
   /// Connects SRM servers.
   /// </summary>
   public interface SrmComponent
   {
      SrmServerInterop ConnectSrmServers(string hostName, int? portOverride, string protocol,
                                         string username, SecureString password, string locale);

      /// <summary>
      /// This is the overload above with a second, remote pair of credentials added.
      /// </summary>
      SrmServerInterop ConnectSrmServers(string hostName, int? portOverride, string protocol, string username,
                                         SecureString password, string remoteUsername, SecureString remotePassword,
                                         string locale);

      /// <summary>
      /// Takes a vim connection's client and gives the service that works on the SRM servers
      /// related to that connection.
      /// </summary>
      RelatedSrmService GetRelatedSrmService(VIAutomation client);
   }

   /// <summary>
   /// The SRM servers registered with a vim server.
   /// </summary>
   public interface RelatedSrmService
   {
      IEnumerable<SrmServerInterop> ConnectSrmServers(int? portOverride, string protocolOverride);

      /// <summary>
      /// The remote credentials and the locale are optional and default to null, while the overload
      /// above takes no credentials at all.
      /// </summary>
      IEnumerable<SrmServerInterop> ConnectSrmServers(int? portOverride, string protocolOverride, string localUser,
                                                      SecureString localPassword, string remoteUsername = null,
                                                      SecureString remotePassword = null, string localeOverride = null);

      bool IsAssociatedWithSrm(string host, int port, string userName);
   }

   public interface SrmServerInterop : SrmServer
   {
      SrmClientInterop GetClient();

      void BeginConnectionUse();

      /// <summary>
      /// Takes a force flag, as ClientManager.Disconnect does, and IsInUse reports whether the
      /// server is still in use.
      /// </summary>
      void EndConnectionUse(bool force);

      bool IsInUse { get; }
   }

   public interface SrmClientInterop
   {
      SrmConnectivityService ConnectivityService { get; }

      string ConnectionId { get; }

      string LoggedInUser { get; }
   }

   public interface SrmConnectivityService
   {
      void Disconnect();

      void TryVerifyIsConnected();
   }
}
