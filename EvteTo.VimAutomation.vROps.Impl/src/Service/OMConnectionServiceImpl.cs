using System;
using System.Net.Security;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.vROps.Impl.Resources;
using EvteTo.VimAutomation.vROps.Impl.V1.Util;
using EvteTo.VimAutomation.vROps.Interop.V1.Service;
using EvteTo.VimAutomation.vROps.Types.V1;
using EvteTo.VimAutomation.VROps.Views;
using ViewClient = EvteTo.VimAutomation.VROps.Views.OMClient;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Service
{
   /// <summary>
   /// The session with one server: the view client over the server's REST service and the token it
   /// sends with every call. A user login acquires a token; a session secret is a token given by
   /// the caller and is used as it is.
   /// </summary>
   internal class OMConnectionServiceImpl : OMConnectionService
   {
      #region Constants

      /// <summary>
      /// The path of the REST service on the server; the views' paths are relative to it.
      /// </summary>
      private const string ServiceRoot = "suite-api/";

      #endregion

      #region Fields

      private RemoteCertificateValidationCallback _certificateValidationCallback;
      private string _acceptedCertificateHash;

      #endregion

      #region Properties

      /// <summary>
      /// The client the services call the server through; null until connected.
      /// </summary>
      internal ViewClient ViewClient { get; private set; }

      public bool IsConnected { get; private set; }

      public string SessionId { get; private set; }

      public string ServerName { get; private set; }

      public Uri ServiceUri { get; private set; }

      public string User { get; private set; }

      public string AuthSource { get; private set; }

      public int Port { get; private set; }

      public string ConnectionId { get; private set; }

      #endregion

      #region OMConnectionService

      /// <summary>
      /// Logs in with the user's password. The connection id is the same for the same user, auth
      /// source, server and port, so the client manager finds an earlier login of them.
      /// </summary>
      public void Connect(string serverUrl, int port, string user, SecureString password, string authSource,
                          RemoteCertificateValidationCallback certificateValidationCallback)
      {
         var connectionId = OMClientManagerImpl.GetClientConnectionId(serverUrl, user, authSource, port);
         var viewClient = CreateViewClient(serverUrl, port, certificateValidationCallback);
         AuthToken token;
         try
         {
            token = viewClient.Connect(user, Sdk.Util10.CommonUtil.ConvertSecureStringToString(password), authSource);
         }
         catch (Exception ex)
         {
            throw SessionError(serverUrl, connectionId, ex);
         }

         SetConnected(viewClient, serverUrl, port, token.Token, user, authSource, connectionId);
      }

      /// <summary>
      /// Reuses the session of the secret: no login is made. Each such connection gets an id of its
      /// own.
      /// </summary>
      public void Connect(string serverUrl, int port, string sessionSecret, RemoteCertificateValidationCallback certificateValidationCallback)
      {
         var viewClient = CreateViewClient(serverUrl, port, certificateValidationCallback);
         viewClient.Connect(sessionSecret);
         try
         {
            // A light call checks the secret, and the server certificate while the connect can
            // still ask the user about it.
            viewClient.ServerApi.GetAdapterTypes();
         }
         catch (Exception ex)
         {
            throw SessionError(serverUrl, null, ex);
         }
         SetConnected(viewClient, serverUrl, port, sessionSecret, null, null,
                      OMClientManagerImpl.GenerateClientGuidConnectionId(serverUrl, Guid.NewGuid(), port));
      }

      /// <summary>
      /// Releases the token. The connection counts as closed even when the server refuses.
      /// </summary>
      public void Disconnect()
      {
         if (!IsConnected)
            return;

         IsConnected = false;
         try
         {
            ViewClient.Disconnect();
         }
         catch (Exception ex)
         {
            throw SessionError(ServerName, ConnectionId, ex);
         }
      }

      /// <summary>
      /// Throws the not-connected error once the connection is closed.
      /// </summary>
      public void AssertConnected()
      {
         if (!IsConnected)
         {
            throw new OMException("OM_ConnectivityServiceImpl_NotConnected",
                                  ErrorCategory.ConnectionError,
                                  string.Format(Strings.OM_ConnectivityServiceImpl_ServerSessionError, ServerName, "Not connected."),
                                  VimExceptionSeverity.Error,
                                  connectionId: ConnectionId);
         }
      }

      #endregion

      #region Private methods

      private ViewClient CreateViewClient(string serverUrl, int port, RemoteCertificateValidationCallback certificateValidationCallback)
      {
         if (string.IsNullOrWhiteSpace(serverUrl))
            throw new ArgumentException("The server cannot be empty.", "serverUrl");

         _certificateValidationCallback = certificateValidationCallback;
         var serviceUri = new UriBuilder(Uri.UriSchemeHttps, serverUrl, port, ServiceRoot).Uri;
         return new ViewClient(serviceUri.ToString(), ValidateServerCertificate);
      }

      /// <summary>
      /// While connecting, the given callback decides (it may ask the user through the connecting
      /// cmdlet). Once connected, the certificate accepted then is accepted again without asking,
      /// since nobody is left to answer; any other needs a trusted chain.
      /// </summary>
      private bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
      {
         if (IsConnected)
            return sslPolicyErrors == SslPolicyErrors.None || certificate.GetCertHashString() == _acceptedCertificateHash;

         var accepted = _certificateValidationCallback == null
            ? sslPolicyErrors == SslPolicyErrors.None
            : _certificateValidationCallback(sender, certificate, chain, sslPolicyErrors);
         if (accepted)
            _acceptedCertificateHash = certificate.GetCertHashString();
         return accepted;
      }

      private void SetConnected(ViewClient viewClient, string serverUrl, int port, string sessionId, string user, string authSource,
                                string connectionId)
      {
         ViewClient = viewClient;
         ServerName = serverUrl;
         Port = port;
         ServiceUri = new UriBuilder(Uri.UriSchemeHttps, serverUrl, port, ServiceRoot).Uri;
         SessionId = sessionId;
         User = user;
         AuthSource = authSource;
         ConnectionId = connectionId;
         IsConnected = true;
      }

      /// <summary>
      /// A failed login or logout: the server's message (or the transport's) in the session error.
      /// </summary>
      private static OMException SessionError(string serverUrl, string connectionId, Exception ex)
      {
         var viewException = ex as ViewException;
         var message = viewException != null
            ? ExceptionHelper.ConvertViewException("OM_ConnectivityServiceImpl_ServerSessionError", viewException, connectionId).Message
            : ex.Message;
         return new OMException("OM_ConnectivityServiceImpl_ServerSessionError",
                                ErrorCategory.ConnectionError,
                                string.Format(Strings.OM_ConnectivityServiceImpl_ServerSessionError, serverUrl, message),
                                VimExceptionSeverity.Error,
                                serverUrl,
                                ex,
                                connectionId: connectionId);
      }

      #endregion
   }
}
