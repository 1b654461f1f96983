/*
 * Gives the related-object getters their objects by id. Each getter names one vim type.
 * GetEntities reads every object of that type in one call and keeps those whose string id is
 * listed, and RetrieveEntities builds the traversal that reaches them from the root folder. The
 * traversal specs refer to each other by name: folders lead into their children, datacenters into
 * their four folders, compute resources into their hosts and root resource pool, and resource
 * pools into their child pools. ToFolderType derives a folder's kind from its child types and is
 * shared with the inventory listing.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using VimBinding = EvteTo.Vim;

   /// <summary>
   /// The inventory objects by their ids ("HostSystem-host-10"), as other products' related objects ask for
   /// them: the whole inventory is read from the root folder and the objects with the ids are kept.
   /// </summary>
   public partial class InventoryServiceImpl
   {
      #region Objects by id

      /// <summary>
      /// Hosts go through GetVMHosts, which reads every host with its API version, and the listed
      /// ids are then kept. Unlike GetEntities, there is no null case here, so the list must be
      /// given.
      /// </summary>
      public IEnumerable<VMHostInterop> GetVMHostStream(List<string> ids)
      {
         return GetVMHosts().Where(host => ids.Contains(host.Id));
      }

      public IEnumerable<VirtualMachine> GetVMStream(string[] ids)
      {
         return GetEntities("VirtualMachine", ids, (id, name, content) => new VirtualMachineImpl(id, name, _client));
      }

      public IEnumerable<Cluster> GetCluster(string[] ids)
      {
         return GetEntities("ClusterComputeResource", ids, (id, name, content) => new ClusterImpl(id, name, _client));
      }

      public IEnumerable<Datacenter> GetDatacenter(string[] ids)
      {
         return GetEntities("Datacenter", ids, (id, name, content) => new DatacenterImpl(id, name, _client));
      }

      public IEnumerable<FolderInterop> GetFolderStream(string[] ids)
      {
         // Folders also ask for childType as the extra property, since their kind and child types
         // are built from it.
         return GetEntities("Folder", ids,
            (id, name, content) => new FolderImpl(id, name, ToFolderType((string[])VimBinding.VIConvert.FromWire(GetProperty(content, "childType"))),
                                                        (string[])VimBinding.VIConvert.FromWire(GetProperty(content, "childType")), _client),
            "childType");
      }

      public IEnumerable<ResourcePool> GetResourcePoolStream(string[] ids)
      {
         return GetEntities("ResourcePool", ids, (id, name, content) => new ResourcePoolImpl(id, name, _client));
      }

      /// <summary>
      /// The objects of the vim type with the given ids (all of them for null ids), made from their id, name
      /// and the other properties asked for.
      /// </summary>
      internal List<T> GetEntities<T>(string type, string[] ids, Func<string, string, VimBinding.ObjectContent, T> create,
                                      params string[] properties)
      {
         var result = new List<T>();
         // The path set starts with name, followed by the extra properties the create function
         // reads.
         foreach (var content in RetrieveEntities(new VimBinding.PropertySpec { Type = type, PathSet = new[] { "name" }.Concat(properties).ToArray() }))
         {
            var id = InteropHelper.ConvertToStringId(content.Obj);
            // Ids are compared with the full string id. A listed id absent from the inventory
            // gives nothing, and repeating an id in the list still gives the object once.
            if (content.Obj.Type == type && (ids == null || ids.Contains(id)))
               result.Add(create(id, (string)GetProperty(content, "name"), content));
         }
         return result;
      }

      /// <summary>
      /// The inventory objects of the property specs' types, from the root folder down, in one read.
      /// </summary>
      private VimBinding.ObjectContent[] RetrieveEntities(params VimBinding.PropertySpec[] propertySpecs)
      {
         _client.ConnectivityService.TryVerifyIsConnected();
         // Skip false makes every folder reached also be reported. The select set names the specs
         // added below by their Name, so those names must stay equal or the walk stops at folders.
         var folderTraversal = new VimBinding.TraversalSpec
         {
            Name = "entityFolderTraversal", Type = "Folder", Path = "childEntity", Skip = false,
            SelectSet = new[]
            {
               new VimBinding.SelectionSpec { Name = "entityFolderTraversal" },
               new VimBinding.SelectionSpec { Name = "hostFolderTraversal" },
               new VimBinding.SelectionSpec { Name = "vmFolderTraversal" },
               new VimBinding.SelectionSpec { Name = "datastoreFolderTraversal" },
               new VimBinding.SelectionSpec { Name = "networkFolderTraversal" },
               new VimBinding.SelectionSpec { Name = "computeResourcePoolTraversal" },
               new VimBinding.SelectionSpec { Name = "computeResourceHostTraversal" }
            }
         };
         var traversals = new List<VimBinding.SelectionSpec> { folderTraversal };
         // One spec per datacenter folder property, for example "hostFolderTraversal", each
         // leading back into the folder traversal.
         foreach (var folder in new[] { "hostFolder", "vmFolder", "datastoreFolder", "networkFolder" })
         {
            traversals.Add(new VimBinding.TraversalSpec
            {
               Name = folder + "Traversal", Type = "Datacenter", Path = folder, Skip = false,
               SelectSet = new[] { new VimBinding.SelectionSpec { Name = "entityFolderTraversal" } }
            });
         }
         // A compute resource leads into its root resource pool and, by the next spec, its hosts.
         traversals.Add(new VimBinding.TraversalSpec
         {
            Name = "computeResourcePoolTraversal", Type = "ComputeResource", Path = "resourcePool", Skip = false,
            SelectSet = new[] { new VimBinding.SelectionSpec { Name = "resourcePoolTraversal" } }
         });
         // The host traversal has no select set, so the walk ends at hosts.
         traversals.Add(new VimBinding.TraversalSpec
         {
            Name = "computeResourceHostTraversal", Type = "ComputeResource", Path = "host", Skip = false
         });
         // Pools reach nested pools by selecting this same spec again.
         traversals.Add(new VimBinding.TraversalSpec
         {
            Name = "resourcePoolTraversal", Type = "ResourcePool", Path = "resourcePool", Skip = false,
            SelectSet = new[] { new VimBinding.SelectionSpec { Name = "resourcePoolTraversal" } }
         });
         // One object spec starts at the root folder with all the traversals, while the property
         // specs decide which types come back and with which properties.
         var spec = new VimBinding.PropertyFilterSpec
         {
            ObjectSet = new[]
            {
               new VimBinding.ObjectSpec { Obj = BindingClient.ServiceContent.RootFolder, Skip = false, SelectSet = traversals.ToArray() }
            },
            PropSet = propertySpecs
         };
         return RetrieveContents(spec);
      }

      /// <summary>
      /// A folder of one kind of child is of that kind; one that holds folders only, or several kinds, is a
      /// plain folder.
      /// </summary>
      private static FolderType ToFolderType(string[] childTypes)
      {
         // "Folder" among the child types is ignored: ["Folder", "Datacenter"] gives Datacenter,
         // while ["Folder"] alone or null gives Folder.
         var kinds = (childTypes ?? new string[0]).Where(t => t != "Folder").ToArray();
         if (kinds.Length != 1)
            return FolderType.Folder;
         switch (kinds[0])
         {
            case "Datacenter": return FolderType.Datacenter;
            case "VirtualMachine": return FolderType.VM;
            // A host folder is known by ComputeResource as its one non-folder child type.
            case "ComputeResource": return FolderType.HostFolder;
            case "Datastore": return FolderType.Datastore;
            case "Network": return FolderType.Network;
            default: return FolderType.Folder;
         }
      }

      #endregion
   }
}
