/*
 * Implements the Get-OMAlert cmdlet, which fetches alerts either by id or by optional names and
 * resources. The cmdlet class only gathers parameters. CreateWorker packs the chosen parameter
 * set, ids, names and resources into a GetOMAlertWorker for a given connection. That worker's
 * DoWork queries Client.OmAlertService and writes the results through WriteOutput. In the resource
 * case the worker iterates the object list it is handed and uses the stored Resource array only to
 * choose the branch. After processing, EndProcessingErrorHandled hands the requested Id and Name
 * values to the output helper's not-found reporting.
 */
using System.Collections.Generic;
using System.Management.Automation;
using System.Reflection;

using EvteTo.VimAutomation.Sdk.Util10Ps;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;

using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Types.V1;
using EvteTo.VimAutomation.vROps.Commands.Util;
using EvteTo.VimAutomation.vROps.Commands;
using EvteTo.VimAutomation.vROps.Commands.Cmdlets;

namespace EvteTo.VimAutomation.vROps.Commands.Cmdlets {
   /// <summary>
   /// GetOMAlert cmdlet.
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "OMAlert",
       SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.Low,
       DefaultParameterSetName = DEFAULT_PARAMETER_SET)]
   [OutputType(typeof(OMAlert))]
   public class GetOMAlert : BaseCmdlet, ParallelConnectionExecutor {

      /// <summary>
      /// CreateWorker compares ParameterSetName with these constants, so they decide which branch
      /// the worker takes. DEFAULT_PARAMETER_SET is also the cmdlet's default set, so a call with
      /// only -Server or with no parameters runs the name/resource branch.
      /// </summary>
      private const string IDSET_PARAMETER_SET = "IdSet";
      private const string DEFAULT_PARAMETER_SET = "Default";

      /// <summary>
      /// Alert ids are mandatory in the id set, so supplying Id excludes every Default-set filter.
      /// Unlike most parameters below, Id carries no [ClientSideFilter], and its values go straight
      /// to GetOMAlert in the worker.
      /// </summary>
      [Parameter(ParameterSetName = IDSET_PARAMETER_SET, Mandatory = true)]
      public string[] Id { get; set; }

      /// <summary>
      /// Whether the alert is in active,cancelled or any other state.
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ClientSideFilter]
      public OMAlertStatus[] Status { get; set; }

      /// <summary>
      /// Impact of Alert (Health, Efficiency, Risk, Compliance).
      /// </summary>
      [Parameter(ParameterSetName = "Default")]
      [ClientSideFilter]
      public OMImpact[] Impact { get; set; }

      /// <summary>
      /// Criticality of alert.
      /// </summary>
      [Parameter(ParameterSetName = "Default")]
      [ClientSideFilter]
      public OMCriticality[] Criticality { get; set; }

      /// <summary>
      /// Filters alert by the objects on which it is triggered.
      /// </summary>
      [ObnArgumentTransformation(typeof(OMResource), Critical = true)]
      [Parameter(ParameterSetName = "Default", ValueFromPipeline = true)]
      public OMResource[] Resource { get; set; }

      /// <summary>
      /// Filters alert by its subtype.
      /// </summary>
      [Parameter(ParameterSetName = "Default")]
      [ClientSideFilter]
      [ObnArgumentTransformation(typeof(OMAlertSubtype), Critical = true)]
      public OMAlertSubtype[] Subtype { get; set; }

      /// <summary>
      /// The literal "Default" used here and on the neighbouring parameters equals
      /// DEFAULT_PARAMETER_SET, so they all belong to the same set. This parameter accepts pipeline
      /// input like Resource and AlertDefinition, yet only Resource, Name and Id are handed to the
      /// worker.
      /// </summary>
      [Parameter(ParameterSetName = "Default", ValueFromPipeline = true)]
      [ClientSideFilter]
      [ObnArgumentTransformation(typeof(OMUser), Critical = true)]
      public OMUser[] AssignedUser { get; set; }

      /// <summary>
      /// Categorization of alert into any one of Problem, Fault and other categories.
      /// </summary>
      [Parameter(ParameterSetName = "Default")]
      [ClientSideFilter]
      [ObnArgumentTransformation(typeof(OMAlertType), Critical = true)]
      public OMAlertType[] Type { get; set; }

      /// <summary>
      /// Filters alert based on whether the alert is read, unread, cancelled or attended.
      /// </summary>
      [Parameter(ParameterSetName = "Default")]
      [ClientSideFilter]
      public OMAlertControlState[] ControlState { get; set; }

      /// <summary>
      /// Filters alert by its definition.
      /// </summary>
      [Parameter(ParameterSetName = "Default", ValueFromPipeline = true)]
      [ClientSideFilter]
      [ObnArgumentTransformation(typeof(OMAlertDefinition), Critical = true)]
      public OMAlertDefinition[] AlertDefinition { get; set; }

       /// <summary>
      /// List of alert names (name of alert definition).
      /// </summary>
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET, Position = 0)]
      public string[] Name { get; set; }

      /// <summary>
      /// List of OMServers.
      /// </summary>
      [ObnArgumentTransformation(typeof(OMServer), Critical = true)]
      [Parameter]
      public OMServer[] Server { get; set; }

      /// <summary>
      /// The Id values are matched against the OMAlert.Id property obtained by reflection, while
      /// Name uses the helper's default match. Both calls run whichever set was used; the parameter
      /// from the other set is simply left unbound.
      /// </summary>
      protected override void EndProcessingErrorHandled() {
         _outputHelper.ReportErrorIfNotFound(Id, typeof(OMAlert).GetProperty("Id"));
         _outputHelper.ReportErrorIfNotFound(Name);
      }

      /// <summary>
      /// Forwards each object to WriteObject unchanged.
      /// </summary>
      public void WriteOutput(object obj) {
         WriteObject(obj);
      }

      /// <summary>
      /// This overload always throws; all queries happen in GetOMAlertWorker.DoWork.
      /// </summary>
      protected override List<TaskInterop> DoWork(OMClient client, List<VIObjectCoreInterop> moList) {
         throw new System.NotImplementedException("The cmdlet logic is implemented in GetOMAlertWorker class");
      }

      /// <summary>
      /// Converts Resource into the object list via MoHelper.ConvertToVersion and reports it under
      /// the parameter name "Resource", with isServerParameterObnOnly set to true.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly) {
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(Resource);
         parameterName = "Resource";
         isServerParameterObnOnly = true;
      }


      /// <summary>
      /// Builds one worker for the given connection. The two booleans come from ParameterSetName;
      /// because the sets are exclusive, at most one is true. moList goes through
      /// CommonUtil.DowncastList with identical source and target types.
      /// </summary>
      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList) {
         return new GetOMAlertWorker(
            ParameterSetName == IDSET_PARAMETER_SET, ParameterSetName == DEFAULT_PARAMETER_SET,
            outputSink,
            connectionId,
            CommonUtil.DowncastList<VIObjectCoreInterop, VIObjectCoreInterop>(moList),
            Id, Name, Resource);
      }
   }

   /// <summary>
   /// Worker class to do the work of fetching alerts.
   /// </summary>
   public class GetOMAlertWorker : OMCmdletWorker {
      /// <summary>
      /// These fields hold the cmdlet's parameter values as they were when the worker was built;
      /// DoWork reads only these, not the cmdlet's properties.
      /// </summary>
      private readonly string[] _id;
      private readonly bool _isDefaultParameterSet;
      private readonly bool _isIdParameterSet;
      private readonly string[] _name;
      private readonly OMResource[] _resource;

      public GetOMAlertWorker(bool isIdParameterSet,
         bool isDefaultParameterSet,
         ThreadSafeList outputSink,
         string connectionId,
         List<VIObjectCoreInterop> moList,
         string[] id,
         string[] name,
         OMResource[] resource
      ) : base(outputSink,
         connectionId, moList) {
         _isIdParameterSet = isIdParameterSet;
         _isDefaultParameterSet = isDefaultParameterSet;
         _id = id;
         _resource = resource;
         _name = name;
      }

      /// <summary>
      /// The id flag is tested first, and if neither flag is set nothing is written. DoWork returns
      /// null because it starts no tasks; its results go out through WriteOutput.
      /// </summary>
      protected override List<TaskInterop> DoWork(List<OMObjectCoreInterop> moList) {
         if(_isIdParameterSet) {
            // All requested ids go into one call, so an OMException here propagates out of DoWork,
            // unlike the per-resource calls below.
            WriteOutput(Client.OmAlertService.GetOMAlert(_id), true);
         }
         else if(_isDefaultParameterSet) {
            // When Resource was given, each entry of moList is queried separately with the same
            // name filter. For example, two resources with Name = "A" give two GetOMAlerts("A",
            // id) calls.
            if(_resource != null) {
               foreach(OMObjectCoreInterop obj in moList) {
                  // An entry that is not an OMResource throws InvalidCastException, which the
                  // catch below does not handle.
                  OMResource resource = (OMResource)(object)obj;
                  try {
                     WriteOutput(Client.OmAlertService.GetOMAlerts(_name, resource.Id));
                  }
                  catch(OMException ex) {
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                  }
               }
            }
            else {
               // Without Resource, one call is made with a null resource id, filtered only by
               // _name, which is itself null when no names were given.
               WriteOutput(Client.OmAlertService.GetOMAlerts(_name, null));
            }
         }
         return null;
      }
   }
}
