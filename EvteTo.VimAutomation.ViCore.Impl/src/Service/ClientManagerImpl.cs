namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
   using EvteTo.VimAutomation.ViCore.Types.V1;

   /// <summary>
   /// Keeps the vim clients of the process, one per user, server and port, and the server objects
   /// registered for them with the core connection service.
   /// </summary>
   public class ClientManagerImpl : ClientManager
   {
      private readonly object _lock = new object();
      private readonly List<VIServerImpl> _servers = new List<VIServerImpl>();

      public IList<VIAutomation> ClientList
      {
         get
         {
            lock (_lock)
               return _servers.Select(s => s.Client).ToList();
         }
      }

      public IList<VIServerInterop> ConnectedServerList
      {
         get
         {
            lock (_lock)
               return _servers.Where(s => s.IsConnected).Cast<VIServerInterop>().ToList();
         }
      }

      public VIAutomation GetClientByConnectionId(string connectionId)
      {
         var server = GetServerByConnectionId(connectionId);
         return server == null ? null : server.Client;
      }

      public VIServerInterop GetServerByConnectionId(string connectionId)
      {
         lock (_lock)
            return _servers.FirstOrDefault(s => string.Equals(s.Id, connectionId, StringComparison.OrdinalIgnoreCase));
      }

      /// <summary>
      /// Logs in to the server; a connection of the same user to the same server and port is
      /// shared (its use count goes up). The certificate is checked with the prompt callback.
      /// </summary>
      public VIServerInterop Connect(string protocol, string server, int port, string user, string password,
                                     Func<BadCertificateAction, IServerCertificateValidationManager, bool> promptCallback,
                                     IInvalidCertificateMediator mediator)
      {
         var connectionId = DistinguishedName.AppendRdn(DistinguishedName.RootDn, "VIServer",
                                                        string.Format("{0}@{1}:{2}", user.Trim().ToLower(), server, port));
         VIServerImpl viServer;
         lock (_lock)
         {
            viServer = _servers.FirstOrDefault(s => string.Equals(s.Id, connectionId, StringComparison.OrdinalIgnoreCase));
            if (viServer == null)
            {
               viServer = new VIServerImpl(new VimClient(connectionId, server));
               _servers.Add(viServer);
            }
         }

         var client = (VimClient)viServer.Client;
         if (!client.ConnectivityService.IsConnected)
         {
            try
            {
               client.ConnectivityService.Login(protocol, server, port, user, password,
                                                new ServerCertificateValidationManager(promptCallback, mediator));
            }
            catch (Exception)
            {
               lock (_lock)
               {
                  if (client.RefCount == 0)
                     _servers.Remove(viServer);
               }
               throw;
            }
            CoreServiceFactory.CoreService.ConnectionService.RegisterConnection(viServer);
         }

         lock (client)
            client.RefCount++;
         return viServer;
      }

      /// <summary>
      /// Ends one use of the connection; the last use (or a forced disconnect) logs out and drops it.
      /// </summary>
      public void Disconnect(VIServerInterop server, bool force)
      {
         var client = (VimClient)server.Client;
         lock (client)
         {
            client.RefCount = force ? 0 : Math.Max(0, client.RefCount - 1);
            if (client.RefCount > 0)
               return;
         }

         lock (_lock)
            _servers.RemoveAll(s => s.Client == client);
         try
         {
            client.ConnectivityService.Disconnect();
         }
         finally
         {
            CoreServiceFactory.CoreService.ConnectionService.UnregisterConnection(server.Id);
         }
      }
   }
}
