// Stand-in for the vim SOAP API (see VimServer.cs): the hosts with their network and datastore systems, and the
// user directory. AddVirtualSwitch, AddPortGroup and the datastore calls change the inventory the property collector
// reads.
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Vim;

namespace StandIn.Servers
{
   public partial class VimServer
   {
      #region Hosts

      /// <summary>What belongs to one host: its network configuration, datastores, networks and unused disks.</summary>
      private sealed class HostState
      {
         public MObj Host;
         public HostNetworkInfo Network;
         public readonly List<ManagedObjectReference> Datastores = new List<ManagedObjectReference>();
         public readonly List<ManagedObjectReference> Networks = new List<ManagedObjectReference>();
         public readonly List<string> FreeDisks = new List<string>();
      }

      /// <summary>Host state by the id of the host, its network system and its datastore system.</summary>
      private readonly Dictionary<string, HostState> _hosts = new Dictionary<string, HostState>();

      /// <summary>The host mounts by datastore id.</summary>
      private readonly Dictionary<string, List<DatastoreHostMount>> _mounts = new Dictionary<string, List<DatastoreHostMount>>();

      private void AddHost(int index, string name)
      {
         var state = new HostState();
         var hostRef = new ManagedObjectReference("HostSystem", "host-" + (10 * index));
         var computeRef = new ManagedObjectReference("ComputeResource", "domain-s" + (10 * index + 1));
         var networkSystem = new ManagedObjectReference("HostNetworkSystem", "networkSystem-" + (10 * index));
         var datastoreSystem = new ManagedObjectReference("HostDatastoreSystem", "datastoreSystem-" + (10 * index));

         state.Network = new HostNetworkInfo {
            Pnic = Enumerable.Range(0, 4).Select(i => new PhysicalNic {
               Key = "key-vim.host.PhysicalNic-vmnic" + i, Device = "vmnic" + i, Pci = "0000:0" + (2 + i) + ":00.0",
               Driver = "e1000", Mac = string.Format("00:50:56:0{0}:00:0{1}", index, i),
               LinkSpeed = i < 2 ? new PhysicalNicLinkInfo { SpeedMb = 1000, Duplex = true } : null
            }).ToArray(),
            Vswitch = new HostVirtualSwitch[0],
            Portgroup = new HostPortGroup[0]
         };
         Add("ComputeResource", computeRef.Value, ("name", name), ("parent", new ManagedObjectReference("Folder", "group-h4")),
            ("host", new[] { hostRef }),
            ("datastore", (Func<object>)(() => state.Datastores.ToArray())),
            ("network", (Func<object>)(() => state.Networks.ToArray())));
         state.Host = Add("HostSystem", hostRef.Value, ("name", name), ("parent", computeRef),
            ("configManager", new HostConfigManager { NetworkSystem = networkSystem, DatastoreSystem = datastoreSystem }),
            ("config", new HostConfigInfo {
               Host = hostRef,
               Product = new AboutInfo {
                  Name = "host stand-in", FullName = "host stand-in 5.5.0 build-2000", Vendor = "EvteTo", Version = "5.5.0",
                  Build = "2000", OsType = "vmnix-x86", ProductLineId = "embeddedEsx", ApiType = "HostAgent", ApiVersion = "5.5"
               },
               Network = state.Network
            }),
            ("datastore", (Func<object>)(() => state.Datastores.ToArray())),
            ("network", (Func<object>)(() => state.Networks.ToArray())));
         Add("HostNetworkSystem", networkSystem.Value, ("networkInfo", state.Network));
         Add("HostDatastoreSystem", datastoreSystem.Value, ("datastore", (Func<object>)(() => state.Datastores.ToArray())));
         _hosts[hostRef.Value] = _hosts[networkSystem.Value] = _hosts[datastoreSystem.Value] = state;
         _computeResources.Add(computeRef);

         AddVirtualSwitch(networkSystem, "vSwitch0", new HostVirtualSwitchSpec {
            NumPorts = 128, Mtu = 1500, Bridge = new HostVirtualSwitchBondBridge { NicDevice = new[] { "vmnic0" } }
         });
         AddPortGroup(networkSystem, new HostPortGroupSpec { Name = "Management Network", VswitchName = "vSwitch0", Policy = new HostNetworkPolicy() });
         AddPortGroup(networkSystem, new HostPortGroupSpec { Name = "VM Network", VswitchName = "vSwitch0", Policy = new HostNetworkPolicy() });

         state.FreeDisks.Add("mpx.vmhba1:C0:T0:L0");
         state.FreeDisks.Add(string.Format("naa.600508b1001c{0:D4}0000000000000001", index));
         state.FreeDisks.Add(string.Format("naa.600508b1001c{0:D4}0000000000000002", index));
         CreateVmfsDatastore(datastoreSystem, (VmfsDatastoreCreateSpec)QueryVmfsDatastoreCreateOptions(datastoreSystem, "mpx.vmhba1:C0:T0:L0", 5)[0].Spec, index == 1 ? "datastore1" : "datastore1 (1)");
      }

