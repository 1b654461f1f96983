namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Management.Automation;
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

      public IEnumerable<T> GetInventory<T>(string[] ids, string[] names, VIContainer[] location, bool recursive)
      {
         var items = new List<Tuple<VIObjectImpl, VimBinding.ManagedObjectReference>>();
         items.AddRange(GetEntities("Folder", null,
            (id, name, content) => Item(new FolderImpl(id, name, ToFolderType((string[])VimBinding.VIConvert.FromWire(GetProperty(content, "childType"))),
                                                        (string[])VimBinding.VIConvert.FromWire(GetProperty(content, "childType")), _client), content),
            "childType", "parent"));
         items.AddRange(GetEntities("Datacenter", null, (id, name, content) => Item(new DatacenterImpl(id, name, _client), content), "parent"));
         items.AddRange(GetEntities("ClusterComputeResource", null, (id, name, content) => Item(new ClusterImpl(id, name, _client), content), "parent"));
         items.AddRange(GetEntities("HostSystem", null,
            (id, name, content) => Item(new VMHostImpl(id, name, (string)GetProperty(content, "config.product.apiVersion"), _client), content),
            "config.product.apiVersion", "parent"));
         items.AddRange(GetEntities("ResourcePool", null, (id, name, content) => Item(new ResourcePoolImpl(id, name, _client), content), "parent"));
         items.AddRange(GetEntities("VirtualMachine", null,
            (id, name, content) => Item(true.Equals(GetProperty(content, "config.template"))
                                           ? (VIObjectImpl)new TemplateImpl(id, name, _client)
                                           : new VirtualMachineImpl(id, name, _client), content),
            "config.template", "parent"));

         // A host's parent is its compute resource, which is no inventory object here: its parent stands in for it.
         var parents = items.ToDictionary(item => item.Item1.Id, item => item.Item2);
         foreach (var computeResource in GetEntities("ComputeResource", null, (id, name, content) => Tuple.Create(id, content), "parent"))
            parents[computeResource.Item1] = (VimBinding.ManagedObjectReference)GetProperty(computeResource.Item2, "parent");

         var patterns = names == null ? null : names.Select(n => new WildcardPattern(n, WildcardOptions.IgnoreCase)).ToArray();
         var locationIds = location == null ? null : location.Select(container => container.Id).ToArray();
         return items
            .Select(item => item.Item1)
            .Where(item => ids == null || ids.Contains(InteropHelper.ConvertToMoRef(item.Id).Value))
            .Where(item => patterns == null || patterns.Any(pattern => pattern.IsMatch(item.Name)))
            .Where(item => locationIds == null || IsIn(item.Id, locationIds, recursive, parents))
            .OfType<T>()
            .ToList();
      }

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

      private static VIContainer[] ToContainers(List<VIContainerInterop> location)
      {
         return location == null ? null : location.ToArray<VIContainer>();
      }

      private static Tuple<VIObjectImpl, VimBinding.ManagedObjectReference> Item(VIObjectImpl item,
                                                                                       VimBinding.ObjectContent content)
      {
         return Tuple.Create(item, (VimBinding.ManagedObjectReference)GetProperty(content, "parent"));
      }

      /// <summary>
      /// Whether the object's parent (or, when recursive, any object above it) is one of the containers.
      /// </summary>
      private static bool IsIn(string id, string[] containerIds, bool recursive,
                               Dictionary<string, VimBinding.ManagedObjectReference> parents)
      {
         VimBinding.ManagedObjectReference parent;
         var visited = new HashSet<string>();
         while (parents.TryGetValue(id, out parent) && parent != null && visited.Add(id))
         {
            id = InteropHelper.ConvertToStringId(parent);
            if (containerIds.Contains(id))
               return true;
            if (!recursive && parent.Type != "ComputeResource")
               return false;
         }
         return false;
      }

      #endregion
   }
}
