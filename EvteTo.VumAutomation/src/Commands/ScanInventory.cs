using System.Collections.Generic;
using System.Management.Automation;
using System;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VumAutomation.Resources;
using EvteTo.VumAutomation.Types;
using EvteTo.VumAutomation.Types.ServiceInterfaces;
using VimBaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using VIServer = EvteTo.VimAutomation.ViCore.Types.V1.VIServer;

using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VumAutomation.Commands
{
   
   [Cmdlet(VerbsDiagnostic.Test, "Compliance", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Low)]
   public class ScanInventory : VumBaseCmdlet
   {
      #region Ctor
      
      public ScanInventory()
      {
         _opName = StringResources.Scan_OperationName;
      }
      #endregion

      #region Parameters
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer))]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      // Entity types specific for BaseCmdlet.ProcessEntityInventoryByConnection()
      [Parameter(Position = 1, Mandatory = true, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ViParameter(Mandatory = true)]
      //No need to pass AllLinked objects
      [ObnArgumentTransformation(typeof(VirtualMachine), typeof(Template), typeof(VMHost), typeof(Cluster), typeof(Datacenter), typeof(Folder), typeof(VApp), Critical = true)]
      public new InventoryItem[] Entity
      {
         get { return _entity; }
         set { _entity = value; }
      }

      [Parameter(Position = 0)]
      public UpdateType[] UpdateType
      {
         get { return _updateTypes; }
         set { _updateTypes = value; }
      }

      [Parameter]
      public SwitchParameter RunAsync
      {
         get { return _runAsync; }
         set { _runAsync = value; }
      }

      #endregion

      #region Properties

      protected override bool ShouldRunAsync
      {
         get
         {
            return _runAsync;
         }
      }

      protected override Type[] AffectedObjectTypes
      {
         // An empty array means no object types are reported as affected by this command.
         get { return new Type[] { }; }
      }

      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            return GetConnectionListFromParameter(Server);
         }
      }
      #endregion

      #region Overrides
      /// <summary>
      /// Initiates a scan for the specified inventory items.
      /// </summary>
      /// <param name="client">The VUM client.</param>
      /// <param name="moList">The inventory items to scan.</param>
      /// <returns>A list containing information about the initiated tasks.</returns>
      protected override List<TaskInterop> DoWorkVum(IVumClient client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // The returned tasks will be populated in this list.
         List<TaskInterop> tasks = new List<TaskInterop>();

         // Cast the input list of view objects to inventory items.
         List<InventoryItemInterop> inventoryItems = Util.DowncastList<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop, InventoryItemInterop>(moList);
         
         // Remove the items, which cannot be scanned.
         List<InventoryItemInterop> scanableItems = inventoryItems.FindAll(Util.IsScanAndRemediateEnabled);
         // The scan flags are instance fields that carry over from one item to the next, so
         // UpdateScanTargets must reset them for each item before GetCorrectUpdateTypes or any
         // Scan call reads them.
         foreach (InventoryItemInterop scanableItem in scanableItems)
         {
            try
            {
               string actionMessage = String.Format(StringResources.ActionMessage, _opName, scanableItem.Name);
               // When ShouldProcess declines (for example under -WhatIf), the item is skipped and
               // adds no task.
               if (ShouldProcess(actionMessage, actionMessage, StringResources.ActionCaption))
               {
                  // Before scanning update the appropriate scanning flags.
                  UpdateScanTargets(client, scanableItem);

                  // Check whether update types are specified and if so check whether they can be scanned.
                  if (UpdateType != null && UpdateType.Length > 0)
                  {
                     // This call can clear _scanVms or _scanHosts for the current item, so the
                     // Scan calls below must read the flags after it runs. For example, a
                     // container with both kinds of children and UpdateType {Patch} gives host
                     // types [Patch] and no VM types, which turns off VM scanning and returns
                     // [Patch].
                     List<UpdateType> updateTypesToScan = GetCorrectUpdateTypes(client, scanableItem);
                     // An empty result means none of the requested types suits this item. The
                     // warning is written and the item is still scanned with no type filter,
                     // rather than skipped.
                     if (updateTypesToScan.Count == 0)
                     {
                        WriteWarning(StringResources.ScanInventory_NoneSuitableUpdateTypes_Warning);
                        tasks.AddRange(client.UpdateManager.Scan(scanableItem, _scanVms, _scanHosts));
                     }
                     else
                     {
                        // The host and VM filters each keep their own types and drop the rest, so
                        // the result can never be longer than the request. A shorter result means
                        // some types were dropped. For example, {Patch, VmHardware} on a host
                        // gives [Patch], and 1 < 2 raises the warning.
                        if (updateTypesToScan.Count < UpdateType.Length)
                        {
                           WriteWarning(StringResources.ScanInventory_UnsuitableUpdateTypes_Warning);
                        }
                        tasks.AddRange(client.UpdateManager.Scan(scanableItem, updateTypesToScan, _scanVms, _scanHosts));
                     }
                  }
                  else
                  {
                     tasks.AddRange(client.UpdateManager.Scan(scanableItem, _scanVms, _scanHosts));
                  }

               }
            }
            catch (VimException vimException)
            {
               MessageHelper.WriteNonTerminatingError(vimException);
               continue;
            }
            catch (Exception exception)
            {
               MessageHelper.WriteNonTerminatingError(exception, scanableItem.Client.ConnectionId);
               continue;
            }
         }

         return tasks;
      }



      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_entity);
         // This name has to match the Entity parameter, because the base cmdlet uses it to report
         // which parameter the objects came from.
         parameterName = "Entity";
         isServerParameterObnOnly = false;
      }

      protected override void DoWrite(object obj, string connectionId)
      {
         // Output only if the command is run Async - the other async code from the BaseCmdlet is to output the tasks
         if (this.ShouldRunAsync)
         {
            WriteObject(obj);
         }
      }
      #endregion
      #region Methods

      public List<UpdateType> GetCorrectUpdateTypes(IVumClient client, InventoryItem entity)
      {
         List<UpdateType> resultUpdateTypes = new List<UpdateType>();

         // What to scan for?
         if (_scanHosts)
         {
            List<UpdateType> hostUpdateTypes = FilterUpdateTypes(false, UpdateType);
            resultUpdateTypes.AddRange(hostUpdateTypes);

            // No host upd types but we have VMs to scan - don't scan hosts.
            if (hostUpdateTypes.Count == 0 && _scanVms)
            {
               _scanHosts = false;
            }
         }

         if (_scanVms)
         {
            List<UpdateType> vmUpdateTypes = FilterUpdateTypes(true, UpdateType);
            if (vmUpdateTypes.Count > 0)
            {
               resultUpdateTypes.AddRange(vmUpdateTypes);
            }
            // No update types for VMs but we have hosts to scan - don't scan VMs.
            else if (_scanHosts)
            {
               _scanVms = false;
            }
         }

         return resultUpdateTypes;
      }

      private static List<UpdateType> FilterUpdateTypes(bool targetVm, IEnumerable<UpdateType> updateTypes)
      {
         List<UpdateType> result = new List<UpdateType>();
         foreach (var ut in updateTypes)
         {
            // With no default case, any value outside these six is dropped from both the host list
            // and the VM list. Duplicates in the input are kept as given.
            switch (ut)
            {
               case Types.UpdateType.Patch:
               case Types.UpdateType.Extension:
               case Types.UpdateType.Upgrade:
                  {
                     if (!targetVm)
                     {
                        result.Add(ut);
                     }
                     break;
                  }
               case Types.UpdateType.VmHardware:
               case Types.UpdateType.VmToolsInstall:
               case Types.UpdateType.VmToolsUpgrade:
                  {
                     if (targetVm)
                     {
                        result.Add(ut);
                     }
                     break;
                  }
            }
         }
         return result;
      }

      private void UpdateScanTargets(IVumClient client, InventoryItem entity)
      {
         // For VUM container we don't know what it can contain. It can have children of both types - VMs and Hosts.
         if (client.UpdateManager.IsVUMContainer(entity))
         {
            _scanVms = true;
            _scanHosts = true;
            Folder containerAsFolder = entity as Folder;
            // When the container is a folder, its child type decides the target on its own. A
            // folder that is not a VM folder is treated as a host folder.
            if (containerAsFolder != null)
            {
               // If the folder is of type VM - don't scan for hosts since if it contains hosts they should not be scanned because this is user error.
               if(containerAsFolder.IsChildTypeVm)
               {
                  _scanVms = true;
                  _scanHosts = false;
               }
               // If the folder is of type Host - don't scan for VMs since if it contains VMs they should not be scanned because this is user error.
               else
               {
                  _scanVms = false;
                  _scanHosts = true;
               }
            }
            Cluster containerAsCluster = entity as Cluster;
            // A cluster container replaces the both-targets default with hosts only.
            if(containerAsCluster != null)
            {
               // Clusters can't have VMs
               _scanVms = false;
               _scanHosts = true;
            }
         }
         //If the entity is single object then check what type itis.
         else
         {
            // If its a host assume that all updates are for the host.
            if (entity is VMHost)
            {
               _scanHosts = true;
               _scanVms = false; // we don't want to scan VMs (upgrade tools)
            }
            // If its not a host - assume its a VM
            else
            {
               _scanVms = true;
               _scanHosts = false; // we don't want to scan hosts (upgrade)
            }
         }
      }
      #endregion
      #region Fields 

      private bool _scanHosts;
      private bool _scanVms;

      protected VIServer[] _server;
      private InventoryItem[] _entity;
      private bool _runAsync;
      private UpdateType[] _updateTypes;
      #endregion

   }
}