      private HostState HostOf(ManagedObjectReference moRef)
      {
         Find(moRef);
         return _hosts[moRef.Value];
      }

      #endregion

      #region Networking

      private void AddVirtualSwitch(ManagedObjectReference networkSystem, string vswitchName, HostVirtualSwitchSpec spec)
      {
         var network = HostOf(networkSystem).Network;
         if (string.IsNullOrEmpty(vswitchName) || spec == null) {
            throw new VimFaultException("A specified parameter was not correct: vswitchName", new InvalidArgument { InvalidProperty = "vswitchName" });
         }
         if (network.Vswitch.Any(s => s.Name == vswitchName)) {
            throw new VimFaultException("The specified key, name, or identifier '" + vswitchName + "' already exists.", new AlreadyExists { Name = vswitchName });
         }
         var nics = (spec.Bridge as HostVirtualSwitchBondBridge)?.NicDevice ?? new string[0];
         foreach (var nic in nics) {
            if (!network.Pnic.Any(p => p.Device == nic)) {
               throw new VimFaultException("The object or item referred to could not be found: " + nic, new NotFound());
            }
            if (network.Vswitch.Any(s => s.Pnic != null && s.Pnic.Contains("key-vim.host.PhysicalNic-" + nic))) {
               throw new VimFaultException("The physical NIC " + nic + " is already in use.", new ResourceInUse { Type = "PhysicalNic", Name = nic });
            }
         }
         var vswitch = new HostVirtualSwitch {
            Name = vswitchName, Key = "key-vim.host.VirtualSwitch-" + vswitchName, NumPorts = spec.NumPorts,
            NumPortsAvailable = Math.Max(0, spec.NumPorts - 8), Mtu = spec.Mtu ?? 1500, Portgroup = new string[0],
            Pnic = nics.Select(n => "key-vim.host.PhysicalNic-" + n).ToArray(), Spec = spec
         };
         network.Vswitch = network.Vswitch.Append(vswitch).ToArray();
      }

      private void AddPortGroup(ManagedObjectReference networkSystem, HostPortGroupSpec portgrp)
      {
         var state = HostOf(networkSystem);
         var vswitch = state.Network.Vswitch.FirstOrDefault(s => s.Name == portgrp?.VswitchName);
         if (vswitch == null) {
            throw new VimFaultException("The object or item referred to could not be found: " + portgrp?.VswitchName, new NotFound());
         }
         if (state.Network.Portgroup.Any(p => p.Spec.Name == portgrp.Name)) {
            throw new VimFaultException("The specified key, name, or identifier '" + portgrp.Name + "' already exists.", new AlreadyExists { Name = portgrp.Name });
         }
         var portGroup = new HostPortGroup { Key = "key-vim.host.PortGroup-" + portgrp.Name, Vswitch = vswitch.Key, Spec = portgrp };
         state.Network.Portgroup = state.Network.Portgroup.Append(portGroup).ToArray();
         vswitch.Portgroup = vswitch.Portgroup.Append(portGroup.Key).ToArray();

         // A port group is a network of the datacenter; hosts with a port group of the same name share it.
         var networkRef = _networks.FirstOrDefault(n => (string)_objects[n.Value].Get("name") == portgrp.Name);
         if (networkRef == null) {
            networkRef = new ManagedObjectReference("Network", NewId("network"));
            Add("Network", networkRef.Value, ("name", portgrp.Name), ("parent", new ManagedObjectReference("Folder", "group-n6")),
               ("host", new ManagedObjectReference[0]));
            _networks.Add(networkRef);
         }
         var network = _objects[networkRef.Value];
         network.Props["host"] = ((ManagedObjectReference[])network.Get("host")).Append(state.Host.Ref).ToArray();
         state.Networks.Add(networkRef);
      }

      #endregion

      #region Datastores

