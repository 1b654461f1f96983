/*
 * Implements the Get-OMAlertType cmdlet, which fetches alert types by name. CreateWorker builds a
 * GetOMAlertTypeWorker holding only Name, and its DoWork makes a single GetOMAlertType call and
 * writes the result. Id is marked [ClientSideFilter] and is checked only in
 * EndProcessingErrorHandled.
 */
using System.Collections.Generic;
using System.Management.Automation;
using System.Reflection;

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
   /// GetOMAlertType cmdlet.
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "OMAlertType",
       SupportsShouldProcess = false, ConfirmImpact = ConfirmImpact.Low,
       DefaultParameterSetName = DEFAULT_PARAMETER_SET)]
   [OutputType(typeof(OMAlertType))]
   public class GetOMAlertType : BaseCmdlet, ParallelConnectionExecutor {

      /// <summary>
      /// DEFAULT_PARAMETER_SET is also the default set, so a call with no Id runs with Name alone
      /// or with no names at all.
      /// </summary>
      private const string IDSET_PARAMETER_SET = "IdSet";
      private const string DEFAULT_PARAMETER_SET = "Default";

      [Parameter(ParameterSetName = DEFAULT_PARAMETER_SET, Position = 0)]
      public string[] Name { get; set; }

      /// <summary>
      /// Id is mandatory in the id set. Name is then unbound, so the worker passes a null name
      /// array to GetOMAlertType.
      /// </summary>
      [ClientSideFilter]
      [Parameter(ParameterSetName = IDSET_PARAMETER_SET, Mandatory = true)]
      public string[] Id { get; set; }

      /// <summary>
      /// List of Alert Servers.
      /// </summary>
      [ObnArgumentTransformation(typeof(OMServer), Critical = true)]
      [Parameter]
      public OMServer[] Server { get; set; }


      public void WriteOutput(object obj) {
         WriteObject(obj);
      }

      /// <summary>
      /// This overload always throws; fetching happens in GetOMAlertTypeWorker.DoWork.
      /// </summary>
      protected override List<TaskInterop> DoWork(OMClient client, List<VIObjectCoreInterop> moList) {
         throw new System.NotImplementedException("The cmdlet logic is implemented in GetOMAlertWorker class");
      }

      /// <summary>
      /// Checks the Id values for missing results against the OMAlertType.Id property found by
      /// reflection; Name is not checked.
      /// </summary>
      protected override void EndProcessingErrorHandled() {
         _outputHelper.ReportErrorIfNotFound(Id, typeof(OMAlertType).GetProperty("Id"));
      }



      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList) {
         return new GetOMAlertTypeWorker(outputSink, connectionId, moList, Name);
      }

      /// <summary>
      /// Worker class to do the work of fetching alert types.
      /// </summary>
      public class GetOMAlertTypeWorker : OMCmdletWorker {
         private readonly string[] _name;

         public GetOMAlertTypeWorker(ThreadSafeList outputSink,
            string connectionId,
            List<VIObjectCoreInterop> moList,
            string[] name
         ) : base(outputSink,
            connectionId, moList) {
            _name = name;
         }

         /// <summary>
         /// An OMException goes to the error service instead of out of DoWork. DoWork returns null
         /// because it starts no tasks.
         /// </summary>
         protected override List<TaskInterop> DoWork(List<OMObjectCoreInterop> moList) {
            try {
               WriteOutput(Client.OmAlertService.GetOMAlertType(_name), true);
            }
            catch(OMException ex) {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            }
            return null;
         }

      }
   }
}
