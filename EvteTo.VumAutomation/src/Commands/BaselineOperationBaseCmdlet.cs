using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VumAutomation.Types;
using EvteTo.VumAutomation.Types.ServiceInterfaces;
using EvteTo.VumAutomation.Resources;
using VVIModel = EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Types.V1;
using SdkInterop = EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VumAutomation.Commands
{
   /// <summary>
   /// Base class for every baseline operation cmdlet.
   /// </summary>
   public abstract class BaselineOperationBaseCmdlet : VumBaseCmdlet
   {

      #region Parameters
      protected VIServer [] _server;

      /// <summary>
      /// Returns the vCenter servers on which the baselines are found. If none are provided parameter the default servers will be
      /// used.
      /// </summary>
      [ObnArgumentTransformation(new Type[] { typeof(VIServer) })]
      [Parameter]
      public VIServer[] Server
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _server; }
         [System.Diagnostics.DebuggerStepThrough]
         set { _server = value; }
      }

      private InventoryItem[] _entities;
      /// <summary>
      /// <para>Type: EvteTo.VimAutomation.ViCore.Types.V1.Inventory.InventoryItemImpl[]</para>
      /// <para>Required: true</para>
      /// <para>Position: 0</para>
      /// <para>Specifics the entities to which the baseline should be applied.</para>
      /// </summary>
      [ObnArgumentTransformation(new Type[] { typeof(VVIModel.Inventory.VirtualMachine), 
                                     typeof(VVIModel.Inventory.Template),
                                     typeof(VVIModel.Inventory.VMHost), 
                                     typeof(VVIModel.Inventory.Cluster),
                                     typeof(VVIModel.Inventory.Datacenter), 
                                     typeof(VVIModel.Inventory.Folder), 
                                     typeof(VVIModel.Inventory.VApp) },
                                 Critical = true)]
      [Parameter(Position = 0,
                 Mandatory = true,
                 ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ViParameter(Mandatory = true)]
      public InventoryItem[] Entity
      {
         get { return _entities; }
         set { _entities = value; }
      }

      private Baseline[] _baselines;

      /// <summary>
      /// <para>Type: EvteTo.VumAutomation.Types.Baseline[]</para>
      /// <para>Required: true</para>
      /// <para>Specifics the names of the baselines to apply.</para>
      /// </summary>
      [ValidateNotNullOrEmpty]
      [Parameter(ValueFromPipeline = true, Mandatory = true)]
      public Baseline[] Baseline
      {
         get { return _baselines; }
         set { _baselines = value; }
      }
      #endregion 
   
      #region Protected members
      /// <summary>
      /// Returns an empty list which will show that a task is created on all vcenter objects.
      /// Since there are no tasks in Vum, this returns an empty list.
      /// </summary>
      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // An empty array means the cmdlet reports no tasks on inventory objects.
            return new Type[0];
         }
      }
      /// <summary>
      /// Returns the list of Connections to the VIServers the cmdlet interacts with.
      /// </summary>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            // A null Server parameter leaves the choice of default servers to the base class.
            return GetConnectionListFromParameter(this.Server);
         }
      }

      protected override void GetMoListFromCmdletParameter(out IList<SdkInterop.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         //The moList here is just part from the MO hierarchy. As we cannot carry this over the server,
         //we will instantiate the entire MO and set it back.
         moList = MoHelper.ConvertToVersion<SdkInterop.VIObjectCoreInterop>(_entities);
         // Errors about the pipeline objects are reported against the Entity parameter.
         parameterName = "Entity";
         isServerParameterObnOnly = true;
      }

      protected Dictionary<int, string> GetBaselineNamesAndIds(EvteTo.VimAutomation.ViCore.Types.V1.Inventory.InventoryItem entity, Baseline[] baselines)
      {
         Dictionary<int, String> returnValue = new Dictionary<int, string>();
         for (int i = 0; i < baselines.Length; i++)
         {
            // The entity's client is looked up again for every baseline, even though it never
            // changes inside the loop.
            IVumClient vumClient1 = GetVUMClient(((InventoryItemInterop)entity).Client);
            IVumClient vumClient2 = GetVUMClient(baselines[i].Client);
            // Only baselines served by the same update-manager client as the entity are kept; the
            // rest are dropped here and counted later by the caller.
            if (vumClient2 == vumClient1)
            {
               // Add throws on a repeated Id, so the same baseline passed twice for one entity
               // raises an ArgumentException.
               returnValue.Add(baselines[i].Id, baselines[i].Name);
            }
         }
         return returnValue;
      }

      #endregion;
   }
}
