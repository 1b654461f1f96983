using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Security;
using System.Security;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Interop.V1.Service;
using EvteTo.VimAutomation.vROps.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.vROps.Impl.V1
{
   /// <summary>
   /// Keeps one client per connection id, and every public member locks _syncRoot so the map and
   /// the reference counts change together.
   /// </summary>
   internal class OMClientManagerImpl : OMClientManager
   {
      private readonly Dictionary<string, OMClient> _connectionIdClientMap = new Dictionary<string, OMClient>();
      private readonly object _syncRoot = new object();

      #region OMClientManager Members

      /// <summary>
      ///    Returns a list of all OMClients.
      /// </summary>
      public List<OMClient> ClientList
      {
         get
         {
            lock (_syncRoot)
            {
               // Returns a copy so callers can enumerate it while other threads connect or
               // disconnect.
               return new List<OMClient>(_connectionIdClientMap.Values);
            }
         }
      }

      /// <summary>
      ///    Returns the OMClient object associated with an OMServer object.
      /// </summary>
      /// <param name="connectionId">Resource Id of an OMServer object</param>
      public OMClient GetClientByConnectionId(string connectionId)
      {
         lock (_syncRoot)
         {
            OMClient client;
            // Returns null when the id is unknown; TryGetValue still throws on a null key.
            _connectionIdClientMap.TryGetValue(connectionId, out client);
            return client;
         }
      }

      /// <summary>
      ///    Logs into to the OMServer using the specified credentials.
      /// </summary>
      /// <param name="server">IP or DNS name of the vRops server to connect to</param>
      /// <param name="port">The port of the OMServer</param>
      /// <param name="username">The username to connect to OMServer with</param>
      /// <param name="password">The password to connect to OMServer with</param>
      /// <param name="authSource">Authentication source (local or other identity source)</param>
      /// <param name="certificateValidationCallback">Used to handle invalid certificates. See use in samples.</param>
      /// <returns>A OMServer the represents the server that we connected.</returns>
      /// <remarks>
      ///    <para>
      ///       This function will cause any of the following exceptions:
      ///       <list type="table">
      ///          <listheader>
      ///             <term>Condition</term>
      ///             <description>Exception thrown</description>
      ///          </listheader>
      ///          <item>
      ///             <term><paramref name="server" /> is <see langword="null" />.</term>
      ///             <description>
      ///                <see cref="ArgumentNullException" />
      ///             </description>
      ///          </item>
      ///          <item>
      ///             <term><paramref name="server" /> is not an IP or a DNS name.</term>
      ///             <description>
      ///                <see cref="ArgumentException" />
      ///             </description>
      ///          </item>
      ///          <item>
      ///             <term><paramref name="server" /> is <see langword="null" />, <see langword="empty" /> or with white spaces.</term>
      ///             <description>
      ///                <see cref="ArgumentException" />
      ///             </description>
      ///          </item>
      ///          <item>
      ///             <term><paramref name="username" /> is <see langword="null" />.</term>
      ///             <description>
      ///                <see cref="ArgumentNullException" />
      ///             </description>
      ///          </item>
      ///          <item>
      ///             <term><paramref name="username" /> is <see langword="null" />, <see langword="empty" /> or with white
      ///                spaces.</term>
      ///             <description>
      ///                <see cref="ArgumentException" />
      ///             </description>
      ///          </item>
      ///          <item>
      ///             <term><paramref name="password" /> is <see langword="null" />.</term>
      ///             <description>
      ///                <see cref="ArgumentNullException" />
      ///             </description>
      ///          </item>
      ///          <item>
      ///             <term><paramref name="password" /> is <see langword="null" />, <see langword="empty" /> or with white
      ///                spaces.</term>
      ///             <description>
      ///                <see cref="ArgumentException" />
      ///             </description>
      ///          </item>
      ///          <item>
      ///             <term>Invalid credentials</term>
      ///             <description>
      ///                <see cref="InvalidLoginException" />
      ///             </description>
      ///          </item>
      ///          <item>
      ///             <term>Connection to <paramref name="server" /> using the provided datacenter fails.</term>
      ///             <description>
      ///                <see cref="VimConnectionException" />
      ///             </description>
      ///          </item>
      ///       </list>
      ///    </para>
      ///    <para />
      /// </remarks>
      public OMServerInterop ConnectOMServer(string server, int port, string username, SecureString password,
        string authSource, RemoteCertificateValidationCallback certificateValidationCallback)
      {
         // The lock also covers the network login, so concurrent connects wait for each other.
         lock (_syncRoot)
         {
            // A new client is always created and logged in, even when a matching connection
            // exists; a failed login throws before the map or the host registry changes.
            OMClient client = new OMClientImpl();
            client.ConnectionService.Connect(server, port, username, password, authSource,
                                             certificateValidationCallback);

            // The id is built from the same lowercased user, auth source, host and port, so it
            // finds an earlier login with the same identity regardless of letter case.
            OMClient existingClient =
               GetClientByConnectionId(GetClientConnectionId(server, username, authSource, port));
            if (existingClient != null && existingClient.ConnectionService.IsConnected)
            {
               // The duplicate login is closed and the live client is reused, so with an existing
               // count of 2 it gets 3 and stays in the map under the same key.
               client.ConnectionService.Disconnect();
               client = existingClient;
               client.RefCount++;
            }
            else
            {
               // With no live match the fresh client starts at 1.
               client.RefCount++;
            }
            return RegisterClientServer(client, server);
         }
      }

      /// <summary>
      ///    Logs into the OMServer using existing credentials.
      /// </summary>
      /// <param name="server">IP or DNS name of the vRops server to connect to</param>
      /// <param name="port">The port of the OMServer</param>
      /// <param name="sessionId">The secret to connect to OMServer with</param>
      /// <param name="certificateValidationCallback">Used to handle invalid certificates. See use in samples.</param>
      /// <returns>A OMServer the represents the server that we connected.</returns>
      /// <remarks>
      ///    <para>
      ///       This function will cause any of the following exceptions:
      ///       <list type="table">
      ///          <listheader>
      ///             <term>Condition</term>
      ///             <description>Exception thrown</description>
      ///          </listheader>
      ///          <item>
      ///             <term><paramref name="server" /> is <see langword="null" />.</term>
      ///             <description>
      ///                <see cref="ArgumentNullException" />
      ///             </description>
      ///          </item>
      ///          <item>
      ///             <term><paramref name="server" /> is not an IP or a DNS name.</term>
      ///             <description>
      ///                <see cref="ArgumentException" />
      ///             </description>
      ///          </item>
      ///          <item>
      ///             <term><paramref name="server" /> is <see langword="null" />, <see langword="empty" /> or with white spaces.</term>
      ///             <description>
      ///                <see cref="ArgumentException" />
      ///             </description>
      ///          </item>
      ///          <item>
      ///             <term><paramref name="sessionId" /> is <see langword="null" />.</term>
      ///             <description>
      ///                <see cref="ArgumentNullException" />
      ///             </description>
      ///          </item>
      ///          <item>
      ///             <term><paramref name="sessionId" /> is <see langword="null" />, <see langword="empty" /> or with white
      ///                spaces.</term>
      ///             <description>
      ///                <see cref="ArgumentException" />
      ///             </description>
      ///          </item>
      ///       </list>
      ///    </para>
      ///    <para />
      /// </remarks>
      public OMServerInterop ConnectOMServer(string server, int port, string sessionId,
        RemoteCertificateValidationCallback certificateValidationCallback)
      {
         lock (_syncRoot)
         {
            // Reuses a live client found by host name and session secret, so several connects with
            // one session share one client and one count.
            OMClient client = GetClientBySessionSecret(server, sessionId);
            if (client == null || !client.ConnectionService.IsConnected)
            {
               client = new OMClientImpl();
               client.ConnectionService.Connect(server, port, sessionId, certificateValidationCallback);
            }

            // A reused client goes from n to n+1, a new one from 0 to 1.
            client.RefCount++;
            return RegisterClientServer(client, server);
         }
      }

      /// <summary>
      ///    Disconnects from an OMServer
      /// </summary>
      /// <param name="server">The OMServer to disconnect</param>
      /// <param name="force">
      ///    The store reference count of the server will be ignored to force server disconnect without
      ///    attempting logout
      /// </param>
      /// <remarks>
      ///    <para>
      ///       This function will cause any of the following exceptions:
      ///       <list type="table">
      ///          <listheader>
      ///             <term>Condition</term>
      ///             <description>Exception thrown</description>
      ///          </listheader>
      ///          <item>
      ///             <term><paramref name="server" /> is <see langword="null" />.</term>
      ///             <description>
      ///                <see cref="ArgumentNullException" />
      ///             </description>
      ///          </item>
      ///       </list>
      ///    </para>
      /// </remarks>
      public void DisconnectOMServer(OMServerInterop server, bool force)
      {
         // Disconnecting a null or already disconnected server does nothing and throws nothing.
         lock (_syncRoot)
         {
            if (server != null && server.IsConnected)
            {
               // port is read but not used below.
               int port = (int) server.Port;
               OMClient client = GetClientByConnectionId(server.Uid);
               // Clients with no remaining references are ignored, so an extra disconnect cannot
               // drive the count below zero.
               if (client != null && client.RefCount > 0)
               {
                  // force drops the count straight to zero, which closes the connection even
                  // though other callers still hold it.
                  client.RefCount = (force) ? 0 : (client.RefCount - 1);
                  if (client.RefCount == 0)
                  {
                     // Removes the connection from the host registry before logging out, so
                     // nothing new picks it up while it shuts down; the client stays in the local
                     // map.
                     UnregisterClientServer(client, server);
                     client.ConnectionService.Disconnect();
                  }
               }
            }
         }
      }

      /// <summary>
      ///    Returns the OMClient object associated with vROps server and session secret.
      /// </summary>
      /// <param name="server">The server IP or name</param>
      /// <param name="sessionSecret">The session secret for vRops access</param>
      public OMClient GetClientBySessionSecret(string server, string sessionSecret)
      {
         lock (_syncRoot)
         {
            OMClient client = null;

            // Snapshots the host connection list so the search does not run over a collection that
            // may change.
            var existingConnections = new List<VIConnection>(
               CoreServiceFactory.CoreService.ConnectionService.ConnectionList);
            if (existingConnections.Any())
            {
               // Matching is exact and case-sensitive on both name and secret, unlike the
               // lowercased ids built below.
               VIConnection connection =
                  existingConnections.FirstOrDefault(
                     cn => (cn.Name == server && cn.SessionSecret == sessionSecret));

               if (connection != null)
               {
                  // Returns null when the host knows the connection but this manager has no client
                  // for it.
                  client =
                     _connectionIdClientMap.Values.FirstOrDefault(
                        client1 => (client1.ConnectionService.ConnectionId == connection.Id));
               }
            }
            return client;
         }
      }

      /// <summary>
      ///    Helper method to get client connection's id
      /// </summary>
      public static string GetClientConnectionId(string host, string username, string authSource, int port)
      {
         // Null and empty both throw ArgumentNullException here; whitespace is allowed through.
         if (string.IsNullOrEmpty(host))
         {
            throw new ArgumentNullException("host");
         }
         if (string.IsNullOrEmpty(username))
         {
            throw new ArgumentNullException("username");
         }

         // Example: user Admin, auth source LDAP, host Srv1, port 443 gives "admin|ldap@srv1:443";
         // with no auth source it gives "admin@srv1:443".
         string instanceName;
         if (string.IsNullOrEmpty(authSource))
         {
            instanceName = string.Format("{0}@{1}:{2}", username.ToLower(), host.ToLower(), port);
         }
         else
         {
            instanceName = string.Format("{0}|{1}@{2}:{3}", username.ToLower(), authSource.ToLower(), host.ToLower(),
                                         port);
         }
         return DistinguishedName.AppendRdn(DistinguishedName.RootDn, "OMServer", instanceName);
      }

      /// <summary>
      ///    Helper method to get client connection's id from guid
      /// </summary>
      public static string GenerateClientGuidConnectionId(string host, Guid guid, int port)
      {
         // An empty guid is rejected like a null argument.
         if (string.IsNullOrEmpty(host))
         {
            throw new ArgumentNullException("host");
         }
         if (guid == Guid.Empty)
         {
            throw new ArgumentNullException("guid");
         }

         // Unlike GetClientConnectionId, host is not lowercased here, so hosts that differ only in
         // case produce different ids.
         string instanceName = string.Format("{0}@{1}:{2}", guid, host, port);
         return DistinguishedName.AppendRdn(DistinguishedName.RootDn, "OMServer", instanceName);
      }

      /// <summary>
      /// OMServer helper function for easier client managment
      /// </summary>
      /// <param name="client">The client holding the connection to the OM instance.</param>
      /// <param name="server">The OM instance address.</param>
      /// <returns>OMServer impl structure</returns>
      private OMServerInterop RegisterClientServer(OMClient client, string server)
      {
         // Any host registration already using this client's id is removed first, so
         // re-registering replaces the old entry instead of adding a duplicate.
         OMServerInterop omServer = null;
         var existingConnections = new List<VIConnection>(
            CoreServiceFactory.CoreService.ConnectionService.ConnectionList);
         if (existingConnections.Exists(connection => connection.Id == client.Uid))
         {
            CoreServiceFactory.CoreService.ConnectionService.UnregisterConnection(client.ConnectionService.ConnectionId);
         }
         omServer = new OMServerImpl(server, client);
         // Indexer assignment replaces any client already stored under the same id instead of
         // throwing on a duplicate key.
         _connectionIdClientMap[client.Uid] = client;
         CoreServiceFactory.CoreService.ConnectionService.RegisterConnection(omServer);
         return omServer;
      }

      /// <summary>
      /// OMServer helper function for easier client managment
      /// </summary>
      /// <param name="client">The client holding the connection to the OM instance.</param>
      /// <param name="server">this OM instance address.</param>
      private void UnregisterClientServer(OMClient client, OMServerInterop server)
      {
         var existingConnections = new List<VIConnection>(
            CoreServiceFactory.CoreService.ConnectionService.ConnectionList);
         // Unregisters only when the host still lists the id, so a second call is harmless.
         if (existingConnections.Exists(connection => connection.Id == server.Id))
         {
            CoreServiceFactory.CoreService.ConnectionService.UnregisterConnection(server.Id);
         }
      }
      #endregion
   }
}
