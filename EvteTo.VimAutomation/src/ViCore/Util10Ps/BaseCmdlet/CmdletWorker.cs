/*
 * Adapts the SDK worker to ViCore types. The constructor and the sealed DoWork override convert
 * between SDK and ViCore object and task lists, so subclasses implement only the typed DoWork.
 * Client looks up the connection's client from ConnectionId on every read and does not cache it.
 */
namespace EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet
{
   using System.Collections.Generic;
   using System.Linq;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using SdkVIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
   using SdkTaskInterop = EvteTo.VimAutomation.Sdk.Interop.V1.Task.TaskInterop;
   using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;

   /// <summary>
   /// A worker that does a ViCore cmdlet's work for one connection with its client.
   /// </summary>
   public abstract class CmdletWorker : Sdk.Util10.CmdletWorker
   {
      /// <summary>
      /// A null list stays null rather than becoming an empty list.
      /// </summary>
      protected CmdletWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
         : base(outputSink, connectionId, moList == null ? null : moList.Cast<SdkVIObjectCoreInterop>().ToList())
      {
      }

      /// <summary>
      /// The client of the worker's connection.
      /// </summary>
      public VIAutomation Client
      {
         get { return ViCoreServiceFactory.ViCoreService.ClientManager.GetClientByConnectionId(ConnectionId); }
      }

      protected abstract List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList);

      protected sealed override List<SdkTaskInterop> DoWork(List<SdkVIObjectCoreInterop> moList)
      {
         // Every element of the SDK list must be a ViCore object, or Cast throws
         // InvalidCastException while ToList copies it; null elements pass through.
         var tasks = DoWork(moList == null ? null : moList.Cast<VIObjectCoreInterop>().ToList());
         return tasks == null ? null : tasks.Cast<SdkTaskInterop>().ToList();
      }
   }
}
