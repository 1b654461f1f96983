/*
 * Exercises the vim binding's client, its managed-object views and the internal proxy directly
 * against a VimServer, without PowerShell. Most tests log in with Login, locate a host with
 * FindHost through the property collector, and then wrap references in view classes whose data is
 * read after an explicit UpdateViewData. The license test reuses the binding's session in the
 * separate internal proxy by copying its session cookie, and the fault test converts a fault from
 * one type family to the other.
 */
using System;
using System.Linq;
using System.Net;
using EvteTo.Vim;
using StandIn.Servers;
using Xunit;
using InternalVim = InternalVimApi_50;

namespace EvteTo.VimAutomation.Tests.Vim
{
   /// <summary>
   /// The vim binding (EvteTo.Vim) and the internal vim proxy (InternalVimApi_50) through their public calls against the vim stand-in.
   /// </summary>
   public class VimBindingTests : IDisposable
   {
      private readonly VimServer _server = new VimServer(0);

      public VimBindingTests()
      {
         _server.Start();
      }

      public void Dispose()
      {
         _server.Dispose();
      }

      /// <summary>
      /// Connect and then Login run on one client; the views that tests build on the returned
      /// client use its session.
      /// </summary>
      private VimClientImpl Login()
      {
         var client = new VimClientImpl();
         client.Connect(_server.SdkUrl);
         client.Login(VimServer.UserName, VimServer.Password);
         return client;
      }

      /// <summary>The first host, found from the root folder with traversal specs.</summary>
      private static HostSystem FindHost(VimClient client)
      {
         // Named specs let the property collector walk the tree: folderToChild follows a folder's
         // childEntity and names itself again, so nested folders are walked to any depth;
         // dcToHostFolder moves from a datacenter into its host folder; crToHost moves from a
         // compute resource to its hosts.
         var toHosts = new TraversalSpec { Name = "crToHost", Type = "ComputeResource", Path = "host" };
         var toChildren = new TraversalSpec {
            Name = "folderToChild", Type = "Folder", Path = "childEntity",
            SelectSet = new SelectionSpec[] { new SelectionSpec { Name = "folderToChild" }, new SelectionSpec { Name = "dcToHostFolder" }, toHosts }
         };
         var toHostFolder = new TraversalSpec {
            Name = "dcToHostFolder", Type = "Datacenter", Path = "hostFolder", SelectSet = new SelectionSpec[] { new SelectionSpec { Name = "folderToChild" } }
         };
         // Starting at the root folder, the filter collects only the name of each HostSystem that
         // the specs reach.
         var spec = new PropertyFilterSpec {
            PropSet = new[] { new PropertySpec { Type = "HostSystem", PathSet = new[] { "name" } } },
            ObjectSet = new[] { new ObjectSpec { Obj = client.ServiceContent.RootFolder, SelectSet = new SelectionSpec[] { toChildren, toHostFolder } } }
         };
         var result = new PropertyCollector(client, client.ServiceContent.PropertyCollector).RetrievePropertiesEx(new[] { spec }, new RetrieveOptions());
         // The server's inventory is expected to hold exactly two hosts, and the first one is
         // taken.
         Assert.Equal(2, result.Objects.Length);
         var host = new HostSystem(client, result.Objects[0].Obj);
         // Only configManager is loaded, which is enough for callers to reach the network and
         // datastore systems through ConfigManager.
         host.UpdateViewData("configManager");
         return host;
      }

