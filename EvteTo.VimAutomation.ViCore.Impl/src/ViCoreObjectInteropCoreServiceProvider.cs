/*
 * Resolves names to objects: for each connected vim connection it gathers candidate objects for
 * every requested type, then keeps those whose Name matches any of the given wildcard patterns,
 * ignoring case. The inventory read is cached per thread and per connection id between
 * CreateObjectCache and DestroyObjectCache; outside that window every lookup reads the inventory
 * again. Results come in order of connection and then of name pattern, and an object matched by
 * more than one pattern is added once.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Management.Automation;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;
   using SdkNamedObjectInterop = EvteTo.VimAutomation.Sdk.Interop.V1.NamedObjectInterop;
   using SdkProvider = EvteTo.VimAutomation.Sdk.Interop.V1.ObjectInteropCoreServiceProvider2;

   /// <summary>
   /// Finds ViCore objects by name on the vim connections: servers, the inventory objects (hosts, virtual
   /// machines, templates, folders, datacenters, clusters, resource pools, datastores and datastore clusters),
   /// the standard switches, port groups and physical NICs of hosts (of the context hosts when there are any),
   /// and tags. The inventory of a connection is read once while a cmdlet resolves its parameters.
   /// </summary>
   public class ViCoreObjectInteropCoreServiceProvider : SdkProvider
   {
      /// <summary>
      /// ThreadStatic gives each thread its own cache; on a thread that never called
      /// CreateObjectCache the field is null and GetInventory does not cache.
      /// </summary>
      [ThreadStatic]
      private static Dictionary<string, List<VIObjectImpl>> _inventoryCache;

      public void CreateObjectCache()
      {
         _inventoryCache = new Dictionary<string, List<VIObjectImpl>>();
      }

      public void DestroyObjectCache()
      {
         _inventoryCache = null;
      }

      public VIObjectCore GetObjectById(string id)
      {
         // Lookup by id is not done by this provider; it always answers null.
         return null;
      }

      public List<SdkNamedObjectInterop> GetObn(IList<string> connectionIdList, IList<string> objectNameList,
                                                IList<Type> objectInterfaceTypeList, IList<object> contextList)
      {
         // Passes a null relation name to the full overload.
         return GetObn(connectionIdList, objectNameList, objectInterfaceTypeList, contextList, null);
      }

      public List<SdkNamedObjectInterop> GetObn(IList<string> connectionIdList, IList<string> objectNameList,
                                                IList<Type> objectInterfaceTypeList, IList<object> contextList,
                                                string contextRelationName)
      {
         var result = new List<SdkNamedObjectInterop>();
         var clientManager = ViCoreServiceFactory.ViCoreService.ClientManager;
         // A null connection list gives an empty result.
         foreach (var connectionId in connectionIdList ?? new string[0])
         {
            var client = clientManager.GetClientByConnectionId(connectionId) as VimClient;
            // Connections whose client is not a VimClient, or is not connected, add nothing.
            if (client == null || !client.ConnectivityService.IsConnected)
               continue;

            var candidates = new List<SdkNamedObjectInterop>();
            foreach (var type in objectInterfaceTypeList)
            {
               // A type matching none of the branches adds no candidates. For inventory types the
               // whole inventory list is filtered with IsInstanceOfType, so asking for VMHost
               // keeps only the hosts; switches, port groups and NICs come from the context hosts,
               // tags from the tagging service.
               if (type == typeof(VIServer))
                  candidates.Add(clientManager.GetServerByConnectionId(connectionId));
               else if (typeof(InventoryItem).IsAssignableFrom(type) || type == typeof(Datastore) || type == typeof(DatastoreCluster))
                  candidates.AddRange(GetInventory(client).Where(type.IsInstanceOfType));
               else if (type == typeof(VirtualSwitch))
                  candidates.AddRange(GetContextHosts(client, contextList).SelectMany(h => client.Inventory.GetVirtualSwitches(h)));
               else if (type == typeof(VirtualPortGroup))
                  candidates.AddRange(GetContextHosts(client, contextList).SelectMany(h => client.Inventory.GetVirtualPortGroups(h)));
               else if (type == typeof(PhysicalNic))
                  candidates.AddRange(GetContextHosts(client, contextList).SelectMany(h => client.Inventory.GetPhysicalNics(h)));
               else if (type == typeof(Tag))
                  candidates.AddRange(((Service.Tagging.TaggingServiceImpl)client.InventoryService.TaggingService).GetTags());
            }

            foreach (var name in objectNameList)
            {
               // Names are wildcards: "esx*" matches "esx01" and "ESX02" because of IgnoreCase. A
               // null name becomes an empty pattern, which matches only an empty name.
               var pattern = new WildcardPattern(name ?? string.Empty, WildcardOptions.IgnoreCase);
               // Null candidates are skipped and a null Name is matched as empty text. The
               // Contains check drops repeats: with the names "esx*" and "*01", the host esx01
               // matches both but is added once. Contains scans the whole result, so cost grows
               // with its size.
               result.AddRange(candidates.Where(c => c != null && pattern.IsMatch(c.Name ?? string.Empty) && !result.Contains(c)));
            }
         }
         return result;
      }

      /// <summary>
      /// The context hosts on the client's connection, or all its hosts when there is no context.
      /// </summary>
      private static IEnumerable<VMHostInterop> GetContextHosts(VimClient client, IList<object> contextList)
      {
         // With no context the hosts are every host in the connection's inventory.
         if (contextList == null || contextList.Count == 0)
            return GetInventory(client).OfType<VMHostInterop>();

         // Context hosts are kept only when the connection part of their Uid equals this client's
         // connection id, ignoring case, so hosts of other connections in the same context are
         // left out here.
         return contextList.OfType<VMHostInterop>()
            .Where(h => string.Equals(DistinguishedName.GetConnectionDn(h.Uid), client.ConnectionId, StringComparison.OrdinalIgnoreCase));
      }

      private static List<VIObjectImpl> GetInventory(VimClient client)
      {
         List<VIObjectImpl> inventory;
         // A cache hit hands back the same list object that was stored.
         if (_inventoryCache != null && _inventoryCache.TryGetValue(client.ConnectionId, out inventory))
            return inventory;

         // Reads the whole inventory with no filters; the list is stored only while this thread
         // has a cache.
         inventory = client.Inventory.GetInventory<VIObjectImpl>(null, null, null, false).ToList();
         if (_inventoryCache != null)
            _inventoryCache[client.ConnectionId] = inventory;
         return inventory;
      }
   }
}
