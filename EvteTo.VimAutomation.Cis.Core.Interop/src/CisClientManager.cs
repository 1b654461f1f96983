/*
 * Declares how CIS client objects are listed, looked up and tied to server connections. The three
 * ConnectCisServer overloads differ only in how the caller authenticates: a username and password,
 * an existing session id, or a SAML token with its holder-of-key private key. Each overload
 * returns a CisServerInterop, which is later passed to DisconnectCisServer.
 */
using EvteTo.VimAutomation.Cis.Core.Interop.V1.Service;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.Cis.Core.Interop.V1
{
   /// <summary>
   /// Provides methods for
   /// * creating, destroying, and getting info for CIS client objects
   /// </summary>
   public interface CisClientManager
   {
      // Client list
      System.Collections.Generic.List<CisClient>
              ClientList { get; }

      /// <summary>
      /// Looks up a client by the kind of connection id string that CisConnectionService exposes as
      /// ConnectionId.
      /// </summary>
      CisClient GetClientByConnectionId(string connectionId);

      // Connection methods
      CisServerInterop ConnectCisServer(string server,
                                        int port,
                                        string username,
                                        System.Security.SecureString password,
                                        System.Net.Security.RemoteCertificateValidationCallback certificateValidationCallback);
      CisServerInterop ConnectCisServer(string server,
                                        int port,
                                        string sessionId,
                                        System.Net.Security.RemoteCertificateValidationCallback certificateValidationCallback);
      /// <summary>
      /// Targets a full vAPI service URL instead of a server name and port.
      /// </summary>
      CisServerInterop ConnectCisServer(System.Uri vapiServiceUrl,
                                        System.Xml.XmlElement rawSsoToken,  // A serialized SAML token for user authentication
                                        System.Security.Cryptography.AsymmetricAlgorithm privateKey,   // Client holder-of-key for SAML auth
                                        System.Net.Security.RemoteCertificateValidationCallback certificateValidationCallback);

      /// <summary>
      /// Expects a server object returned by one of the ConnectCisServer overloads.
      /// </summary>
      void DisconnectCisServer(CisServerInterop server, bool force);
   }
}
