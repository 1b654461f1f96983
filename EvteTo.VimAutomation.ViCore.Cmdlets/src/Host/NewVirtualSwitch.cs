using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.Sdk.Util10;

using VMObject = EvteTo.VimAutomation.Sdk.Types.V1.VIObject;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using SdkVIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// <para type="synopsis">Creates a new virtual switch on a specified host system.</para>
   /// 
   /// <para type="description">The New-VirtualSwitch cmdlet creates a new virtual switch on a 
   /// specified host system. You can specify the Name, NumPorts, and MTU parameters.
   /// To add a physical NIC to the newly created virtual switch use get-VMhostNetworkAdapter 
   /// cmdlet with switchphysical parameter.
   /// </para>
   ///
   /// <example>
   /// 	<code>New-VirtualSwitch -VMHost 192.168.0.1 -Name NewVirtualSwitch0 -NumPorts 32 -Nic vmnic0 -Mtu 8972</code>
   /// 	<para>This command creates a new virtual switch named NewVirtualSwitch0 with 32 ports and NIC
   /// vmnic0 attached to it on the host with IP 192.168.0.1. The command also sets the jumbo Frames MTU="8972" 
   /// port group property to the virtual switch</para>
   /// </example>
   ///
   /// <example>
   /// 	<para>get -vmhost host | New-VirtualSwitch "mynewswitch"</para>
   /// 	<para>This command creates a new virtual switch named "mynewswitch" on the host called host.</para>
   /// </example>
   /// </summary>
   ///
   /// <seealso cref="VMHost"/>
   [Cmdlet(
       VerbsCommon.New, "VirtualSwitch",
       ConfirmImpact = ConfirmImpact.Low,
       SupportsShouldProcess = true)]
   [OutputType(typeof(VirtualSwitch))]
   public class NewVirtualSwitch : BaseCmdlet
   {
      #region Cmdlet Parameters

      /// <summary>
      /// Defaults to the host placeholder, so the host can be taken from the connection when
      /// -VMHost is omitted.
      /// </summary>
      private VMHost _host = DefaultVmHostValue.Instance;
      private string _name;
      private int _numPorts;
      /// <summary>
      /// The flag tells an explicit value apart from the int default of 0, so an unset value is
      /// sent as null and the server default applies.
      /// </summary>
      private bool _numPortsSpecified;
      private PhysicalNic[] _nic;
      private int _mtu;
      /// <summary>
      /// Same as the NumPorts flag; the range attribute rejects values below 1 only when -Mtu is
      /// actually given.
      /// </summary>
      private bool _mtuSpecified;
      private VIServer[] _server;

      /// <summary>
      /// <para type="description">Specifies the host on which you want to create a new virtual switch. 
      /// This parameter may be omitted if the value of the DefaultVIServer variable identifies a 
      /// single ESX host.</para>
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ValidateNotNull]
      [Alias("Host")]
      [VmHostContextParameter]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(VMHost))]
      [ProviderContext]
      public VMHost VMHost
      {
         get { return _host; }
         set { _host = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the virtual switch which will be created.</para>
      /// </summary>
      [Parameter(Position = 1, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the number of ports on the newly created virtual 
      /// switch. If this parameter is not specified 128 will be used a default value.</para>
      /// </summary>
      [Parameter(Position = 2)]
      public int NumPorts
      {
         get { return _numPorts; }
         set
         {
            _numPorts = value;
            _numPortsSpecified = true;
         }
      }

      /// <summary>
      /// <para type="description">Specifies the physical NIC to attach to the newly 
      /// created virtual switch.</para>
      /// </summary>
      [Parameter(Position = 3)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(PhysicalNic), ContextPrincipalName = "VMHost")]
      public PhysicalNic[] Nic
      {
         get { return _nic; }
         set { _nic = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the MTU of the new vitual switch.</para>
      /// </summary>
      [Parameter(Position = 4)]
      [ValidateRange(1, Int32.MaxValue)]
      [ValidateNotNullOrEmpty]
      public int Mtu
      {
         get { return _mtu; }
         set
         {
            _mtu = value;
            _mtuSpecified = true;
         }
      }

      /// <summary>
      /// <para type="description">Specifies the vCenter Server systems on which the operation should run.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion Cmdlet Parameters

      /// <summary>
      /// Initialize constructor
      /// </summary>
      public NewVirtualSwitch()
      {
         _opName = Resources.Strings.Core_NewVirtualSwitch_OperationName;
         // NumPorts and Mtu are excluded from the parameter backup, since their setters also set
         // the "specified" flags, which a restore would set falsely.
         _parameterBackupHelper.SetPropertySkipList("NumPorts", "Mtu");
      }

      #region Methods

      // Gets the name of the affected types.
      protected override Type[] AffectedObjectTypes
      {
         get { return new Type[] { typeof(VMHost) }; }
      }

      // Returns the list of MOs from the cmdlet parameters.
      protected override void GetMoListFromCmdletParameter(
          out IList<SdkVIObjectCoreInterop> moList, out string parameterName,
          out bool isServerParameterObnOnly)
      {
         moList = new SdkVIObjectCoreInterop[]
                {
               MoHelper.ConvertToVersion<SdkVIObjectCoreInterop>(this._host)
                };
         parameterName = "VMHost";
         // True means -Server is used only to resolve a host given by name, not to pick the
         // connection itself.
         isServerParameterObnOnly = true;
      }

      // Core logic
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         string msgAction = string.Format(Resources.Strings.Core_NewVirtualSwitch_DoWork_ActionMessage, _opName, _host.Name, _name);
         string msgCaption = Resources.Strings.Core_NewVirtualSwitch_DoWork_ActionCaption;

         if (ShouldProcess(msgAction, msgAction, msgCaption))
         {
            List<string> nics = null;
            // Null or empty -Nic sends null, so the switch is created without uplinks.
            if (_nic != null && _nic.Length > 0)
            {
               nics = new List<string>(_nic.Length);
               foreach (PhysicalNic physicalNic in _nic)
               {
                  // Duplicate NICs are removed by name, so listing vmnic0 twice sends it once; the
                  // original order is kept.
                  if (!nics.Contains(physicalNic.Name))
                  {
                     nics.Add(physicalNic.Name);
                  }
               }
            }

            // Uses the client that owns the host object rather than the client argument, so the
            // call goes to the server the host belongs to.
            VirtualSwitchInterop vSwitch = moList[0].Client.VirtualNetworkService.NewVirtualSwitch(
                                                        (VMHostInterop)moList[0], _name, (_numPortsSpecified ? _numPorts : null),
                                                        nics != null ? nics.ToArray() : null,
                                                        (_mtuSpecified ? _mtu : null));
            WriteObject(vSwitch);
         }

         return new List<TaskInterop>();
      }
      #endregion Method Overrides
   }
}
