/*
 * Lists inventory objects for the interop getters of VMs, hosts and templates. One property read
 * from the root folder brings every folder, datacenter, cluster, compute resource, host, resource
 * pool, VM, datastore and datastore cluster with its name and parent. Each object is turned into
 * its implementation object. The list is then filtered by ids, wildcard names and containers, and
 * cut to the requested type. The parent map built during the read is what the container filter
 * walks, and it lives only for one call.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Management.Automation;
   using EvteTo.VimAutomation.ViCore.Impl.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using VimBinding = EvteTo.Vim;

   /// <summary>
   /// The inventory objects of every kind by their managed object reference values, names and locations, as
   /// the update manager asks for the entities its baselines are attached to.
   /// </summary>
   public partial class InventoryServiceImpl
   {
      #region Inventory

      /// <summary>
      /// A null filter is skipped. Given filters must all pass: ids against the reference value,
      /// names against any pattern, location against any container.
      /// </summary>
      public IEnumerable<T> GetInventory<T>(string[] ids, string[] names, VIContainer[] location, bool recursive)
      {
         // Every object's parent is kept: a host's is its compute resource, which is no inventory object here but a
         // step on the way to the host's folder.
         var items = new List<VIObjectImpl>();
         var parents = new Dictionary<string, VimBinding.ManagedObjectReference>();
         // Besides name and parent, the listed paths feed CreateInventoryItem: the folder child
         // types, the host API version, the template flag, and the datastore summary and info.
         foreach (var content in RetrieveEntities(
            Properties("Folder", "childType"), Properties("Datacenter"), Properties("ClusterComputeResource"),
            Properties("ComputeResource"), Properties("HostSystem", "config.product.apiVersion"), Properties("ResourcePool"),
            Properties("VirtualMachine", "config.template"), Properties("Datastore", "summary", "info"), Properties("StoragePod")))
         {
            var id = InteropHelper.ConvertToStringId(content.Obj);
            parents[id] = (VimBinding.ManagedObjectReference)GetProperty(content, "parent");
            // Compute resources and any unlisted types give null, so they appear only in the
            // parent map, as steps between hosts and their folders.
            var item = CreateInventoryItem(id, (string)GetProperty(content, "name"), content);
            if (item != null)
               items.Add(item);
         }

         // Patterns match case-insensitively, so "esx*" matches "ESX01".
         var patterns = names == null ? null : names.Select(n => new WildcardPattern(n, WildcardOptions.IgnoreCase)).ToArray();
         var locationIds = location == null ? null : location.Select(container => container.Id).ToArray();
         return items
            .Where(item => ids == null || ids.Contains(InteropHelper.ConvertToMoRef(item.Id).Value))
            .Where(item => patterns == null || patterns.Any(pattern => pattern.IsMatch(item.Name)))
            .Where(item => locationIds == null || IsIn(item.Id, locationIds, recursive, parents))
            .OfType<T>()
            .ToList();
      }

      /// <summary>
      /// These getters take names before ids, while GetInventory takes ids before names, so the
      /// arguments are swapped on the way.
      /// </summary>
      public List<VirtualMachineInterop> GetVM(string[] names, string[] ids, string[] noteNames,
                                               List<VIContainerInterop> location, bool recursive, object filter)
      {
         return GetInventory<VirtualMachineInterop>(ids, names, ToContainers(location), recursive).ToList();
      }

      public List<VMHostInterop> GetVMHost(string[] names, string[] ids, List<VIContainerInterop> location, bool recursive,
                                           object state, object filter, object vm, object resourcePool)
      {
         return GetInventory<VMHostInterop>(ids, names, ToContainers(location), recursive).ToList();
      }

      public List<TemplateInterop> GetTemplate(string[] names, string[] ids, List<VIContainerInterop> location, bool recursive)
      {
         return GetInventory<TemplateInterop>(ids, names, ToContainers(location), recursive).ToList();
      }

      /// <summary>
      /// Null stays null, which GetInventory reads as no location filter.
      /// </summary>
      private static VIContainer[] ToContainers(List<VIContainerInterop> location)
      {
         return location == null ? null : location.ToArray<VIContainer>();
      }

      private static VimBinding.PropertySpec Properties(string type, params string[] properties)
      {
         // Name and parent always come first, so Properties("HostSystem",
         // "config.product.apiVersion") asks for name, parent and the API version.
         return new VimBinding.PropertySpec { Type = type, PathSet = new[] { "name", "parent" }.Concat(properties).ToArray() };
      }

      /// <summary>
      /// The inventory object of the content's type; none for a compute resource, which stands for its host.
      /// </summary>
      private VIObjectImpl CreateInventoryItem(string id, string name, VimBinding.ObjectContent content)
      {
         // The switch is on the vim type name, and a type not listed returns null.
         switch (content.Obj.Type)
         {
            case "Folder":
               // The child types come in wire form and are converted before the folder kind is
               // derived from them.
               var childTypes = (string[])VimBinding.VIConvert.FromWire(GetProperty(content, "childType"));
               return new FolderImpl(id, name, ToFolderType(childTypes), childTypes, _client);
            case "Datacenter":
               return new DatacenterImpl(id, name, _client);
            case "ClusterComputeResource":
               return new ClusterImpl(id, name, _client);
            case "HostSystem":
               return new VMHostImpl(id, name, (string)GetProperty(content, "config.product.apiVersion"), _client);
            case "ResourcePool":
               return new ResourcePoolImpl(id, name, _client);
            case "VirtualMachine":
               // true.Equals makes a missing or null config.template property give a plain VM.
               return true.Equals(GetProperty(content, "config.template"))
                  ? new TemplateImpl(id, name, _client)
                  : new VirtualMachineImpl(id, name, _client);
            case "Datastore":
               // The name read above is not passed: the datastore is built from its summary and
               // info.
               return new DatastoreImpl(id, (VimBinding.DatastoreSummary)GetProperty(content, "summary"),
                                        (VimBinding.DatastoreInfo)GetProperty(content, "info"), _client);
            case "StoragePod":
               return new DatastoreClusterImpl(id, name, _client);
            default:
               return null;
         }
      }

      /// <summary>
      /// Whether the object's parent (or, when recursive, any object above it) is one of the containers.
      /// </summary>
      private static bool IsIn(string id, string[] containerIds, bool recursive,
                               Dictionary<string, VimBinding.ManagedObjectReference> parents)
      {
         VimBinding.ManagedObjectReference parent;
         var visited = new HashSet<string>();
         // The walk ends at an object with no recorded or a null parent, or at an id seen before,
         // so a loop in the map cannot run forever.
         while (parents.TryGetValue(id, out parent) && parent != null && visited.Add(id))
         {
            id = InteropHelper.ConvertToStringId(parent);
            if (containerIds.Contains(id))
               return true;
            // Without recursion only the direct parent counts, except that a ComputeResource is
            // stepped over. Example: host-10 has parent domain-s7, a ComputeResource not in the
            // list, so the walk goes on to its folder group-h4, which matches. A cluster parent is
            // not stepped over.
            if (!recursive && parent.Type != "ComputeResource")
               return false;
         }
         return false;
      }

      #endregion
   }
}