      private ManagedObjectReference CreateNasDatastore(ManagedObjectReference datastoreSystem, HostNasVolumeSpec spec)
      {
         var state = HostOf(datastoreSystem);
         if (spec == null || string.IsNullOrEmpty(spec.LocalPath) || string.IsNullOrEmpty(spec.RemotePath)) {
            throw new VimFaultException("A specified parameter was not correct: spec", new InvalidArgument { InvalidProperty = "spec" });
         }
         var existing = _datastores.Select(d => _objects[d.Value]).FirstOrDefault(d => (string)d.Get("name") == spec.LocalPath);
         if (existing != null) {
            var nas = ((existing.Get("info") as NasDatastoreInfo)?.Nas);
            if (nas == null || nas.RemoteHost != spec.RemoteHost || nas.RemotePath != spec.RemotePath || state.Datastores.Contains(existing.Ref)) {
               throw new VimFaultException("The name '" + spec.LocalPath + "' already exists.", new DuplicateName { Name = spec.LocalPath, Object = existing.Ref });
            }
            // The same share under the same name: the host mounts the existing datastore.
            Mount(existing, state, spec.AccessMode ?? "readWrite");
            return existing.Ref;
         }

         string type = spec.Type ?? "NFS";
         // Every NAS datastore gets the same fixed capacity of 1099511627776 bytes (1 TiB),
         // whatever share it points at, where vSphere reports the size of the share itself.
         var datastore = NewDatastore(spec.LocalPath, type, 1099511627776L, new NasDatastoreInfo {
            Nas = new HostNasVolume {
               Type = type, Name = spec.LocalPath, Capacity = 1099511627776L, RemoteHost = spec.RemoteHost,
               RemotePath = spec.RemotePath, RemoteHostNames = spec.RemoteHostNames, SecurityType = spec.SecurityType
            }
         });
         Mount(datastore, state, spec.AccessMode ?? "readWrite");
         return datastore.Ref;
      }

      private VmfsDatastoreOption[] QueryVmfsDatastoreCreateOptions(ManagedObjectReference datastoreSystem, string devicePath, int vmfsMajorVersion)
      {
         var state = HostOf(datastoreSystem);
         string disk = state.FreeDisks.FirstOrDefault(d => devicePath == d || (devicePath ?? "").EndsWith("/" + d));
         if (disk == null) {
            throw new VimFaultException("The object or item referred to could not be found: " + devicePath, new NotFound());
         }
         if (vmfsMajorVersion != 3 && vmfsMajorVersion != 5) {
            throw new VimFaultException("A specified parameter was not correct: vmfsMajorVersion", new InvalidArgument { InvalidProperty = "vmfsMajorVersion" });
         }
         // Every free disk gets the same 209715200 sectors, 100 GiB at 512 bytes, and one
         // single-extent option partitioned from sector 2048 to the end, whatever device was asked
         // for, where vSphere bases its options on each disk's real size and layout.
         const long totalSectors = 209715200;
         return new[] {
            new VmfsDatastoreOption {
               Info = new VmfsDatastoreSingleExtentOption(),
               Spec = new VmfsDatastoreCreateSpec {
                  DiskUuid = "uuid-" + disk,
                  Partition = new HostDiskPartitionSpec {
                     TotalSectors = totalSectors,
                     Partition = new[] { new HostDiskPartitionAttributes { Partition = 1, StartSector = 2048, EndSector = totalSectors - 1, Type = "vmfs" } }
                  },
                  Vmfs = new HostVmfsSpec {
                     Extent = new HostScsiDiskPartition { DiskName = disk, Partition = 1 }, MajorVersion = vmfsMajorVersion,
                     BlockSizeMb = 1, VolumeName = ""
                  }
               }
            }
         };
      }

