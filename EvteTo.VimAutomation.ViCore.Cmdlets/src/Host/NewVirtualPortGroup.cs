using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using VMObject = EvteTo.VimAutomation.Sdk.Types.V1.VIObject;
using SdkVIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// <para type="synopsis">Creates a new virtual port group on an existing virtual switch.</para>
   /// 
   /// <para type="description">The New-VirtualPortGroup cmdlet creates a new virtual port group on an 
   /// existing VirtualSwitch. </para>
   /// 
   /// <example>
   /// 	<code>New-VirtualPortGroup -VirtualSwitch vSwitch0 -Name "Production" -VLanId 23</code>
   /// 	<para>This command creates a new VirtualPortGroup named "Production", belonging to VirtualSwitch 
   /// vSwitch0 and with VLanId 23.</para>
   /// </example>
   /// 
   /// <example>
   /// 	<code>PS C:\> $vmHost = Get-VMHost -Name "ESX1.VCTEST"
   /// PS C:\> $vSwitch1 = New-VirtualSwitch -VMHost $vmHost -Name "Datacenter2ndProductionNetwork" -Nic $vmnic0
   /// PS C:\> New-VirtualPortGroup -VirtualSwitch $vSwitch1 -Name "Production" -VLanId 23
   /// </code>
   /// 	<para>The first command uses the Get-VMHost cmdlet to get the host ESX1.VCTEST and assign the 
   /// resulting Host object to the variable $vmHost. 
   /// The second command uses the Name and Nic parameters of the New-VirtualSwitch cmdlet to create a 
   /// new VirtualSwitch named "Datacenter2ndProductionNetwork" and associate the Host object $vmHost 
   /// with the newly created VirtualSwitch. The resulting VirtualSwitch object is set as a value of 
   /// the variable $vSwitch1.
   /// The third command uses the Name and VLanId parameters of the New-VirtualPortGroup cmdlet to 
   /// create a new VirtualPortGroup named "Production", belonging to the newly created VirtualSwitch 
   /// $vSwitch1 and with VLanId 23.</para>
   /// </example>
   /// 
   /// </summary>
   ///
   /// <seealso cref="EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.VirtualPortGroup"/>
   [Cmdlet(
       VerbsCommon.New, "VirtualPortGroup",
       ConfirmImpact = ConfirmImpact.Medium,
       SupportsShouldProcess = true)]
   [OutputType(typeof(VirtualPortGroup))]
   public class NewVirtualPortGroup : BaseCmdlet
   {
      #region Cmdlet Parameters

      private string _name;
      private VirtualSwitch _virtualSwithch;
      private int _vLanId;
      private VIServer[] _server;

      /// <summary>
      /// <para type="description">Specifies the name of the Virtual Port Group that should be created.</para>
      /// </summary>
      ///
      [Parameter(Position = 0, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the name of the Virtual Switch for which you want to create the 
      /// new PortGroup.</para>
      /// </summary>
      ///
      [Parameter(Position = 1, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(VirtualSwitch))]
      public VirtualSwitch VirtualSwitch
      {
         get { return _virtualSwithch; }
         set { _virtualSwithch = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the VlanId of the new port group.</para>
      /// </summary>
      ///
      [Parameter]
      public int VLanId
      {
         get { return _vLanId; }
         set { _vLanId = value; }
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
      public NewVirtualPortGroup()
      {
         _opName = ResourceHelper.ResourceService.GetString("Core_NewVirtualPortGroup_Ctor_OperationName");
      }

      #region Methods

      // Gets the name of the affected types.
      protected override Type[] AffectedObjectTypes
      {
         // Returns null, so no affected object types are declared for this cmdlet.
         get { return null; }
      }

      // Returns the list of MOs from the cmdlet parameters.
      protected override void GetMoListFromCmdletParameter(
          out IList<SdkVIObjectCoreInterop> moList, out string parameterName,
          out bool isServerParameterObnOnly)
      {
         // Only one switch is accepted, so the list always holds exactly one element, and DoWork
         // relies on this by reading moList[0].
         moList = new SdkVIObjectCoreInterop[]
         {
                MoHelper.ConvertToVersion<SdkVIObjectCoreInterop>(this.VirtualSwitch)
         };
         parameterName = "VirtualSwitch";
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Overriden accessor for the server objects
      /// </summary>
      public override List<EvteTo.VimAutomation.Sdk.Types.V1.VIConnection> ConnectionListFromParameter
      {
         get
         {
            // Connections are taken only from -Server, which selects the server that resolves a
            // switch given by name.
            return GetConnectionListFromParameter(Server);
         }
      }

      // Core logic
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // The action text is formatted with only the operation name, so the confirmation prompt
         // does not include the switch or port group name.
         string msgAction = string.Format(ResourceHelper.ResourceService.GetString("Core_NewCustomizationSpec_DoWork_ActionMessage"),
                                          _opName);
         string msgCaption = ResourceHelper.ResourceService.GetString("Core_NewVirtualPortGroup_DoWork_ActionCaption");

         if (ShouldProcess(msgAction, msgAction, msgCaption))
         {
            // Passing true enumerates the result, so a collection returned by the service is
            // written as separate port group objects.
            WriteObject(client.VirtualNetworkService.NewVirtualPortGroup(
                                (VirtualSwitchInterop)moList[0], Name, VLanId), true);
         }

         return new List<TaskInterop>();
      }
      #endregion Method Overrides
   }
}
