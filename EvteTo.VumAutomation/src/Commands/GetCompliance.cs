/*
 * Reports baseline compliance for one inventory entity, or for the items found under it.
 * GetMoListFromCmdletParameter turns Entity into a one-element list. DoWorkVum then asks the
 * update manager whether that item is a container. If it is, the item is expanded into its virtual
 * machines, hosts and templates; otherwise the item is used by itself. Each resulting item is
 * queried in turn, and its compliance records are written straight to the pipeline. Errors for one
 * item are reported without stopping the others, and child-lookup errors produce at most one
 * warning through ErrorCallback.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VumAutomation.Resources;
using EvteTo.VumAutomation.Types;
using EvteTo.VumAutomation.Types.ServiceInterfaces;

namespace EvteTo.VumAutomation.Commands
{
   /// <summary>
   /// This cmdlet retrieves the latest compliance status for the specified entities.
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "Compliance")]
   public class GetCompliance : VumBaseCmdlet
   {
      #region Parameters

      /// <summary>
      /// Passed by reference to every GetComplianceStatus call, so whatever the update manager
      /// stores here is carried from one entity to the next within this cmdlet instance.
      /// </summary>
      private IDictionary<int, EvteTo.VumAutomation.Types.Patch> _allPatches;
      
      
      /// <summary>
      /// Target servers on which the operation will be performed
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(VIServer))]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }
      protected VIServer[] _server;

      /// <summary>
      /// Specifies the entity for which you want to retrieve compliance information.
      /// </summary>
      [ObnArgumentTransformation(typeof(VirtualMachine), typeof(Template), typeof(VMHost),
         typeof(Cluster), typeof(Datacenter), typeof(Folder), typeof(VApp), Critical = true)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNull]
      [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true)]
      public InventoryItem Entity
      {
         get { return _entity; }
         set { _entity = value; }
      }

      /// <summary>
      ///  Specifies the compliance status to search for.
      /// </summary>      
      [Parameter]
      public ComplianceStatus ComplianceStatus
      {
         // When the parameter was not supplied, the getter returns the enum's default. The
         // nullable field keeps "not supplied" apart from that default, and DoWorkVum passes the
         // field, not this property.
         get { return _complianceStatus.GetValueOrDefault(); }
         set { _complianceStatus = value; }
      }

      /// <summary>
      /// Specifies the baselines that you want to retrieve compliance information for.
      /// </summary>
      [ValidateNotNullOrEmpty]
      [Parameter(ValueFromPipeline = true)]
      public Baseline[] Baseline
      {
         get { return _baseline; }
         set { _baseline = value; }
      }

      /// <summary>
      /// If set it will return details for each patch.
      /// </summary>      
      [Parameter]
      public SwitchParameter Detailed
      {
         get { return _isDetailed; }
         set { _isDetailed = value; }
      }

      #endregion

      #region Public methods

      ///<summary>
      /// Initializes a new instance of the GetCompliance class.
      /// </summary>
      public GetCompliance()
      {
         _opName = StringResources.GetCompliance_OperationName;         
         // Puts ComplianceStatus on the parameter backup helper's skip list, so that helper leaves
         // this property out.
         _parameterBackupHelper.SetPropertySkipList(new string[] { "ComplianceStatus" });
      }

      #endregion

      #region Protected members
      private InventoryItem _entity;
      private ComplianceStatus? _complianceStatus;
      private Baseline[] _baseline;
      private bool _isDetailed;

      /// <summary>
      /// Types used by the DoWork for which the cmdlet will use cached connections
      /// </summary>
      protected override Type[] AffectedObjectTypes
      {
         // No object types are listed for cached connections.
         get { return new Type[] { }; }
      }

      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            // Connections are taken from the Server parameter, which may be null when not bound.
            return GetConnectionListFromParameter(Server);
         }
      }      

      #endregion

      #region Private properties      
      
      /// <summary>
      /// Ensures the child-lookup warning appears only once per cmdlet instance, even when all
      /// three lookups fail.
      /// </summary>
      private bool _isWarningMessageShown = false;

      /// <summary>
      /// Invoked for errors raised inside the ErrorCallbackScope blocks below. It writes the
      /// warning only on its first call and always returns true.
      /// </summary>
      private bool ErrorCallback(VimException error)
      {
         if (!_isWarningMessageShown)
         {
            WriteWarning(StringResources.GetCompliance_CanNotRetrieveChildEntities);
            _isWarningMessageShown = true;
         }
         return true;
      }
      #endregion

      #region Protected methods

      protected override List<TaskInterop> DoWorkVum(IVumClient client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         List<InventoryItemInterop> objsToWorkWith = new List<InventoryItemInterop>();
         // Only moList[0] is examined, which matches the one-element list built by
         // GetMoListFromCmdletParameter.
         if (client.UpdateManager.IsVUMContainer(moList[0] as InventoryItemInterop))
         {        
            List<VIContainerInterop> containers = new List<VIContainerInterop>();
            // The converted moList[0] is cast to VIContainerInterop.
            containers.Add(moList[0] as VIContainerInterop);
            // Results are appended as virtual machines, then hosts, then templates. For example, a
            // cluster with 3 VMs and 2 hosts yields 5 items, with the VMs first.
            objsToWorkWith.AddRange(GetVirtualMachines(client, containers));
            objsToWorkWith.AddRange(GetHosts(client, containers));
            objsToWorkWith.AddRange(GetTemplates(client, containers));
         }
         else
         {
            // A non-container entity is checked on its own, with no expansion.
            objsToWorkWith.Add(moList[0] as InventoryItemInterop);
         }

        
         ICollection<BaselineCompliance> complianceStatuses;
         foreach (InventoryItemInterop obj in objsToWorkWith)
         {
            try
            {
               
               // The nullable status filter, the baselines and the Detailed flag are forwarded
               // unchanged. The shared patch dictionary is passed by ref so it can be reused
               // across items.
               complianceStatuses = client.UpdateManager.GetComplianceStatus(obj, ref _allPatches, _complianceStatus, _baseline, _isDetailed);
               // Passing true enumerates the collection, so each BaselineCompliance is emitted as
               // a separate pipeline object.
               WriteObject(complianceStatuses, true);
            }
            catch (VimException ex)
            {
               MessageHelper.WriteNonTerminatingError(ex);
            }
            catch (Exception ex)
            {
               // For errors that are not VimException, the connection id is taken from the item
               // being processed.
               MessageHelper.WriteNonTerminatingError(ex, obj.Client.ConnectionId);
            }
         }

         // Results are already written above, so no task list is handed back.
         return null;
      }

      private List<InventoryItemInterop> GetVirtualMachines(IVumClient client, List<VIContainerInterop> containers)
      {
         List<InventoryItemInterop> retValue = new List<InventoryItemInterop>();
         List<VirtualMachineInterop> vms = new List<VirtualMachineInterop>();

         // While this scope is active, errors are routed to ErrorCallback. If GetVM throws, vms
         // stays the empty list created above, and the method returns no items rather than
         // failing.
         using (new ErrorCallbackScope(new CustomErrorCallback(ErrorCallback)))
         {
            try
            {
               vms = client.VimClient.InventoryService.GetVM(null,
                                                                null,
                                                                null,
                                                                containers,
                                                                true,
                                                                null);
            }
            catch (VimException vimException)
            {
               // A thrown VimException is handed to the core error service instead of propagating,
               // so the host and template lookups still run.
               CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
            }
         }

         // Copies each result into a list of the common base type so all three lookups can feed
         // one list.
         foreach (var vm in vms)
         {
            retValue.Add(vm);
         }

         return retValue;

      }

      private List<InventoryItemInterop> GetHosts(IVumClient client, List<VIContainerInterop> containers)
      {
         List<InventoryItemInterop> retValue = new List<InventoryItemInterop>();
         List<VMHostInterop> hosts = new List<VMHostInterop>();

         // Same error handling as GetVirtualMachines. On failure, hosts stays empty.
         using (new ErrorCallbackScope(new CustomErrorCallback(ErrorCallback)))
         {
            try
            {
               // The containers list limits the host search to the expanded entity.
               hosts = client.VimClient.InventoryService.GetVMHost(null,
                                                                      null,
                                                                      containers,
                                                                      true,
                                                                      null,
                                                                      null,
                                                                      null,
                                                                      null);
            }
            catch (VimException vimException)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
            }

         }

         foreach (var host in hosts)
         {
            retValue.Add(host);
         }

         return retValue;
      }

      /// <summary>
      /// Same pattern as the other two lookups, applied to templates.
      /// </summary>
      private List<InventoryItemInterop> GetTemplates(IVumClient client, List<VIContainerInterop> containers)
      {
        List<InventoryItemInterop> retValue = new List<InventoryItemInterop>();
        List<TemplateInterop> templates = new List<TemplateInterop>();

         using (new ErrorCallbackScope(new CustomErrorCallback(ErrorCallback)))
         {
            try
            {
               // On failure, templates keeps its empty initial value, so the caller simply gets no
               // templates.
               templates = client.VimClient.InventoryService.GetTemplate(
                                                                            null,
                                                                            null,
                                                                            containers,
                                                                            true);
            }
            catch (VimException vimException)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
            }
         }

         foreach (var template in templates)
         {
            retValue.Add(template);
         }

         return retValue;
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Entity is mandatory and validated as not null, so this array always holds one element.
         InventoryItem[] moArray = new InventoryItem[] { _entity };
         // Converts the entity to the interop object version that DoWorkVum receives in moList.
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(moArray);
         // Identifies Entity as the parameter these objects came from.
         parameterName = "Entity";
         isServerParameterObnOnly = false;
       }
      #endregion      

   }
}
