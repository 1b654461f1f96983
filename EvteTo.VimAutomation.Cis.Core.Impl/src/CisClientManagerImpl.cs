using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Security;
using System.Security;
using System.Security.Cryptography;
using System.Xml;
using EvteTo.VimAutomation.Cis.Core.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.Cis.Core.Impl.V1
{
   /// <summary>
   /// Keeps one client per connection id, and every public member locks _syncRoot so the map and the
   /// reference counts change together. Connected servers are registered with the core service.
   /// </summary>
   internal class CisClientManagerImpl : CisClientManager
   {
      private readonly Dictionary<string, CisClient> _connectionIdClientMap = new Dictionary<string, CisClient>();
      private readonly object _syncRoot = new object();

      #region CisClientManager Members

      public List<CisClient> ClientList
      {
         get
         {
            lock (_syncRoot) {
               return new List<CisClient>(_connectionIdClientMap.Values);
            }
         }
      }

      /// <summary>
      /// The client of the connection id; null when unknown.
      /// </summary>
      public CisClient GetClientByConnectionId(string connectionId)
      {
         lock (_syncRoot) {
            CisClient client;
            _connectionIdClientMap.TryGetValue(connectionId, out client);
            return client;
         }
      }

      /// <summary>
      /// Logs in with user name and password. The new client replaces a live one of the same user on
      /// the same server in the map and takes over its count plus one.
      /// </summary>
      public CisServerInterop ConnectCisServer(string server, int port, string username, SecureString password,
                                               RemoteCertificateValidationCallback certificateValidationCallback)
      {
         lock (_syncRoot) {
            var client = new CisClientImpl();
            client.ConnectionService.Login(server, port, username, password, certificateValidationCallback);
            return Register(client);
         }
      }

      /// <summary>
      /// Resumes an existing session by its id; a live client of that session is shared (its count
      /// goes up).
      /// </summary>
      public CisServerInterop ConnectCisServer(string server, int port, string sessionId,
                                               RemoteCertificateValidationCallback certificateValidationCallback)
      {
         lock (_syncRoot) {
            var client = _connectionIdClientMap.Values.FirstOrDefault(c => c.ConnectionService.IsConnected &&
               new string(c.ConnectionService.SessionId) == sessionId);
            if (client == null) {
               client = new CisClientImpl();
               client.ConnectionService.Login(server, port, sessionId, certificateValidationCallback);
               return Register(client);
            }
            client.RefCount++;
            return NewServer(client);
         }
      }

      /// <summary>
      /// Signs in with a SAML token and its holder-of-key against a full vAPI service URL.
      /// </summary>
      public CisServerInterop ConnectCisServer(Uri vapiServiceUrl, XmlElement rawSsoToken, AsymmetricAlgorithm privateKey,
                                               RemoteCertificateValidationCallback certificateValidationCallback)
      {
         lock (_syncRoot) {
            var client = new CisClientImpl();
            client.ConnectionService.Login(vapiServiceUrl, rawSsoToken, privateKey, certificateValidationCallback);
            return Register(client);
         }
      }

      /// <summary>
      /// Drops one reference (all with force); at zero the server is unregistered and logged out.
      /// Disconnecting a null or disconnected server does nothing.
      /// </summary>
      public void DisconnectCisServer(CisServerInterop server, bool force)
      {
         lock (_syncRoot) {
            if (server == null || !server.IsConnected) {
               return;
            }
            var client = GetClientByConnectionId(server.Uid);
            if (client != null && client.RefCount > 0) {
               client.RefCount = force ? 0 : client.RefCount - 1;
               if (client.RefCount == 0) {
                  Unregister(server.Id);
                  _connectionIdClientMap.Remove(client.Uid);
                  client.ConnectionService.Logout();
               }
            }
         }
      }

      #endregion

      private CisServerInterop Register(CisClient client)
      {
         CisClient existing;
         if (_connectionIdClientMap.TryGetValue(client.Uid, out existing) && existing.ConnectionService.IsConnected) {
            client.RefCount = existing.RefCount + 1;
         } else {
            client.RefCount++;
         }
         _connectionIdClientMap[client.Uid] = client;
         return NewServer(client);
      }

      /// <summary>A server object for the client, registered with the core service in place of an earlier one.</summary>
      private static CisServerInterop NewServer(CisClient client)
      {
         Unregister(client.Uid);
         var cisServer = new CisServerImpl(client.ConnectionService.ServerName, client);
         CoreServiceFactory.CoreService.ConnectionService.RegisterConnection(cisServer);
         return cisServer;
      }

      private static void Unregister(string connectionId)
      {
         var connections = CoreServiceFactory.CoreService.ConnectionService.ConnectionList;
         if (connections.Any(connection => connection.Id == connectionId)) {
            CoreServiceFactory.CoreService.ConnectionService.UnregisterConnection(connectionId);
         }
      }
   }
}
