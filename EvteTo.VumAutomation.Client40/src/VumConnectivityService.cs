namespace EvteTo.VumAutomation.Client40
{
    using System;
    using System.Net;
    using Res = EvteTo.VumAutomation.Client40.Resources;
    using EvteTo.VumAutomation.Types.ServiceInterfaces;
    using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
    using VimExtension = EvteTo.VimAutomation.ViCore.Interop.V1.VimExtension;
    using VimExtensionServerInfo = EvteTo.VimAutomation.ViCore.Interop.V1.VimExtensionServerInfo;
    using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;

    /// <summary>
    /// This class encapsulates methods which handle the communication between VUM's service and client.
    /// </summary>
    public class VumConnectivityService : IVumConnectivityService
    {
        #region Private Variables

        /// <summary>
        /// Time in miliseconds
        /// </summary>
        private const int TIMEOUT = 300000;

        /// <summary>
        /// Vum client
        /// </summary>
        private readonly IVumClient _vumClient;
        
        /// <summary>
        /// VC Integrity
        /// </summary>
        private IntegrityApi.ManagedObjectReference _vcIntegrity;

        /// <summary>
        /// VUM Service content
        /// </summary>
        IntegrityApi.VcIntegrityContent _vumServiceContent;
        
        /// <summary>
        /// VUM Web service
        /// </summary>
        private IntegrityApi.IntegrityService _vumWebService;

        /// <summary>
        /// Integrity user session
        /// </summary>
        private IntegrityApi.IntegrityUserSession _userSession;

        /// <summary>
        /// File upload url
        /// </summary>
        private string _fileUploadUrl;

        #endregion Private Variables

        #region Public Properties

        /// <summary>
        /// IntegrityWebService object.
        /// </summary>
        public IntegrityApi.IntegrityService WebService
        {
            get { return this._vumWebService; }
        }

        /// <summary>
        /// VCIntegrityContent object.
        /// </summary>
        public IntegrityApi.VcIntegrityContent ServiceContent
        {
            get { return this._vumServiceContent; }
        }

        /// <summary>
        ///  VC Integrity - used to execute some commands upon.
        /// </summary>
        public IntegrityApi.ManagedObjectReference VcIntegrity
        {
            get { return this._vcIntegrity; }
        }

        /// <summary>
        /// Url of the 'File Upload' (VUM Console Web Server).
        /// </summary>
        public string FileUploadUrl
        {
            get { return this._fileUploadUrl; }
        }

        #endregion Public Properties

        #region Constructors

        /// <summary>
        /// Constructor for a VUM connectivity object.
        /// </summary>
        /// <param name="vumClient">Vum client which would be used for estabilishing a connection</param>
        public VumConnectivityService(IVumClient vumClient)
        {
            if (vumClient == null)
            {
                throw new ArgumentNullException("vumClient");
            }

            this._vumClient = vumClient;
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// This method checks if the used session is still Valid.
        /// </summary>
        /// <returns>'true' if session is valid</returns>
        public bool IsSessionValid()
        {
            // This throws if called before ConnectToVumServer, because the service and session
            // fields are still null.
            bool result = _vumWebService.VciCheckSessionActive(this._vumServiceContent.sessionManager, 
                                                            this._userSession.key);
            return result;
        }

        /// <summary>
        /// Verifies whether a Windows VUM server can support a given VC server
        /// based upon the extension object VUM gives us.
        /// </summary>
        /// <param name="info">The extension object built by VUM</param>
        /// <returns>'true' if this server can support that VC, otherwise 'false'</returns>
        private bool IsVUMApiSupported(VimExtension info)
        {
            // Until further notice, every combination of DLL + VMODL is acceptable.
            return true;
        }

        ///<summary>
        /// This method connects the to Update Manager Server.
        /// </summary>
        public void ConnectToVumServer()
        {
            VimExtension info = null;

            string errorMessage = string.Format(
                Res.StringResources.No_VUM_Extension_For_VC,
                this._vumClient.VimClient.ConnectivityService.ServerAddress);

            try
            {
                // Any failure to read the extension is treated the same as a missing extension,
                // and surfaces as the NotFound error below.
                info = this._vumClient.VimClient.ConnectivityService.GetExtension("com.evteto.vcIntegrity");
            }
            catch (Exception)
            {
            }

            if (info == null)
            {
                throw new VimException("No_VUM_Extension_For_VC",
                  ErrorCategory.NotFound,
                   errorMessage,
                  VimExceptionSeverity.Recoverable,
                  null, null, null, null);
            }

            // IsVUMApiSupported currently always returns true, so this branch is not taken.
            if (!IsVUMApiSupported(info))
            {
                errorMessage = string.Format(
                    Res.StringResources.VUM_APIVersion_NotSupported,
                    info.Version, 
                    this._vumClient.VimClient.ConnectivityService.ServerAddress);

                throw new NotSupportedException(errorMessage);
            }

            // A URL containing "fileupload" is taken as the upload endpoint even when its type is
            // SOAP. If no SOAP entry exists, the service URL stays empty. When there are several
            // matches, the last one wins.
            string webSide = "";
            foreach (VimExtensionServerInfo serverInfo in info.ServersInfo)
            {
                var url = serverInfo.Url;
                if (url.IndexOf("fileupload") != -1)
                {
                    this._fileUploadUrl = url;
                }
                else if (serverInfo.Type == "SOAP")
                {
                    webSide = serverInfo.Url;
                }
            }

            _vumWebService = new IntegrityApi.IntegrityService();

            _vumWebService.Url = webSide;
            // The cookie container keeps the session cookie from VciLogin for later calls. Without
            // it, each call would be unauthenticated.
            _vumWebService.CookieContainer = new CookieContainer();
            // An empty WebProxy sets no proxy address, so requests go directly to the server
            // instead of through the default system proxy.
            _vumWebService.Proxy = new WebProxy();

            // The value is in milliseconds, so 300000 is five minutes per SOAP call.
            _vumWebService.Timeout = TIMEOUT;

            IntegrityApi.ManagedObjectReference vcIntegrity = new IntegrityApi.ManagedObjectReference();
            vcIntegrity.type = "VcIntegrity";
            vcIntegrity.Value = "Integrity.VcIntegrity";
            this._vcIntegrity = vcIntegrity;

            // This sets a process-wide callback, which affects every HTTPS connection in the
            // process and not just this service.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(ServerCertificateValidationManager.CertificateValidationCallback);

            // The content must be retrieved first, because it supplies the sessionManager
            // reference that login needs.
            _vumServiceContent = _vumWebService.RetrieveVcIntegrityContent(vcIntegrity);

            // Login reuses the existing management server session key instead of a password, so
            // the management server connection must already be established.
            _userSession = _vumWebService.VciLogin(_vumServiceContent.sessionManager, 
                                        this._vumClient.VimClient.ConnectivityService.CurrentUserSession.UserName,
                                        this._vumClient.VimClient.ConnectivityService.CurrentUserSession.Key,
                                        this._vumClient.VimClient.ConnectivityService.CurrentUserSession.Locale);
        }

        ///<summary>
        /// This method disconnects the current connection to Update Manager Server.
        /// </summary>
        ///<param name="throwError">If an exception should be thrown in case Update Manager cannot be disconnected from.</param>
        public void DisconnectFromVumServer(bool throwError)
        {
            try
            {
                _vumWebService.VciLogout(this._vumServiceContent.sessionManager);
            }
            catch (Exception ex)
            {
                // When throwError is false, logout failures are swallowed, including a null
                // reference when no connection was ever made.
                if (throwError)
                {
                    string errorMessage = string.Format(Client40.Resources.StringResources.FailedToDisconnect, this._vumWebService.Url);
                    VimException intException = new VimException("FailedToDisconnect",
                           ErrorCategory.ServerError,
                            errorMessage, 
                           VimExceptionSeverity.Recoverable,
                           null, ex, null, this._vumClient.VimClient.ConnectionId);

                    throw intException;
                }
            }
        }

        #endregion Public Methods
    }
}
