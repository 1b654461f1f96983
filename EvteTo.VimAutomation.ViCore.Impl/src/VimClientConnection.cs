namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   using System;
   using System.Net;
   using System.Net.Security;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
   using VimBinding = EvteTo.Vim;

   /// <summary>
   /// One session with a vim server through the connectivity service's binding client: connects
   /// (reads the service content), logs in and out, and keeps the session.
   /// </summary>
   internal class VimClientConnection
   {
      public enum ConnectionState
      {
         Disconnected,
         Connected
      }

      #region Fields

      private readonly string _serviceInstanceName;
      private readonly VimClient _client;
      private ConnectionState _state = ConnectionState.Disconnected;
      private UserSession _currentSession;
      private string _serverSslThumbprint;

      #endregion

      public VimClientConnection(string serviceInstanceName, VimClient client)
      {
         _serviceInstanceName = serviceInstanceName;
         _client = client;
      }

      #region Properties

      public ConnectionState State
      {
         get { return _state; }
      }

      public UserSession CurrentSession
      {
         get { return _currentSession; }
      }

      /// <summary>
      /// The thumbprint of the server's certificate; null over plain http.
      /// </summary>
      public string ServerSslThumbprint
      {
         get { return _serverSslThumbprint; }
      }

      private VimBinding.VimClient BindingClient
      {
         get { return _client.ConnectivityService.ViNetClient; }
      }

      #endregion

      #region Connect and disconnect

      /// <summary>
      /// Connects and logs in with user name and password; the user name becomes the one the
      /// server knows the user by.
      /// </summary>
      public void Connect(string url, ref string username, string password, IServerCertificateValidationManager certificateValidator)
      {
         VimBinding.UserSession session;
         using (new CertificateValidationScope(certificateValidator))
         {
            BindingClient.Connect(url);
            try
            {
               session = BindingClient.Login(username, password);
            }
            catch (VimBinding.VimException ex)
            {
               if (ex.MethodFault is VimBinding.InvalidLogin)
               {
                  throw ExceptionHelper.CreateClientSideException("ViCore_VimClientConnection_Connect_InvalidLogin",
                     ErrorCategory.SecurityError, null, ex, typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId);
               }
               throw;
            }
         }
         SetConnected(session, certificateValidator);
         username = session.UserName;
      }

      /// <summary>
      /// Logging in as the current Windows user needs SSPI, which this platform does not offer.
      /// </summary>
      public void ConnectSspi(string url, IServerCertificateValidationManager certificateValidator, out string username, out string domain)
      {
         throw ExceptionHelper.CreateClientSideException("ViCore_VimClientConnection_ConnectSspi_NotSupported",
            ErrorCategory.InvalidOperation, null, null, typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId);
      }

      /// <summary>
      /// Connects and takes over an existing session.
      /// </summary>
      public void LoadSession(string url, string soapSessionId, IServerCertificateValidationManager certificateValidator)
      {
         VimBinding.UserSession session;
         using (new CertificateValidationScope(certificateValidator))
         {
            BindingClient.Connect(url);
            try
            {
               session = BindingClient.LoadSession(soapSessionId);
            }
            catch (VimBinding.VimException ex)
            {
               if (ex.MethodFault is VimBinding.NotAuthenticated)
               {
                  throw ExceptionHelper.CreateClientSideException("ViCore_VimClientConnection_LoadSession_NotAuthenticated",
                     ErrorCategory.SecurityError, null, ex, typeof(ViError), ResourceHelper.ResourceService, _client.ConnectionId,
                     soapSessionId);
               }
               throw;
            }
         }
         SetConnected(session, certificateValidator);
      }

      /// <summary>
      /// Logs out and drops the session.
      /// </summary>
      public void Disconnect()
      {
         try
         {
            BindingClient.Logout();
         }
         finally
         {
            BindingClient.Disconnect();
            _state = ConnectionState.Disconnected;
            _currentSession = null;
         }
      }

      /// <summary>
      /// Asks the server whether the session still lives; marks the connection disconnected when
      /// it does not.
      /// </summary>
      public void RefreshConnectionStatus()
      {
         if (_state != ConnectionState.Connected)
            return;

         var sessionManager = new VimBinding.SessionManager(BindingClient, BindingClient.ServiceContent.SessionManager);
         try
         {
            sessionManager.UpdateViewData("currentSession");
         }
         catch (VimBinding.VimException)
         {
            sessionManager.CurrentSession = null;
         }
         catch (WebException)
         {
            sessionManager.CurrentSession = null;
         }
         if (sessionManager.CurrentSession == null)
         {
            _state = ConnectionState.Disconnected;
            _currentSession = null;
         }
      }

      private void SetConnected(VimBinding.UserSession session, IServerCertificateValidationManager certificateValidator)
      {
         _currentSession = new UserSessionImpl(session.FullName, session.Key, session.LastActiveTime, session.Locale,
                                               session.LoginTime, session.MessageLocale, session.UserName,
                                               BindingClient.SessionSecret);
         _serverSslThumbprint = certificateValidator == null ? null : certificateValidator.CertificateThumbprint;
         _state = ConnectionState.Connected;
      }

      #endregion

      /// <summary>
      /// Installs the connect's certificate check as the process-wide callback while the connection
      /// is set up, and puts the one before back after.
      /// </summary>
      private sealed class CertificateValidationScope : IDisposable
      {
         private readonly RemoteCertificateValidationCallback _previous;
         private readonly bool _installed;

         public CertificateValidationScope(IServerCertificateValidationManager certificateValidator)
         {
            if (certificateValidator == null)
               return;

            _previous = ServicePointManager.ServerCertificateValidationCallback;
            ServicePointManager.ServerCertificateValidationCallback = certificateValidator.RemoteCertificateValidationHandler;
            _installed = true;
         }

         public void Dispose()
         {
            if (_installed)
               ServicePointManager.ServerCertificateValidationCallback = _previous;
         }
      }
   }
}
