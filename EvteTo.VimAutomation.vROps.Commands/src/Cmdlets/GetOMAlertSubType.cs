/*
 * Implements the Get-OMAlertSubType cmdlet, which fetches alert subtypes by name. CreateWorker
 * builds a GetOMAlertSubTypeWorker holding only Name, and its DoWork makes one GetOMAlertSubtype
 * call and writes the result. AlertType becomes the object list through
 * GetMoListFromCmdletParameter. Id reaches no worker: it is marked [ClientSideFilter] and checked
 * in EndProcessingErrorHandled.
 */
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Util10Ps;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;

using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Types.V1;
using EvteTo.VimAutomation.vROps.Commands.Util;
using EvteTo.VimAutomation.vROps.Commands;
using EvteTo.VimAutomation.vROps.Commands.Cmdlets;

namespace EvteTo.VimAutomation.vROps.Commands.Cmdlets {
   /// <summary>
   /// GetOMAlertSubType cmdlet.
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "OMAlertSubType",
       SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.Low,
       DefaultParameterSetName = DEFAULT_PARAMETER_SET)]
   [OutputType(typeof(OMAlertSubtype))]
   public class GetOMAlertSubType : BaseCmdlet, ParallelConnectionExecutor {

      /// <summary>
      /// DEFAULT_PARAMETER_SET is also the cmdlet's default set, so any call without Id uses it.
      /// </summary>
      private const string DEFAULT_PARAMETER_SET = "Default";
      private const string IDPARAMETERSET_PARAMETER_SET = "IdParameterSet";

      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET, Position = 0)]
      public string[] Name { get; set; }

      /// <summary>
      /// The alert type identifier.
      /// </summary>
      [ObnArgumentTransformation(typeof(OMAlertType))]
      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET)]
      [ClientSideFilter]
      public OMAlertType[] AlertType { get; set; }

      /// <summary>
      /// Id is mandatory in the id set, which excludes Name and AlertType. In that set Name stays
      /// unbound, so the worker's service call receives a null name array.
      /// </summary>
      [Parameter(ParameterSetName = IDPARAMETERSET_PARAMETER_SET, Mandatory = true)]
      [ClientSideFilter]
      public string[] Id { get; set; }

      /// <summary>
      /// List of Alert Servers.
      /// </summary>
      [ObnArgumentTransformation(typeof(OMServer), Critical = true)]
      [Parameter]
      public OMServer[] Server { get; set; }

      /// <summary>
      /// This overload always throws; the work is done in GetOMAlertSubTypeWorker.DoWork.
      /// </summary>
      protected override List<TaskInterop> DoWork(OMClient client, List<VIObjectCoreInterop> moList) {
         throw new System.NotImplementedException("The cmdlet logic is implemented in GetOMAlertWorker class");
      }
      public void WriteOutput(object obj) {
         WriteObject(obj);
      }

      /// <summary>
      /// Uses the AlertType values as the object list via MoHelper.ConvertToVersion, reported under
      /// the parameter name "AlertType", with isServerParameterObnOnly set to true.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isServerParameterObnOnly) {
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(AlertType);
         parameterName = "AlertType";
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// Only Id is checked for missing results, matched against the OMAlertSubtype.Id property
      /// obtained by reflection; Name is not passed here.
      /// </summary>
      protected override void EndProcessingErrorHandled() {
         _outputHelper.ReportErrorIfNotFound(Id, typeof(OMAlertSubtype).GetProperty("Id"));
      }



      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList) {
         return new GetOMAlertSubTypeWorker(outputSink, connectionId, moList,
             Name);
      }

      /// <summary>
      /// Worker class to do the work of fetching alert subtypes.
      /// </summary>
      public class GetOMAlertSubTypeWorker : OMCmdletWorker {
         private readonly string[] _name;

         public GetOMAlertSubTypeWorker(ThreadSafeList outputSink,
            string connectionId,
            List<VIObjectCoreInterop> moList,
            string[] name
         ) : base(outputSink,
            connectionId, moList) {
            _name = name;
         }

         /// <summary>
         /// One call covers all names, so an OMException stops this worker's output and is handed
         /// to the error service. DoWork returns null because it starts no tasks.
         /// </summary>
         protected override List<TaskInterop> DoWork(List<OMObjectCoreInterop> moList) {
            try {
               WriteOutput(Client.OmAlertService.GetOMAlertSubtype(_name), true);
            }
            catch(OMException ex) {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            }
            return null;
         }

      }
   }
}
