using System;
using System.Net.Security;
using System.Security;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.vROps.Interop.V1.Service
{
   /// <summary>
   /// This interface contains the operations for session management.
   /// </summary>
   public interface OMConnectionService 
   {
      /// <summary>
      /// Connect the service object with username
      /// </summary>
      /// <param name="serverUrl">server url</param>
      /// <param name="port">port number</param>
      /// <param name="user">user name</param>
      /// <param name="password">password for the user</param>
      /// <param name="certificateValidationCallback">delegate for user defined certificate validation</param>
      void Connect(string serverUrl, int port, string user, SecureString password, string authSource, RemoteCertificateValidationCallback certificateValidationCallback);

      /// <summary>
      /// Opens a session by reusing an existing session secret instead of a username and password,
      /// so no credentials are sent; the callback decides whether the server certificate is
      /// accepted.
      /// </summary>
      void Connect(string serverUrl, int port, string sessionSecret, RemoteCertificateValidationCallback certificateValidationCallback);

      /// <summary>
      /// Disconnect from the Catalyst server.
      /// </summary>
      void Disconnect();

      /// <summary>
      /// No-op call. Should only be called from derived object.
      /// </summary>
      void AssertConnected();

      /// <summary>
      /// <c>True</c> if the service is connected.
      /// </summary>
      bool IsConnected { get; }

      /// <summary>
      /// Returns the session id of the connection.
      /// </summary>
      string SessionId { get;}

      /// <summary>
      /// Returns the connected Catalyst server name.
      /// </summary>
      string ServerName { get; }

      /// <summary>
      /// Returns the catalyst server base http uri.
      /// </summary>
      Uri ServiceUri { get; }

      /// <summary>
      /// Returns the username used for the connection.
      /// </summary>
      string User { get; }

      /// <summary>
      /// Authentication source that was passed to the username overload of Connect.
      /// </summary>
      string AuthSource { get; }

      /// <summary>
      /// Returns the port used for the http connection.
      /// </summary>
      int Port { get; }

      /// <summary>
      /// Returns the connection id (same as sessionid) and uniquely identifies a connection if the same Catalyst Server IP is added multiple times.
      /// </summary>
      string ConnectionId { get; }
   }
}