      [Fact]
      public void ConnectAndLogin_ReadServiceContentAndSession()
      {
         var client = new VimClientImpl();
         // Connect alone returns the service content, before any login.
         var content = client.Connect(_server.SdkUrl);
         Assert.Equal("VirtualCenter", content.About.ApiType);
         Assert.Equal("5.5", content.About.ApiVersion);

         var session = client.Login(VimServer.UserName, VimServer.Password);
         Assert.Equal(VimServer.UserName, session.UserName);
         // The session secret is what the last step uses to resume this session from a second
         // client.
         Assert.NotNull(client.SessionSecret);

         var sessionManager = new SessionManager(client, content.SessionManager);
         sessionManager.UpdateViewData();
         // CurrentSession is read after UpdateViewData, and its key must match the session the
         // login returned.
         Assert.Equal(session.Key, sessionManager.CurrentSession.Key);
         Assert.NotEmpty(sessionManager.AcquireCloneTicket());

         var other = new VimClientImpl();
         other.Connect(_server.SdkUrl);
         // LoadSession on a client that only connected, given the first client's secret, yields
         // the same session key, so the secret alone is enough to share a session.
         Assert.Equal(session.Key, other.LoadSession(client.SessionSecret).Key);
      }

      [Fact]
      public void Login_WrongPassword_ThrowsInvalidLoginFault()
      {
         var client = new VimClientImpl();
         client.Connect(_server.SdkUrl);
         var ex = Assert.Throws<VimException>(() => client.Login(VimServer.UserName, "wrong"));
         // The fault arrives wrapped in VimException, with the server's fault type in MethodFault.
         Assert.IsType<InvalidLogin>(ex.MethodFault);
      }

      [Fact]
      public void AddVirtualSwitch_ShowsInHostNetworkConfig_AndSecondAddIsRefused()
      {
         var client = Login();
         var host = FindHost(client);
         var networkSystem = new HostNetworkSystem(client, host.ConfigManager.NetworkSystem);
         // The spec has one bonded NIC, vmnic1, and 64 ports; the same spec is reused for the
         // refused second add.
         var spec = new HostVirtualSwitchSpec { NumPorts = 64, Bridge = new HostVirtualSwitchBondBridge { NicDevice = new[] { "vmnic1" } } };

         networkSystem.AddVirtualSwitch("vSwitch1", spec);
         networkSystem.AddPortGroup(new HostPortGroupSpec { Name = "Backup", VlanId = 12, VswitchName = "vSwitch1", Policy = new HostNetworkPolicy() });

         // Config is loaded here, after both changes, so it reflects them.
         host.UpdateViewData("config");
         var network = host.Config.Network;
         var vswitch = network.Vswitch.Single(s => s.Name == "vSwitch1");
         // The switch reports its physical NIC by key, not by the device name given in the spec.
         Assert.Equal(new[] { "key-vim.host.PhysicalNic-vmnic1" }, vswitch.Pnic);
         Assert.Equal(12, network.Portgroup.Single(p => p.Spec.Name == "Backup").Spec.VlanId);

         var ex = Assert.Throws<VimException>(() => networkSystem.AddVirtualSwitch("vSwitch1", spec));
         // The fault names the duplicate switch in its Name field.
         Assert.Equal("vSwitch1", Assert.IsType<AlreadyExists>(ex.MethodFault).Name);
      }

      [Fact]
      public void CreateDatastores_NasAndVmfsFromCreateOptions()
      {
         var client = Login();
         var datastoreSystem = new HostDatastoreSystem(client, FindHost(client).ConfigManager.DatastoreSystem);

         // CreateNasDatastore returns a reference, which is wrapped in a Datastore view and loaded
         // before Info is read.
         var nas = new Datastore(client, datastoreSystem.CreateNasDatastore(new HostNasVolumeSpec {
            RemoteHost = "nfs.stand-in.local", RemotePath = "/export/iso", LocalPath = "iso", AccessMode = "readOnly", Type = "NFS"
         }));
         nas.UpdateViewData();
         Assert.Equal("/export/iso", Assert.IsType<NasDatastoreInfo>(nas.Info).Nas.RemotePath);

         // The first create option's spec is taken, and only its volume name is set before the
         // datastore is created.
         var options = datastoreSystem.QueryVmfsDatastoreCreateOptions("/vmfs/devices/disks/naa.600508b1001c00010000000000000001", 5);
         var spec = (VmfsDatastoreCreateSpec)options[0].Spec;
         spec.Vmfs.VolumeName = "san01";
         var vmfs = new Datastore(client, datastoreSystem.CreateVmfsDatastore(spec));
         vmfs.UpdateViewData("summary");
         Assert.Equal("VMFS", vmfs.Summary.Type);

         // The datastore system view is refreshed so that its Datastore list includes the new VMFS
         // reference.
         datastoreSystem.UpdateViewData();
         Assert.Contains(vmfs.MoRef, datastoreSystem.Datastore);
         var ex = Assert.Throws<VimException>(() => datastoreSystem.CreateVmfsDatastore(spec));
         // Creating again with the same spec on the same disk fails with PlatformConfigFault.
         Assert.IsType<PlatformConfigFault>(ex.MethodFault);
      }

