/*
 * Holds the state shared by all parts of the inventory service, the client and the tagging service
 * built on it, and the helpers the other parts use. These helpers read property contents through
 * the server's property collector, take one property from a content, and reach a host's network
 * and datastore systems. Each host network getter reads the host's network information fresh, then
 * wraps its switches, port groups or physical adapters. Read failures are rethrown through the
 * client's error service under one read error id.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
   using VimBinding = EvteTo.Vim;

   /// <summary>
   /// Reads the inventory of the server: the hosts (from the root folder, as all inventory objects) and their
   /// switches and adapters.
   /// </summary>
   public partial class InventoryServiceImpl : InventoryService
   {
      private readonly VimClient _client;
      private readonly TaggingServiceImpl _taggingService;

      public InventoryServiceImpl(VimClient client)
      {
         _client = client;
         // The tagging service is made once per inventory service and uses the same client.
         _taggingService = new TaggingServiceImpl(client);
      }

      /// <summary>
      /// Tagging through the inventory service.
      /// </summary>
      public TaggingService TaggingService
      {
         get { return _taggingService; }
      }

      private VimBinding.VimClient BindingClient
      {
         // The binding client is fetched from the connectivity service on every use, not kept.
         get { return _client.ConnectivityService.ViNetClient; }
      }

      #region Hosts

      /// <summary>
      /// All hosts of the server.
      /// </summary>
      internal List<VMHostImpl> GetVMHosts()
      {
         // Null ids take every host. The API version is read with the name so that each host
         // object carries it.
         return GetEntities("HostSystem", null,
            (id, name, content) => new VMHostImpl(id, name, (string)GetProperty(content, "config.product.apiVersion"), _client),
            "config.product.apiVersion");
      }

      /// <summary>
      /// The objects and properties the spec selects; none when the server has none.
      /// </summary>
      private VimBinding.ObjectContent[] RetrieveContents(VimBinding.PropertyFilterSpec spec)
      {
         try
         {
            var propertyCollector = new VimBinding.PropertyCollector(BindingClient, BindingClient.ServiceContent.PropertyCollector);
            // A null answer from the collector becomes an empty array, so callers can enumerate
            // the result without a null check.
            return propertyCollector.RetrieveProperties(new[] { spec }) ?? new VimBinding.ObjectContent[0];
         }
         catch (Exception ex)
         {
            // Any failure, including building the collector, goes through the error service, which
            // returns module errors unchanged and converts the others.
            throw _client.ErrorService.ConvertRawServerException("ViCore_InventoryServiceImpl_Read_Error", ex);
         }
      }

      private static object GetProperty(VimBinding.ObjectContent content, string name)
      {
         // A content without a property set, or without the named property, gives null, which the
         // callers treat as absent.
         var property = (content.PropSet ?? new VimBinding.DynamicProperty[0]).FirstOrDefault(p => p.Name == name);
         return property == null ? null : property.Val;
      }

      /// <summary>
      /// The host's network system, with its network information read.
      /// </summary>
      internal VimBinding.HostNetworkSystem GetNetworkSystem(VMHostInterop host)
      {
         var hostSystem = new VimBinding.HostSystem(BindingClient, InteropHelper.ConvertToMoRef(host.Id));
         // Two reads: first the host's config manager, for the reference to its network system,
         // then that system's network info. ConfigManager is only filled after this read.
         hostSystem.UpdateViewData("configManager");
         var networkSystem = new VimBinding.HostNetworkSystem(BindingClient, hostSystem.ConfigManager.NetworkSystem);
         networkSystem.UpdateViewData("networkInfo");
         return networkSystem;
      }

      /// <summary>
      /// The host's datastore system.
      /// </summary>
      internal VimBinding.HostDatastoreSystem GetDatastoreSystem(VMHostInterop host)
      {
         var hostSystem = new VimBinding.HostSystem(BindingClient, InteropHelper.ConvertToMoRef(host.Id));
         // Only the config manager is read. The datastore system is returned without any of its
         // own properties loaded.
         hostSystem.UpdateViewData("configManager");
         return new VimBinding.HostDatastoreSystem(BindingClient, hostSystem.ConfigManager.DatastoreSystem);
      }

      /// <summary>
      /// The standard switches of the host.
      /// </summary>
      internal List<VirtualSwitchImpl> GetVirtualSwitches(VMHostInterop host)
      {
         try
         {
            var networkInfo = GetNetworkSystem(host).NetworkInfo;
            // A host without switches gives an empty list rather than null.
            return (networkInfo.Vswitch ?? new VimBinding.HostVirtualSwitch[0])
               .Select(s => new VirtualSwitchImpl(s, host.Id, _client)).ToList();
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("ViCore_InventoryServiceImpl_Read_Error", ex);
         }
      }

      /// <summary>
      /// The port groups of the host's standard switches.
      /// </summary>
      internal List<VirtualPortGroupImpl> GetVirtualPortGroups(VMHostInterop host)
      {
         try
         {
            var networkInfo = GetNetworkSystem(host).NetworkInfo;
            // Switches are built first so that each port group can be paired with the switch whose
            // key equals its Vswitch value.
            var switches = (networkInfo.Vswitch ?? new VimBinding.HostVirtualSwitch[0])
               .Select(s => new VirtualSwitchImpl(s, host.Id, _client)).ToList();
            return (networkInfo.Portgroup ?? new VimBinding.HostPortGroup[0])
               .Select(p => new VirtualPortGroupImpl(p, switches.First(s => s.Key == p.Vswitch), _client)).ToList();
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("ViCore_InventoryServiceImpl_Read_Error", ex);
         }
      }

      /// <summary>
      /// The physical network adapters of the host.
      /// </summary>
      internal List<PhysicalNicImpl> GetPhysicalNics(VMHostInterop host)
      {
         try
         {
            var networkInfo = GetNetworkSystem(host).NetworkInfo;
            // Each adapter is built with the host's id.
            return (networkInfo.Pnic ?? new VimBinding.PhysicalNic[0])
               .Select(n => new PhysicalNicImpl(n, host.Id, _client)).ToList();
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("ViCore_InventoryServiceImpl_Read_Error", ex);
         }
      }

      #endregion
   }
}
