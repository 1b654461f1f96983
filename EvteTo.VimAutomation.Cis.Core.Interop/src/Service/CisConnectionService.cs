/*
 * Declares the connect and disconnect contract for a single CIS server. The three Login overloads
 * mirror the client manager's connect overloads. The read-only properties report the server, user,
 * port, session and connection id of the current login. GetService hands out typed bindings.
 */
namespace EvteTo.VimAutomation.Cis.Core.Interop.V1.Service
{
   /// <summary>
   /// Provides CIS server connect and disconnect operations.
   /// </summary>
   public interface CisConnectionService
   {
      // Connection methods
      void Login(string serverUrl,
                 int port,
                 string user,
                 System.Security.SecureString password,
                 System.Net.Security.RemoteCertificateValidationCallback certificateValidationCallback);

      /// <summary>
      /// The session secret stands in for a user name and password.
      /// </summary>
      void Login(string serverUrl,
                 int port,
                 string sessionSecret,
                 System.Net.Security.RemoteCertificateValidationCallback certificateValidationCallback);

      void Login(System.Uri vapiServiceUrl,
                 System.Xml.XmlElement rawSsoToken,  // A serialized SAML token for user authentication
                 System.Security.Cryptography.AsymmetricAlgorithm privateKey,   // Client holder-of-key for SAML auth
                 System.Net.Security.RemoteCertificateValidationCallback certificateValidationCallback);

      void Logout();

      void AssertConnected();

      // Data properties
      bool IsConnected { get; }

      /// <summary>
      /// The session id is returned as a char array rather than a string.
      /// </summary>
      char[] SessionId { get; }

      string ServerName { get; }

      string ServiceUri { get; }

      string User { get; }

      int Port { get; }
      string ConnectionId { get; }

      /// <summary>
      /// The constraint limits type arguments to binding types that implement
      /// evteto.vapi.bindings.IService.
      /// </summary>
      TServiceType GetService<TServiceType>() where TServiceType : evteto.vapi.bindings.IService;
   }
}