      private ManagedObjectReference CreateVmfsDatastore(ManagedObjectReference datastoreSystem, VmfsDatastoreCreateSpec spec, string name = null)
      {
         var state = HostOf(datastoreSystem);
         name = name ?? spec?.Vmfs?.VolumeName;
         if (string.IsNullOrEmpty(name) || spec.Vmfs.Extent == null) {
            throw new VimFaultException("A specified parameter was not correct: spec.vmfs", new InvalidArgument { InvalidProperty = "spec.vmfs" });
         }
         if (!state.FreeDisks.Contains(spec.Vmfs.Extent.DiskName)) {
            throw new VimFaultException("The disk " + spec.Vmfs.Extent.DiskName + " is in use or does not exist.",
               new PlatformConfigFault { Text = spec.Vmfs.Extent.DiskName });
         }
         var existing = _datastores.FirstOrDefault(d => (string)_objects[d.Value].Get("name") == name);
         if (existing != null) {
            throw new VimFaultException("The name '" + name + "' already exists.", new DuplicateName { Name = name, Object = existing });
         }

         state.FreeDisks.Remove(spec.Vmfs.Extent.DiskName);
         // A create spec from QueryVmfsDatastoreCreateOptions gives 209715200 * 512 = 107374182400
         // bytes, the same 100 GiB as the fallback used when the spec has no partition.
         long capacity = spec.Partition != null ? spec.Partition.TotalSectors * 512 : 107374182400L;
         var datastore = NewDatastore(name, "VMFS", capacity, new VmfsDatastoreInfo {
            Vmfs = new HostVmfsVolume {
               Type = "VMFS", Name = name, Capacity = capacity, BlockSizeMb = spec.Vmfs.BlockSizeMb ?? 1,
               MajorVersion = spec.Vmfs.MajorVersion, Version = spec.Vmfs.MajorVersion + ".60", Uuid = Guid.NewGuid().ToString(),
               Extent = new[] { spec.Vmfs.Extent }
            }
         });
         Mount(datastore, state, "readWrite");
         return datastore.Ref;
      }

      private MObj NewDatastore(string name, string type, long capacity, DatastoreInfo info)
      {
         string id = NewId("datastore");
         string url = "ds:///vmfs/volumes/" + id + "/";
         info.Name = name;
         info.Url = url;
         // Free space is fixed at half the capacity and the largest file size at 64 GiB for every
         // datastore and never changes, where vSphere reports the space that is actually in use.
         info.FreeSpace = capacity / 2;
         info.MaxFileSize = 68719476736L;
         var mounts = _mounts[id] = new List<DatastoreHostMount>();
         var datastore = Add("Datastore", id, ("name", name), ("parent", new ManagedObjectReference("Folder", "group-s5")),
            ("summary", new DatastoreSummary {
               Datastore = new ManagedObjectReference("Datastore", id), Name = name, Url = url, Capacity = capacity,
               FreeSpace = capacity / 2, Accessible = true, Type = type
            }),
            ("info", info),
            ("host", (Func<object>)(() => mounts.ToArray())));
         _datastores.Add(datastore.Ref);
         return datastore;
      }

      private void Mount(MObj datastore, HostState state, string accessMode)
      {
         _mounts[datastore.Value].Add(new DatastoreHostMount {
            Key = state.Host.Ref,
            MountInfo = new HostMountInfo { Path = "/vmfs/volumes/" + datastore.Value, AccessMode = accessMode, Accessible = true }
         });
         state.Datastores.Add(datastore.Ref);
      }

      #endregion

      #region Users and groups

      private UserSearchResult[] RetrieveUserGroups(string domain, string searchStr, string belongsToGroup, string belongsToUser,
         bool exactMatch, bool findUsers, bool findGroups)
      {
         if (!string.IsNullOrEmpty(domain)) {
            // Any non-empty domain is refused with NotFound, so only the local users and groups
            // can ever be searched, where vSphere searches any domain it knows of.
            throw new VimFaultException("The object or item referred to could not be found: " + domain, new NotFound());
         }
         bool Matches(string name) => string.IsNullOrEmpty(searchStr)
            || (exactMatch ? string.Equals(name, searchStr, StringComparison.OrdinalIgnoreCase)
                           : name.IndexOf(searchStr, StringComparison.OrdinalIgnoreCase) >= 0);

         var result = new List<UserSearchResult>();
         if (findUsers) {
            foreach (var user in _users) {
               if (Matches(user.Key) && (belongsToGroup == null || (_groups.TryGetValue(belongsToGroup, out var members) && members.Contains(user.Key, StringComparer.OrdinalIgnoreCase)))) {
                  result.Add(new UserSearchResult { Principal = user.Key, FullName = user.Value.FullName, Group = false });
               }
            }
         }
         if (findGroups) {
            foreach (var group in _groups) {
               if (Matches(group.Key) && (belongsToUser == null || group.Value.Contains(belongsToUser, StringComparer.OrdinalIgnoreCase))) {
                  result.Add(new UserSearchResult { Principal = group.Key, FullName = group.Key, Group = true });
               }
            }
         }
         return result.ToArray();
      }

      #endregion
   }
}
