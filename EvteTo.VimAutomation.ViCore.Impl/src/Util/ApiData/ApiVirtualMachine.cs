/*
 * Describes how virtual machine data is fetched through the vSphere property collector and shaped
 * for output. A static table maps each output property to the server paths it reads, an output
 * name, a Print or Async tag, and optional Filter and Transform delegates. The tag-based helpers
 * hand that table to ApiDataUtils to choose path lists, and the static getters expose single
 * entries. Two retrieval methods then build property filter specs. One walks the whole inventory
 * from the root folder and drops templates, and the other reads the given virtual machine
 * references directly.
 */
using System.Collections.Generic;
using System.Linq;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.Util.Converter;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Util.ApiData
{
   internal class ApiVirtualMachine
   {
      /// <summary>
      /// Keys of the property table; each name also becomes the OutputName of its entry through
      /// ToString.
      /// </summary>
      private enum VirtualMachineOutputProperties
      {
         Name,
         PowerState,
         NumCpu,
         CoresPerSocket,
         MemoryMB,
         HostMoRef,
         FolderMoRef,
         ResourcePoolMoRef,
         VAppMoRef,
         DatastoreMoRef,
         SwapfilePolicy,
         Version,
         PersistentId,
         GuestId,
         Notes,
         UsedSpaceGB,
         ProvisionedSpaceGB
      }

      /// <summary>
      /// Five entries (Name, PowerState, NumCpu, CoresPerSocket, MemoryMB) carry the Print tag and
      /// the other twelve carry Async. Only Name has a Filter, which casts the filter list to
      /// string[] and keeps the value when any matcher built from it matches. PowerState converts
      /// the raw value's string form to the PowerState enum, SwapfilePolicy converts to a nullable
      /// enum, and Version converts to VMVersion.
      /// </summary>
      private static readonly Dictionary<VirtualMachineOutputProperties, ApiPropertyData> _propertyList = new Dictionary<VirtualMachineOutputProperties, ApiPropertyData>
      {
         {VirtualMachineOutputProperties.Name, new ApiPropertyData {
            ApiNameList = new[] {"name"},
            OutputName = VirtualMachineOutputProperties.Name.ToString(),
            Tag = new[] {ApiDataPropertyTag.Print},
            Filter = (name, filterList) => CommonUtil.MatchAny(CommonUtil.CreateMatcher((string[])filterList), (string)name)
         }},
         {VirtualMachineOutputProperties.PowerState, new ApiPropertyData {
            ApiNameList = new [] { "runtime.powerState" },
            OutputName = VirtualMachineOutputProperties.PowerState.ToString(),
            Transform = powerState => UniversalConverter.Convert<string, PowerState>(powerState.ToString()),
            Tag = new [] { ApiDataPropertyTag.Print }
         }},
         {VirtualMachineOutputProperties.NumCpu, new ApiPropertyData
         {
            ApiNameList = new[] {"config.hardware.numCPU"},
            OutputName = VirtualMachineOutputProperties.NumCpu.ToString(),
            Tag = new[] { ApiDataPropertyTag.Print }
         }},
         {VirtualMachineOutputProperties.CoresPerSocket, new ApiPropertyData
         {
            ApiNameList = new[] {"config.hardware.numCoresPerSocket"},
            OutputName = VirtualMachineOutputProperties.CoresPerSocket.ToString(),
            Tag = new[] { ApiDataPropertyTag.Print }
         }},
         {VirtualMachineOutputProperties.MemoryMB, new ApiPropertyData
         {
            ApiNameList = new[] {"config.hardware.memoryMB"},
            OutputName = VirtualMachineOutputProperties.MemoryMB.ToString(),
            Tag = new[] { ApiDataPropertyTag.Print }
         }},
         {VirtualMachineOutputProperties.HostMoRef, new ApiPropertyData
         {
            ApiNameList = new[] { "runtime.host"},
            OutputName = VirtualMachineOutputProperties.HostMoRef.ToString(),
            Tag = new[] { ApiDataPropertyTag.Async }
         }},
         {VirtualMachineOutputProperties.FolderMoRef, new ApiPropertyData
         {
            ApiNameList = new[] { "parent"},
            OutputName = VirtualMachineOutputProperties.FolderMoRef.ToString(),
            Tag = new[] { ApiDataPropertyTag.Async }
         }},
         {VirtualMachineOutputProperties.ResourcePoolMoRef, new ApiPropertyData
         {
            ApiNameList = new[] { "resourcePool" },
            OutputName = VirtualMachineOutputProperties.ResourcePoolMoRef.ToString(),
            Tag = new[] { ApiDataPropertyTag.Async },
            Transform = moref =>
            {
               // ResourcePoolMoRef and VAppMoRef read the same resourcePool path, and each keeps
               // the reference only when its type matches its own class. For a VM in a vApp,
               // VAppMoRef holds the reference and ResourcePoolMoRef is null; for a VM in a plain
               // resource pool it is the other way round.
               if (((ManagedObjectReference) moref).Type != ResourcePoolImpl.ClassInfo.TypeName)
               {
                  return null;
               }

               return moref;
            }
         }},     
         {VirtualMachineOutputProperties.VAppMoRef, new ApiPropertyData
         {
            ApiNameList = new[] { "resourcePool" },
            OutputName = VirtualMachineOutputProperties.VAppMoRef.ToString(),
            Tag = new[] { ApiDataPropertyTag.Async },
            Transform = moref =>
            {
               // Mirror of the resource pool check: any reference whose type is not the vApp type
               // name becomes null for this entry.
               if (((ManagedObjectReference)moref).Type != VAppImpl.ClassInfo.TypeName)
               {
                  return null;
               }

               return moref;
            }
         }},    
         {VirtualMachineOutputProperties.DatastoreMoRef, new ApiPropertyData
         {
            ApiNameList = new[] { "datastore"},
            OutputName = VirtualMachineOutputProperties.DatastoreMoRef.ToString(),
            Tag = new[] { ApiDataPropertyTag.Async }
         }},
         {VirtualMachineOutputProperties.SwapfilePolicy, new ApiPropertyData
         {
            ApiNameList = new[] { "config.swapPlacement" },
            OutputName = VirtualMachineOutputProperties.SwapfilePolicy.ToString(),
            Tag = new[] { ApiDataPropertyTag.Async },
            Transform = stringInput => UniversalConverter.Convert<string, VMSwapfilePolicy?>((string) stringInput)
         }},    
         {VirtualMachineOutputProperties.Version, new ApiPropertyData
         {
            ApiNameList = new[] { "config.version" },
            OutputName = VirtualMachineOutputProperties.Version.ToString(),
            Tag = new[] { ApiDataPropertyTag.Async },
            Transform = stringInput => UniversalConverter.Convert<string, VMVersion>((string) stringInput)
         }},
         {VirtualMachineOutputProperties.PersistentId, new ApiPropertyData
         {
            ApiNameList = new[] { "config.instanceUuid"},
            OutputName = VirtualMachineOutputProperties.PersistentId.ToString(),
            Tag = new[] { ApiDataPropertyTag.Async }
         }},
         {VirtualMachineOutputProperties.GuestId, new ApiPropertyData
         {
            ApiNameList = new[] { "config.guestId"},
            OutputName = VirtualMachineOutputProperties.GuestId.ToString(),
            Tag = new[] { ApiDataPropertyTag.Async }
         }},
         {VirtualMachineOutputProperties.Notes, new ApiPropertyData
         {
            ApiNameList = new[] { "config.annotation" },
            OutputName = VirtualMachineOutputProperties.Notes.ToString(),
            Tag = new[] { ApiDataPropertyTag.Async }
         }},
         {VirtualMachineOutputProperties.UsedSpaceGB, new ApiPropertyData
         {
            ApiNameList = new[] { "summary.storage.committed"},
            OutputName = VirtualMachineOutputProperties.UsedSpaceGB.ToString(),
            Tag = new[] { ApiDataPropertyTag.Async },
            Transform = commited => (decimal) (long)commited/(1024*1024*1024)
         }},
         {VirtualMachineOutputProperties.ProvisionedSpaceGB, new ApiPropertyData
         {
            ApiNameList = new[] { "summary.storage.uncommitted", "summary.storage.committed"},
            OutputName = VirtualMachineOutputProperties.ProvisionedSpaceGB.ToString(),
            Tag = new[] { ApiDataPropertyTag.Async },
            Transform = data =>
            {
               // This entry lists two paths, so its Transform receives a dictionary keyed by path
               // name instead of a single value; both keys must be present or the indexer throws
               // KeyNotFoundException.
               var dict = (Dictionary<string, object>)data;
               var committed = (long)dict["summary.storage.committed"];
               var uncommitted = (long)dict["summary.storage.uncommitted"];
               // Each byte count is converted to GiB separately and the two are added: 2147483648
               // committed plus 1073741824 uncommitted give 2 + 1 = 3.
               return (decimal) committed / (1024 * 1024 * 1024) + (decimal) uncommitted / (1024 * 1024 * 1024);
            }
         }}
      };

      /// <summary>
      /// Passes the whole table, the Print tag and the optional exclusions to ApiDataUtils, which
      /// chooses the names returned.
      /// </summary>
      internal static string[] GetPrintProperties(ApiPropertyData[] excludeProperties = null)
      {
         return ApiDataUtils.GetObjectPropertyNamesWithTag(_propertyList.Values.ToList(), ApiDataPropertyTag.Print, excludeProperties);
      }

      /// <summary>
      /// Same selection for the Async tag, with nothing excluded.
      /// </summary>
      internal static string[] GetAsyncProperties()
      {
         return ApiDataUtils.GetObjectPropertyNamesWithTag(_propertyList.Values.ToList(), ApiDataPropertyTag.Async);
      }

      /// <summary>
      /// Delegates to ApiDataUtils with the whole table and the output entries the caller has
      /// chosen.
      /// </summary>
      internal static string[] GetFilterProperties(ApiPropertyData[] outputApiPropertyNames)
      {
         return ApiDataUtils.GetFilterProperties(_propertyList.Values.ToList(), outputApiPropertyNames);
      }

      #region properties

      /// <summary>
      /// Each getter below looks up its entry by enum key in the shared static table.
      /// </summary>
      internal static ApiPropertyData Name
      {
         get
         {
            return _propertyList[VirtualMachineOutputProperties.Name];
         }
      }

      internal static ApiPropertyData PowerState
      {
         get
         {
            return _propertyList[VirtualMachineOutputProperties.PowerState];
         }
      }

      internal static ApiPropertyData NumCpu
      {
         get
         {
            return _propertyList[VirtualMachineOutputProperties.NumCpu];
         }
      }

      internal static ApiPropertyData CoresPerSocket
      {
         get
         {
            return _propertyList[VirtualMachineOutputProperties.CoresPerSocket];
         }
      }
      internal static ApiPropertyData MemoryMB
      {
         get
         {
            return _propertyList[VirtualMachineOutputProperties.MemoryMB];
         }
      }

      internal static ApiPropertyData HostMoRef
      {
         get
         {
            return _propertyList[VirtualMachineOutputProperties.HostMoRef];
         }
      }

      internal static ApiPropertyData FolderMoRef
      {
         get
         {
            return _propertyList[VirtualMachineOutputProperties.FolderMoRef];
         }
      }

      internal static ApiPropertyData ResourcePoolMoRef
      {
         get
         {
            return _propertyList[VirtualMachineOutputProperties.ResourcePoolMoRef];
         }
      }

      internal static ApiPropertyData VAppMoRef
      {
         get
         {
            return _propertyList[VirtualMachineOutputProperties.VAppMoRef];
         }
      }

      internal static ApiPropertyData DatastoreMoRef
      {
         get
         {
            return _propertyList[VirtualMachineOutputProperties.DatastoreMoRef];
         }
      }

      internal static ApiPropertyData SwapfilePolicy
      {
         get
         {
            return _propertyList[VirtualMachineOutputProperties.SwapfilePolicy];
         }
      }

      internal static ApiPropertyData Version
      {
         get
         {
            return _propertyList[VirtualMachineOutputProperties.Version];
         }
      }

      internal static ApiPropertyData PersistentId
      {
         get
         {
            return _propertyList[VirtualMachineOutputProperties.PersistentId];
         }
      }

      internal static ApiPropertyData GuestId
      {
         get
         {
            return _propertyList[VirtualMachineOutputProperties.GuestId];
         }
      }

      internal static ApiPropertyData Notes
      {
         get
         {
            return _propertyList[VirtualMachineOutputProperties.Notes];
         }
      }

      /// <summary>
      /// The Transform of this entry divides the committed byte count by 1024^3 as a decimal, so
      /// the fraction is kept: 1610612736 bytes give 1.5.
      /// </summary>
      internal static ApiPropertyData UsedSpaceGB
      {
         get
         {
            return _propertyList[VirtualMachineOutputProperties.UsedSpaceGB];
         }
      }

      internal static ApiPropertyData ProvisionedSpaceGB
      {
         get
         {
            return _propertyList[VirtualMachineOutputProperties.ProvisionedSpaceGB];
         }
      }
        
      /// <summary>
      /// Builds a new array on each read, so reordering or replacing its elements does not change
      /// the table.
      /// </summary>
      internal static ApiPropertyData[] Properties
      {
         get
         {
            return _propertyList.Values.ToArray();
         }
      }

      #endregion

      /// <summary>
      /// Walks the inventory from the root folder to every virtual machine reachable through
      /// folders, datacenters, compute resources and hosts. It reads the requested paths and
      /// returns only machines whose config.template value is false.
      /// </summary>
      internal static ObjectContent[] GetAllVMPropertiesWithPropertyCollector(VimClient client, string[] properties = null)
      {
         // config.template is always added to the path set because the final filter needs it;
         // without it every result would be dropped. A null list asks for that one path alone, and
         // a list that already contains it is left as is.
         if (properties == null)
         {
            properties = new[] { "config.template" };
         }
         else if (!properties.Contains("config.template"))
         {
            properties = new List<string>(properties) { "config.template" }.ToArray();
         }

         // Create a traversal spec that starts from the 'root' objects
         // and traverses the inventory tree to get to the VirtualMachines.
         // Build spec for going though folders...
         var folderTraversalSpec = new TraversalSpec
         {
            Name = "traverseFolders",
            Path = "childEntity",
            Skip = true,
            Type = "Folder"
         };
         // ...datacenters...
         var dcTraversalSpec = new TraversalSpec
         {
            Path = "hostFolder",
            Skip = true,
            Type = "Datacenter",
            SelectSet = new SelectionSpec[] { new SelectionSpec { Name = "traverseFolders" } }
         };
         // ...hosts...
         var hostTraversalSpec = new TraversalSpec
         {
            Path = "vm",
            Skip = false,
            Type = "HostSystem"
         };
         // ...to compute resources...
         var datacenterComputerTraversalSpec = new TraversalSpec
         {
            Path = "host",
            Skip = true,
            Type = "ComputeResource",
            SelectSet = new SelectionSpec[] { hostTraversalSpec }
         };

         // Assigned only after the other specs exist, because the folder spec refers to them. The
         // last entry points back to traverseFolders by name, as the datacenter spec also does,
         // which lets the walk descend into nested folders at any depth.
         folderTraversalSpec.SelectSet = new SelectionSpec[]
             {
                hostTraversalSpec,
                datacenterComputerTraversalSpec,
                dcTraversalSpec,
                new SelectionSpec{ Name = "traverseFolders" }
             };

         // Create filterspec
         //
         // this represents the starting point of the traversal that we specified,
         // in this case the rootFolder
         var objectSpec = new ObjectSpec
         {
            Obj = client.ServiceContent.RootFolder,
            Skip = false,
            SelectSet = new SelectionSpec[]
                {
                   folderTraversalSpec
                }
         };

         // We need to pass the PropertyPath for each individual property
         // that we want to retrieve because our aren't base properties
         var vmPropertySpec = new PropertySpec
         {
            Type = "VirtualMachine"
         };

         if (properties != null)
         {
            // The path set limits each result to the requested properties plus config.template.
            vmPropertySpec.PathSet = properties;
         }

         // The hop specs marked Skip keep folders, datacenters and compute resources out of the
         // results. The host spec does not skip, so the VMs reached through a host's vm list are
         // matched against the VirtualMachine property spec.
         PropertyFilterSpec propertyFilterSpec = new PropertyFilterSpec
         {
            ObjectSet = new ObjectSpec[] { objectSpec },
            PropSet = new PropertySpec[] { vmPropertySpec }
         };

         // This is the main objects, used to retrieve the data from the server
         var facade = new PropertyCollector(client, client.ServiceContent.PropertyCollector);

         // Retrieve only virtual machines that are not templates
         return facade.RetrieveProperties(new[] { propertyFilterSpec }).Where(c => c.PropSet != null && c.PropSet.Any(p => p.Name == "config.template" && (bool)p.Val == false)).ToArray();
      }



      /// <summary>
      /// Reads the given paths from the listed virtual machine references only, with no traversal
      /// and no template filtering. vmMorefList must not be null, because ToList is called on it.
      /// </summary>
      internal static ObjectContent[] GetVMPropertiesWithPropertyCollector(ManagedObjectReference[] vmMorefList, string[] properties, VimClient client)
      {

         var objectSpecList = new List<ObjectSpec>();
         // One ObjectSpec per reference, with Skip false, so each listed object is itself matched
         // against the VirtualMachine property spec; the specs follow the order of the input
         // array.
         vmMorefList.ToList().ForEach((moRef) =>
         {
            // Create an ObjectSpec to specify the starting object
            var objectSpec = new ObjectSpec
            {
               Obj = moRef,
               Skip = false
            };

            objectSpecList.Add(objectSpec);
         });

         // Now create Property Spec
         var vmPropertySpec = new PropertySpec
         {
            Type = "VirtualMachine",
            PathSet = properties
         };

         // PathSet is the caller's array as given, so config.template is returned only if it was
         // requested.
         var propertyFilterSpec = new PropertyFilterSpec
         {
            ObjectSet = objectSpecList.ToArray(),
            PropSet = new PropertySpec[] { vmPropertySpec }
         };

         // This is the main objects, used to retrieve the data from the server
         var facade = new PropertyCollector(client, client.ServiceContent.PropertyCollector);

         // Returns the collector result unchanged, without the PropSet check that the
         // inventory-wide method applies.
         return facade.RetrieveProperties(new[] { propertyFilterSpec });
      }
   }
}
