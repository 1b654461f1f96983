using System.Collections.Generic;
using System.Net.Security;
using System.Security;

namespace EvteTo.VimAutomation.vROps.Interop.V1
{
   /// <summary>
   /// This interface contains the operations for server-client connection management.
   /// Provides access to connections to Catalyst server instances.
   /// </summary>
   public interface OMClientManager
   {
      /// <summary>
      /// Lists the available clients.
      /// </summary>
      List<OMClient> ClientList { get; }

      /// <param name="connectionId">Id of the connection</param>
      OMClient GetClientByConnectionId(string connectionId);

      /// <summary>
      /// Connect to a Catalyst server.
      /// </summary>
      /// <param name="server">A string containing the IP address or fully qualified sername of the Catalyst Server</param>
      /// <param name="port">A value between zero and 65535 indicating the port for http connections</param>
      /// <param name="username">A string containing the username for login to the Catalyst server.</param>
      /// <param name="password">The secured password associated with the username.</param>
      /// <param name="certificateValidationCallback">delegate for user defined certificate validation</param>
      /// <returns>
      /// A server instance that can be used to close the connection, and that serves
      /// as the first argument to the resource location management functions.
      /// </returns>
      OMServerInterop ConnectOMServer(string server, int port, string username, SecureString password, string authSource, RemoteCertificateValidationCallback certificateValidationCallback);

      /// <summary>
      /// Connect to a Catalyst Server using the provided session secret.
      /// </summary>
      /// <param name="server">Name or IP address of the server</param>
      /// <param name="port">Port of the server</param>
      /// <param name="sessionId">Id of the existing session</param>
      /// <param name="certificateValidationCallback">Optional certificate validation callback</param>
      /// <returns>A connection for the specified server</returns>
      OMServerInterop ConnectOMServer(string server, int port, string sessionId, RemoteCertificateValidationCallback certificateValidationCallback);

      /// <summary>
      /// Disconnect from a Catalyst server in the session.
      /// </summary>
      /// <param name="server">The server to disconnect.</param>
      /// <param name="force">
      /// If <c>true</c>, disconnect, even though there are some objects
      /// are referencing this server.
      /// </param>
      /// <remarks>
      /// When disconnecting from a Catalyst server, it is necessary to destroy all object references first
      /// Any result sets needed should be retrieved before calling this method
      /// </remarks>
      void DisconnectOMServer(OMServerInterop server, bool force);
   }
}
