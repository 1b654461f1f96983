namespace EvteTo.VimAutomation.ViCore.Interop.V1
{
   using System;
   using System.Collections.Generic;
   using System.IO;
   using System.Reflection;
   using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Srm;
   using EvteTo.VimAutomation.ViCore.Types.V1;

   /// <summary>
   /// Gives the one ViCore service of the process. The implementation is loaded by path from the
   /// folder of this assembly, so the contracts never reference it.
   /// </summary>
   public static class ViCoreServiceFactory
   {
      private static readonly object _lock = new object();
      private static ViCoreServiceInterop _viCoreService;

      public static ViCoreServiceInterop ViCoreService
      {
         get
         {
            lock (_lock)
            {
               if (_viCoreService == null)
               {
                  var implAssemblyLocation = Path.Combine(
                     Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                     "EvteTo.VimAutomation.ViCore.Impl.dll");
                  _viCoreService = (ViCoreServiceInterop)Activator.CreateInstanceFrom(
                     implAssemblyLocation,
                     "EvteTo.VimAutomation.ViCore.Impl.V1.Service.ViCoreServiceImpl").Unwrap();
               }
               return _viCoreService;
            }
         }
      }
   }

   /// <summary>
   /// The ViCore service that the ViCore component offers to the others as "ViCoreService".
   /// </summary>
   public interface ViCoreServiceInterop : ComponentServiceInterop
   {
      ClientManager ClientManager { get; }

      SrmComponent SrmComponent { get; }

      /// <summary>The version of the given module assembly.</summary>
      PowerCLIVersionInterop GetViToolkitVersion(Assembly assembly);
   }

   /// <summary>
   /// Keeps the vim clients of the open connections.
   /// </summary>
   public interface ClientManager
   {
      IList<VIAutomation> ClientList { get; }

      IList<VIServerInterop> ConnectedServerList { get; }

      VIAutomation GetClientByConnectionId(string connectionId);

      VIServerInterop GetServerByConnectionId(string connectionId);

      /// <summary>
      /// Logs in to the server (Connect-VIServer); a connection of the same user to the same server
      /// and port is shared. The server's certificate is checked with the prompt callback and the
      /// mediator.
      /// </summary>
      VIServerInterop Connect(string protocol, string server, int port, string user, string password,
                              Func<BadCertificateAction, IServerCertificateValidationManager, bool> promptCallback,
                              IInvalidCertificateMediator mediator);

      /// <summary>
      /// Ends one use of the connection (Disconnect-VIServer); the last one, or a forced one, logs out.
      /// </summary>
      void Disconnect(VIServerInterop server, bool force);
   }
}
