/*
 * Finds datastores and datastore clusters through the inventory service's GetEntities. Datastores
 * are chosen by id and narrowed to those mounted on the given hosts. Each one is then read again
 * with its summary and info. Only after that are they filtered by wildcard names, since the name
 * comes from that second read.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System.Collections.Generic;
   using System.Linq;
   using System.Management.Automation;
   using EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
   using VimBinding = EvteTo.Vim;

   /// <summary>
   /// Datastores and datastore clusters found in the inventory.
   /// </summary>
   public partial class StorageServiceImpl
   {
      public IEnumerable<DatastoreInterop> GetDatastore(string[] names, VMHostInterop[] vmHosts, string[] ids)
      {
         // Only the ids are taken here, and null ids mean every datastore.
         IEnumerable<string> datastoreIds = Inventory.GetEntities("Datastore", ids, (id, name, content) => id);
         if (vmHosts != null)
         {
            // Each host's datastore list is read, and a datastore on any of the hosts passes. One
            // shared by several hosts still appears once, since the filter runs over the
            // inventory's ids.
            var mounted = vmHosts.SelectMany(host =>
            {
               var hostSystem = new VimBinding.HostSystem(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(host.Id));
               hostSystem.UpdateViewData("datastore");
               return (hostSystem.Datastore ?? new VimBinding.ManagedObjectReference[0]).Select(InteropHelper.ConvertToStringId);
            }).ToList();
            datastoreIds = datastoreIds.Where(mounted.Contains);
         }

         // One server read per datastore that passed.
         var datastores = datastoreIds.Select(id => GetDatastore(InteropHelper.ConvertToMoRef(id))).ToList();
         if (names == null)
            return datastores;
         // Names match case-insensitively, and matching any one pattern is enough.
         var patterns = names.Select(name => new WildcardPattern(name, WildcardOptions.IgnoreCase)).ToList();
         return datastores.Where(datastore => patterns.Any(pattern => pattern.IsMatch(datastore.Name)));
      }

      public IEnumerable<DatastoreCluster> GetDatastoreClusterStream(string[] ids)
      {
         return Inventory.GetEntities("StoragePod", ids, (id, name, content) => new DatastoreClusterImpl(id, name, _client));
      }
   }
}
