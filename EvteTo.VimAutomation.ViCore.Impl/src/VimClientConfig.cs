namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
   using EvteTo.VimAutomation.ViCore.Util10;

   /// <summary>
   /// Holds configuration for the VimClient about to be created.
   /// </summary>
   public class VimClientConfig
   {
      private string _serviceUrl;
      /// <summary>
      /// ServiceUrl string
      /// </summary>
      public string ServiceUrl
      {
         get { return this._serviceUrl; }
      }

      private string _server;
      /// <summary>
      /// Server name
      /// </summary>
      public string Server
      {
         get { return this._server; }
      }

      private int _port;
      /// <summary>
      /// Port number
      /// </summary>
      public int Port
      {
         get { return this._port; }
      }

      private string _username;
      /// <summary>
      /// Username
      /// </summary>
      public string Username
      {
         get { return _username; }
         set { _username = value; }
      }

      /// <summary>
      /// Kept as a SecureString so the plain text does not sit in a field; null when the session-id
      /// constructor is used or no password was given.
      /// </summary>
      private System.Security.SecureString _password;

      /// <summary>
      /// Password
      /// </summary>
      public string Password
      {
         get
         {
            if (_password == null)
            {
               return null;
            }
            else
            {
               // Each read builds a new plain-text string from the protected copy, so avoid
               // calling this more often than needed.
               return EvteTo.VimAutomation.Sdk.Util10.CommonUtil.ConvertSecureStringToString(_password);
            }
         }
      }

      /// <summary>
      /// Gives internal callers the protected form without making a plain-text copy.
      /// </summary>
      internal System.Security.SecureString SecurePassword
      {
         get { return _password; }
      }

      private int _timeout;
      public int Timeout
      {
         get { return _timeout; }
      }

      private string _soapSessionId;
      /// <summary>
      /// SoapSessionId
      /// </summary>
      public string SoapSessionId
      {
         get { return _soapSessionId; }
      }

      /// <summary>
      /// Starts as Invalid whichever constructor is used; callers must set it before use.
      /// </summary>
      private AuthenticationType _authenticationType = AuthenticationType.Invalid;

      /// <summary>
      /// The type of authentication (basic, SSPI, token, etc)
      /// </summary>
      public AuthenticationType AuthenticationType
      {
         get { return this._authenticationType; }
         set { this._authenticationType = value; }
      }


      private IServerCertificateValidationManager _certificateValidationCallback;

      /// <summary>
      /// Custom certificate validation
      /// </summary>
      public IServerCertificateValidationManager CertificateValidationCallback
      {
         get { return _certificateValidationCallback; }
      }

      #region Constructor(s)
      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="serviceUrl">URL of the service</param>
      /// <param name="server">Server name</param>
      /// <param name="port">Port number</param>
      /// <param name="username">User name</param>
      /// <param name="password">Password in plaintext; stored as a SecureString</param>
      /// <param name="certificateValidationCallback">Custom certificate validation.</param>
      public VimClientConfig(string serviceUrl, string server, int port, 
         string username, string password,
         IServerCertificateValidationManager certificateValidationCallback)
      {
         this._serviceUrl = serviceUrl;
         this._server = server;
         this._port = port;
         this._username = username;
         // A null password stays null rather than becoming an empty SecureString, so Password
         // returns null for it.
         _password = (password != null) ? EvteTo.VimAutomation.Sdk.Util10.CommonUtil.ConvertStringToSecureString(password) : null;
         // The timeout is taken from the settings when the config is built, so later settings
         // changes do not affect an existing config.
         _timeout = SettingsManager.WebOperationTimeoutMs;
         _soapSessionId = null;
         _certificateValidationCallback = certificateValidationCallback;
      }

      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="serviceUrl">URL of the service</param>
      /// <param name="server">Server name</param>
      /// <param name="port">Port number</param>
      /// <param name="soapSessionId">SessionId</param>
      /// <param name="certificateValidationCallback">Custom certificate validation.</param>
      public VimClientConfig(string serviceUrl, string server, int port, 
         string soapSessionId,
         IServerCertificateValidationManager certificateValidationCallback)
      {
         this._serviceUrl = serviceUrl;
         this._server = server;
         this._port = port;

         // The session id is stored as given, without a null or empty check.
         this._soapSessionId = soapSessionId;

         this._username = null;
         this._password = null;

         this._timeout = SettingsManager.WebOperationTimeoutMs;

         this._certificateValidationCallback = certificateValidationCallback;
      }
      #endregion

   }
}