      [Fact]
      public void RetrieveUserGroups_GroupsOfAUser()
      {
         var client = Login();
         // Only user1 is named, and the result lists the groups it belongs to.
         var groups = new UserDirectory(client, client.ServiceContent.UserDirectory).RetrieveUserGroups(null, null, null, "user1", false, false, true);
         Assert.Equal(new[] { "Users" }, groups.Select(g => g.Principal));
         // Group marks the entry as a group principal.
         Assert.True(groups[0].Group);
      }

      [Fact]
      public void LicenseData_UpdateOnDatacenter_IsInheritedByHostOnlyWithInheritParent()
      {
         var client = Login();
         var host = FindHost(client);
         // The internal proxy has its own cookie container; adding the binding's session cookie
         // for the server's host and root path makes its calls run in the logged-in session
         // without a second login.
         var service = new InternalVim.InternalvimService { Url = _server.SdkUrl, CookieContainer = new CookieContainer() };
         service.CookieContainer.Add(new Cookie(VimClientImpl.SessionCookieName, client.SessionSecret, "/", new Uri(_server.SdkUrl).Host));
         // The internal service content is fetched to reach the license manager, and through it
         // the license data manager.
         var content = service.RetrieveServiceContent(new InternalVim.ManagedObjectReference { type = "ServiceInstance", Value = "ServiceInstance" });
         var manager = service.QueryLicenseDataManager(content.licenseManager);
         var datacenter = new InternalVim.ManagedObjectReference { type = "Datacenter", Value = "datacenter-2" };
         // The binding's and the internal proxy's ManagedObjectReference are separate types, so
         // the host reference is copied field by field.
         var hostRef = new InternalVim.ManagedObjectReference { type = host.MoRef.Type, Value = host.MoRef.Value };

         service.UpdateAssociatedLicenseData(manager, datacenter, new InternalVim.LicenseDataManagerLicenseData {
            licenseKeys = new[] { new InternalVim.LicenseDataManagerLicenseKeyEntry { key = "vc", value = "AAAAA-BBBBB-CCCCC-DDDDD-EEEEE" } }
         });

         // With true, the host inherits the key set on its datacenter; with false, it has no data
         // of its own and the query returns null.
         Assert.Equal("AAAAA-BBBBB-CCCCC-DDDDD-EEEEE", service.QueryAssociatedLicenseData(manager, hostRef, true).licenseKeys.Single().value);
         Assert.Null(service.QueryAssociatedLicenseData(manager, hostRef, false));
         // Only the datacenter is listed as holding license data; the host's key is inherited, not
         // stored on the host.
         Assert.Equal("datacenter-2", service.QueryEntityLicenseData(manager).Single().key.Value);
      }

      [Fact]
      public void InternalFault_ConvertsToVimFaultOfTheSameName()
      {
         // ToVim maps an internal fault to the binding's fault class of the same name and carries
         // its fields across.
         var fault = VIConvert.ToVim(new InternalVim.NotAuthenticated { @object = new InternalVim.ManagedObjectReference { type = "Folder", Value = "group-d1" }, privilegeId = "System.View" });
         var converted = Assert.IsType<NotAuthenticated>(fault);
         // Equality with a freshly built reference holds only if ManagedObjectReference compares
         // by type and value.
         Assert.Equal(new ManagedObjectReference("Folder", "group-d1"), converted.Object);
         Assert.Equal("System.View", converted.PrivilegeId);
      }
   }
}
