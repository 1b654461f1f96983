/*
 * Keeps one client per user-and-host connection id and counts how many server objects share it.
 * Both connect overloads build a fresh client, log in through its connection service and pass it
 * to UpdateClient, which sets the count and registers the new server with the core connection
 * service. DisconnectViewServer reverses this, logging out when the count reaches zero or the call
 * is forced. Each connect and disconnect holds _syncRoot for its whole run.
 */
using System;
using System.Collections.Generic;
using System.Security;
using EvteTo.VimAutomation.HorizonView.Interop;
using EvteTo.VimAutomation.HorizonView.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.HorizonView.Impl.V1
{
   using EvteTo.Hv;

   internal class ViewServerClientManagerImpl : ViewServerClientManager
   {
      private readonly object _syncRoot = new object();
      /// <summary>
      /// Keyed by connection id; a later connect with the same id overwrites the earlier client.
      /// </summary>
      private readonly Dictionary<string, ViewServerClient> _connectionIdClientMap = new Dictionary<string, ViewServerClient>();

      /// <summary>
      /// Return VIClient by its connectionId
      /// </summary>
      /// <param name="connectionId">id</param>
      public ViewServerClient GetClientByConnectionId(string connectionId)
      {
         ViewServerClient client;

         // Monitor locks are reentrant, so DisconnectViewServer and UpdateClient, which already
         // hold _syncRoot, can call this without blocking.
         lock (_syncRoot)
         {
            _connectionIdClientMap.TryGetValue(connectionId, out client);
            return client;
         }
      }

      /// <summary>
      /// Calculate the ConnectionId on the basis of the hostname and username of the server.
      /// </summary>
      public static string GetClientConnectionId(string host, string username)
      {
         if (host == null)
         {
            throw new ArgumentNullException("serverUrl");
         }

         if (username == null)
         {
            throw new ArgumentNullException("username");
         }

         string hostname = host;
         string username1 = username;

         // Both parts are lower-cased, so case differences give the same id; host "HV01" and user
         // "Admin" append an RDN "ViewServer" with value "admin@hv01" to the root DN.
         return DistinguishedName.AppendRdn(DistinguishedName.RootDn,
                 "ViewServer",
                 string.Format("{0}@{1}", username1.ToLower(), hostname.ToLower()));
      }

      /// <summary>
      /// Connects to the DV server using the provided credentials.    
      /// <param name="server"></param>
      /// <param name="username"></param>
      /// <param name="password"></param>
      /// <param name="domain"></param>
      /// </summary>
      public ViewServerInterop ConnectViewServer(string server, string username, System.Security.SecureString password, string domain)
      {
         lock (_syncRoot)
         {
            var vsClient = new ViewServerClientImpl();
            // A failed login throws here, before anything is registered.
            var hvserver = (HviClientImpl)vsClient.ConnectionService.LoginViewServer(server, username, password, domain);
            return UpdateClient(vsClient, domain, hvserver);
         }
      }

      /// <summary>
      /// Connects to the DV server using an existing session secret.
      /// </summary>
      /// <param name="server">server</param>
      /// <param name="sessionSecret">The session secret.</param>
      /// <returns>The connected server.</returns>
      public ViewServerInterop ConnectViewServer(string server, string sessionSecret)
      {
         lock (_syncRoot)
         {
            var vsClient = new ViewServerClientImpl();
            var hvserver = (HviClientImpl)vsClient.ConnectionService.LoginViewServer(server, sessionSecret);
            return UpdateClient(vsClient, null, hvserver);
         }
      }

      /// <summary>
      /// Closes the specified DV.
      /// </summary>
      /// <param name="vs">The <see cref="ViewServerInterop"/>.</param>
      /// <param name="force">True if the connection should be forcefully closed.</param>
      public void DisconnectViewServer(ViewServerInterop vs, bool force)
      {
         lock (_syncRoot)
         {
            if (vs != null && vs.IsConnected)
            {
               // The id is rebuilt from the server's host and user and must match the client's Uid
               // for the lookup to succeed.
               var id = GetClientConnectionId(vs.ServiceUri.Host, vs.User);

               var client = GetClientByConnectionId(id);
               if (client != null && client.RefCount > 0)
               {
                  // A count of 3 becomes 2 on a normal disconnect but 0 when force is set, which
                  // ends the shared session at once.
                  client.RefCount = force ? 0 : client.RefCount - 1;
                  if (client.RefCount == 0)
                  {
                     // Unregistering first removes the map entry and core connection even if the
                     // logout then throws.
                     UnregisterClientServer(client, vs);
                     client.ConnectionService.LogoutViewServer();
                  }
               }

               // A later connect of the same user replaced this object's client in the map; the
               // session of its own is closed here.
               if (vs.Client != client)
               {
                  vs.Client.ConnectionService.LogoutViewServer();
               }
            }
         }
      }

      private ViewServerInterop UpdateClient(ViewServerClient client, string domain, HviClientImpl hviClientImpl)
      {
         // If a connected client already holds this id, the new client continues its count: saved
         // count 2 gives 3. Otherwise the fresh client's count goes from 0 to 1.
         var savedClient = GetClientByConnectionId(client.Uid);
         if (savedClient != null && savedClient.ConnectionService.IsConnected)
         {
            client.RefCount = savedClient.RefCount + 1;
         }
         else
         {
            client.RefCount = client.RefCount + 1;
         }

         var server = new ViewServerImpl(hviClientImpl, domain, client);
         // This replaces the map entry, so the saved client is reachable afterwards only through
         // server objects that still hold it.
         RegisterClientServer(client, server);

         return server;
      }

      private void RegisterClientServer(ViewServerClient client, ViewServerInterop server)
      {
         var allVIConnections = new List<VIConnection>(CoreServiceFactory.CoreService.ConnectionService.ConnectionList);
         // An existing core connection with this id is removed first so the new server can
         // register under the same id.
         bool existConnection = allVIConnections.Exists(connection => connection.Id == server.Id);
         if (existConnection)
         {
            CoreServiceFactory.CoreService.ConnectionService.UnregisterConnection(server.Id);
         }
         _connectionIdClientMap[client.Uid] = client;
         CoreServiceFactory.CoreService.ConnectionService.RegisterConnection(server);
      }

      public void UnregisterClientServer(ViewServerClient client, ViewServerInterop server)
      {
         var allVIConnections = new List<VIConnection>(CoreServiceFactory.CoreService.ConnectionService.ConnectionList);
         if (allVIConnections.Exists(connection => connection.Id == server.Id))
         {
            CoreServiceFactory.CoreService.ConnectionService.UnregisterConnection(server.Id);
         }
         // The entry is removed by id, whichever client object currently holds that id.
         _connectionIdClientMap.Remove(client.Uid);
      }
   }
}
