/*
 * Creates standard switches and port groups on hosts. Each method checks the connection and builds
 * a spec, then adds it through the host's network system from the inventory service. It then
 * refreshes networkInfo, finds the new item by name in it and wraps it. Any failure after the
 * connection check becomes a converted server error that carries the item's name and the host or
 * switch name.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using System.Linq;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using VimBinding = EvteTo.Vim;

   /// <summary>
   /// Standard switches and port groups of hosts, through the hosts' network systems.
   /// </summary>
   public class VirtualNetworkServiceImpl : VirtualNetworkService
   {
      /// <summary>The number of ports of a new switch when none is given.</summary>
      private const int DefaultNumPorts = 128;

      private readonly VimClient _client;

      public VirtualNetworkServiceImpl(VimClient client)
      {
         _client = client;
      }

      private InventoryServiceImpl Inventory
      {
         // The client's inventory service is cast to InventoryServiceImpl because GetNetworkSystem
         // is used from it.
         get { return (InventoryServiceImpl)_client.InventoryService; }
      }

      /// <summary>
      /// Adds a standard switch to the host, bridged to the given physical NICs (none: no uplinks).
      /// </summary>
      public VirtualSwitchInterop NewVirtualSwitch(VMHostInterop vmHost, string name, int? numPorts, string[] nics, int? mtu)
      {
         _client.ConnectivityService.TryVerifyIsConnected();
         // A null numPorts becomes DefaultNumPorts. For example, passing no count asks for 128
         // ports. The mtu is passed on unchanged, even when null.
         var spec = new VimBinding.HostVirtualSwitchSpec { NumPorts = numPorts ?? DefaultNumPorts, Mtu = mtu };
         // With no NICs, no bridge is set, so the switch has no uplinks.
         if (nics != null && nics.Length > 0)
            spec.Bridge = new VimBinding.HostVirtualSwitchBondBridge { NicDevice = nics };

         try
         {
            var networkSystem = Inventory.GetNetworkSystem(vmHost);
            networkSystem.AddVirtualSwitch(name, spec);
            // NetworkInfo is read again after the add so that the lookup below can see the new
            // switch.
            networkSystem.UpdateViewData("networkInfo");
            // First throws if no switch has that name. It is inside the try, so that also becomes
            // the converted error.
            var created = networkSystem.NetworkInfo.Vswitch.First(s => s.Name == name);
            return new VirtualSwitchImpl(created, vmHost.Id, _client);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("ViCore_VirtualNetworkServiceImpl_NewVirtualSwitch_Error", ex, name,
                                                               vmHost.Name);
         }
      }

      /// <summary>
      /// Adds a port group with the VLAN id to the standard switch.
      /// </summary>
      public VirtualPortGroupInterop NewVirtualPortGroup(VirtualSwitchInterop virtualSwitch, string name, int vLanId)
      {
         _client.ConnectivityService.TryVerifyIsConnected();
         var spec = new VimBinding.HostPortGroupSpec
         {
            Name = name, VlanId = vLanId, VswitchName = virtualSwitch.Name, Policy = new VimBinding.HostNetworkPolicy()
         };

         try
         {
            // The host object is built only from the switch's VMHostId, with no name or other
            // data.
            var host = new VMHostImpl(virtualSwitch.VMHostId, null, null, _client);
            var networkSystem = Inventory.GetNetworkSystem(host);
            networkSystem.AddPortGroup(spec);
            // The refresh is needed so the new port group appears in NetworkInfo.Portgroup.
            networkSystem.UpdateViewData("networkInfo");
            // Port groups without a Spec are skipped. The first one whose spec name equals the
            // name is taken.
            var created = networkSystem.NetworkInfo.Portgroup.First(p => p.Spec != null && p.Spec.Name == name);
            return new VirtualPortGroupImpl(created, virtualSwitch, _client);
         }
         catch (Exception ex)
         {
            // The error carries the port group name and the switch name.
            throw _client.ErrorService.ConvertRawServerException("ViCore_VirtualNetworkServiceImpl_NewVirtualPortGroup_Error", ex, name,
                                                               virtualSwitch.Name);
         }
      }
   }
}
