namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking
{
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
   using VimBinding = EvteTo.Vim;

   /// <summary>
   /// A standard virtual switch; its id is the host's id and the switch's key.
   /// </summary>
   public class VirtualSwitchImpl : VIObjectImpl, VirtualSwitchInterop
   {
      private readonly VimBinding.HostVirtualSwitch _data;
      private readonly string _vmHostId;

      public VirtualSwitchImpl(VimBinding.HostVirtualSwitch data, string vmHostId, VIAutomation client)
         : base(vmHostId + "/" + data.Key, data.Name, "VirtualSwitch", client)
      {
         _data = data;
         _vmHostId = vmHostId;
      }

      public string Key
      {
         get { return _data.Key; }
      }

      public string VMHostId
      {
         get { return _vmHostId; }
      }

      public int? NumPorts
      {
         get { return _data.NumPorts; }
      }

      public int? NumPortsAvailable
      {
         get { return _data.NumPortsAvailable; }
      }

      public int? Mtu
      {
         get { return _data.Mtu; }
      }

      /// <summary>
      /// The names of the switch's physical NICs (its bridge), e.g. "vmnic0".
      /// </summary>
      public string[] Nic
      {
         get
         {
            var bridge = _data.Spec == null ? null : _data.Spec.Bridge as VimBinding.HostVirtualSwitchBondBridge;
            return bridge == null ? new string[0] : bridge.NicDevice ?? new string[0];
         }
      }
   }

   /// <summary>
   /// A port group of a standard virtual switch; its id is the host's id and the port group's key.
   /// </summary>
   public class VirtualPortGroupImpl : VIObjectImpl, VirtualPortGroupInterop
   {
      private readonly VimBinding.HostPortGroup _data;
      private readonly VirtualSwitchInterop _virtualSwitch;

      public VirtualPortGroupImpl(VimBinding.HostPortGroup data, VirtualSwitchInterop virtualSwitch, VIAutomation client)
         : base(virtualSwitch.VMHostId + "/" + data.Key, data.Spec.Name, "VirtualPortGroup", client)
      {
         _data = data;
         _virtualSwitch = virtualSwitch;
      }

      public string Key
      {
         get { return _data.Key; }
      }

      public string VirtualSwitchId
      {
         get { return _virtualSwitch.Id; }
      }

      public string VirtualSwitchName
      {
         get { return _virtualSwitch.Name; }
      }

      public int VLanId
      {
         get { return _data.Spec.VlanId; }
      }
   }

   /// <summary>
   /// A physical network adapter; its id is the host's id and the adapter's key.
   /// </summary>
   public class PhysicalNicImpl : VIObjectImpl, PhysicalNicInterop
   {
      private readonly VimBinding.PhysicalNic _data;
      private readonly string _vmHostId;

      public PhysicalNicImpl(VimBinding.PhysicalNic data, string vmHostId, VIAutomation client)
         : base(vmHostId + "/" + data.Key, data.Device, "PhysicalNic", client)
      {
         _data = data;
         _vmHostId = vmHostId;
      }

      public string Mac
      {
         get { return _data.Mac; }
      }

      public string VMHostId
      {
         get { return _vmHostId; }
      }
   }
}
