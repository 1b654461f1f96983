/*
 * Base for the per-connection workers of OM cmdlets. The constructor resolves the OM client for
 * the worker's connection id. The sealed DoWork checks that this client is still connected, then
 * hands the subclass's DoWork the object list cast to OM object types.
 */
namespace EvteTo.VimAutomation.vROps.Commands.Util
{
   using System.Collections.Generic;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.vROps.Interop.V1;
   using EvteTo.VimAutomation.vROps.Interop.V1.Service;
   using EvteTo.VimAutomation.vROps.Types.V1;

   public abstract class OMCmdletWorker : CmdletWorker
   {
      private readonly OMClient _client;

      protected abstract List<TaskInterop> DoWork(List<OMObjectCoreInterop> moList);

      protected OMCmdletWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
         : base(outputSink, connectionId, moList)
      {
         _client = OMServiceFactory.OmCoreComponentService.ClientManager.GetClientByConnectionId(ConnectionId);
      }

      protected virtual OMClient Client
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _client; }
      }

      protected override sealed List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // If the client is null, the connection check is skipped and the subclass still runs.
         if (Client != null)
            Client.ConnectionService.AssertConnected();

         return DoWork(CommonUtil.DowncastList<VIObjectCoreInterop, OMObjectCoreInterop>(moList));
      }

      public void WriteOutput(IEnumerable<OMObjectCore> objectList)
      {
         foreach (var item in objectList)
         {
            WriteOutput(item, true);
         }
      }
   }
}
