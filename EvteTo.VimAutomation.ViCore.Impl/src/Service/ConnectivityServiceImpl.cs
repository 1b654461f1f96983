using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml;
using System.Web.Services.Protocols;

using EvteTo.VimAutomation.Common.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Session;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.Cis.Core.Interop.V1;
using EvteTo.VimAutomation.Cis.Core.Interop.V1.Service;
using EvteTo.Binding.Ls2;
using EvteTo.Binding.Ls2.Contract;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public class ConnectivityServiceImpl : EvteTo.VimAutomation.ViCore.Interop.V1.Service.ConnectivityService
   {
      private VimClientConnection _connection;

      /// <summary>
      /// The VIM API version the server supports.
      /// </summary>
      private ApiVersion _apiVersionSupported = 0;

      /// <summary>
      /// Internal vim service to be used to retrieve proxy-only information.
      /// </summary>
      private InternalVimApi_50.InternalServiceInstanceContent _internalServiceContent50;

      /// <summary>
      /// Internal vim client to be used to retrieve proxy-only information.
      /// </summary>
      private EvteTo.Vim.VimClient _vimClient;

      private readonly VimClient _client;

      private string _loggedInUser;

      private SsoService _ssoService;

      private EvteTo.Binding.Sts.SamlSecurityToken _ssoToken;

      private VimException.VimException _ssoDelayedError;

      private List<string> _supportedApiVersions;

      internal const string ESXI_PRODUCT_ID = "embeddedEsx";

      private const string SESSION_COOKIE_NAME = "evteto_soap_session";

      private const int DEFAULT_LOOKUP_SERVICE_PORT = 443;

      private const string LOOKUP_SERVICE_ENDPOINT_PATH = "/lookupservice/sdk";

      private const string STS_URI_SETTING_ID = "config.vpxd.sso.sts.uri";

      private string _serverAddress = "";

      private Dictionary<string, bool> _wildcardToApiVersionSupportedMap = new Dictionary<string, bool>();

      private readonly object _lockObject = new object();

      public ConnectivityServiceImpl(VimClient client)
      {
         _client = client;
         _vimClient = new EvteTo.Vim.VimClientImpl() { UserAgent = GetPowerCliUserAgentString() };
         _ssoService = new SsoService(client);
      }

      private static string GetPowerCliUserAgentString()
      {
         PowerCLIVersionInterop version = ViCoreServiceFactory.ViCoreService.GetViToolkitVersion(
            System.Reflection.Assembly.GetExecutingAssembly());
         return string.Format("PowerCLI/{0}.{1}.{2}.{3}", version.Major, version.Minor, version.Revision, version.Build);
      }

      /// <summary>
      /// The C# binding client.
      /// </summary>
      public EvteTo.Vim.VimClient ViNetClient
      {
         get
         {
            return _vimClient;
         }
      }

      internal CookieContainer CreateCookieContainerWithSecret()
      {
         CookieContainer cookieContainer = new CookieContainer();
         AddSessionSecretToCookieContainer(_vimClient.SessionSecret, _vimClient.ServiceUrl, cookieContainer);
         return cookieContainer;
      }

      private static void AddSessionSecretToCookieContainer(string sessionSecret, string url,
         CookieContainer cookieContainer)
      {
         // Any surrounding quotes are removed and exactly one pair is added back, so the cookie
         // value is always quoted whether or not the secret was.
         sessionSecret = string.Format("\"{0}\"", sessionSecret.Trim('\"'));
         // The cookie is scoped to the service URL's host and the root path so every request to
         // that server carries it. A null or relative URL throws here.
         cookieContainer.Add(new Cookie(SESSION_COOKIE_NAME, sessionSecret, "/", new Uri(url).Host));
      }

      internal void GetInternalVimService50(out InternalVimApi_50.InternalvimService internalVimService50,
         out InternalVimApi_50.InternalServiceInstanceContent internalServiceContent)
      {
         internalVimService50 = new InternalVimApi_50.InternalvimService();
         internalVimService50.Timeout = _vimClient.ServiceTimeout;
         internalVimService50.Url = _vimClient.ServiceUrl;
         internalVimService50.CookieContainer = CreateCookieContainerWithSecret();

         // The internal content is fetched once and reused, while a new service proxy with a fresh
         // session cookie is made on every call. After a reconnect the cached content stays in
         // place.
         if (_internalServiceContent50 == null)
         {
            InternalVimApi_50.ManagedObjectReference serviceInstance = new InternalVimApi_50.ManagedObjectReference();
            // Both the managed-object type and its value are "ServiceInstance", the well-known
            // root object of the vim API.
            serviceInstance.type = "ServiceInstance";
            serviceInstance.Value = "ServiceInstance";
            _internalServiceContent50 = internalVimService50.RetrieveInternalContent(serviceInstance);
         }

         internalServiceContent = _internalServiceContent50;
      }

      /// <summary>
      /// Forces update of the connection status.
      /// Needed after creating of VimClient, because it uses Connection status internally and it is not changed,
      /// even if the underlying connection is established.
      /// This even breaks the Disconnect method.
      /// </summary>
      internal void RefreshConnectionStatus()
      {
         // Before connection is established, Connection object
         // in the underlying API client is null.
         // There is no need to refresh status
         // of null connection object.
         if (_connection != null)
         {
            // Checked a second time under the lock because Disconnect may clear _connection
            // between the first check and taking the lock.
            lock (_lockObject)
            {
               if (_connection != null)
               {
                  _connection.RefreshConnectionStatus();
               }
            }
         }
      }

      internal bool VerifyUserPassword(string password)
      {
         // Plain string comparison with the password held in the current config. Sessions from
         // SSPI or session ID carry no password to match.
         return password == _client.Config.Password;
      }

      /// <summary>
      /// The user session for the currently logged in user.
      /// </summary>
      public EvteTo.VimAutomation.ViCore.Interop.V1.UserSession CurrentUserSession
      {
         get
         {
            if (IsConnected)
            {
               return _connection.CurrentSession;
            }
            return null;
         }
      }

      /// <summary>
      /// Returns the vim extension with specified extension key from the currently connected server. 
      /// </summary>
      /// <param name="extensionKey">The key of the extension.</param>
      /// <returns>
      /// The vim extension with the specified extension key if such is found on the currently connected server.
      /// Null if no extension with the specified extension key is registered to the currently connected server
      /// or if the currently connected server is esx host.
      /// </returns>
      public VimExtension GetExtension(string extensionKey)
      {
         TryVerifyIsConnected();
         VimExtension result = null;

         // Extensions API are supported starting with VI API 2.5
         if (_client.ConnectivityService.IsApiVersionSupported(2, 5))
         {
            var extensionManager = new ExtensionManager(_vimClient, _vimClient.ServiceContent.ExtensionManager);
            Extension extension;
            try
            {
               extension = extensionManager.FindExtension(extensionKey);
            }
            catch (Exception ex)
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_ConnectivityServiceImpl_GetExtension_VIError", ex);
            }

            // Extensions with no server entries count as not found and also yield null.
            if (extension != null && extension.Server != null && extension.Server.Length > 0)
            {
               result = ToVimExtension(extension);
            }
         }

         return result;
      }

      /// <summary>
      /// Returns vim extensions from the currently connected server which key matches a given filter.
      /// </summary>
      /// <param name="filter">The filter to be applied over the extension keys. Required.</param>
      /// <returns>
      /// Collection of vim extensions from the currently connected server on which key matches the specified filter.
      /// Empty collection is returned if no extensions with key matching the filter are found.
      /// </returns>
      /// <exception cref="System.ArgumentNullException">when <paramref name="filter"/> is null</exception>
      public IEnumerable<VimExtension> FindExtensionsByKeyFilter(Predicate<string> filter)
      {
         // A null filter reaches FindExtensions as a non-null lambda, so no ArgumentNullException
         // is thrown. Calling the lambda then throws NullReferenceException while the result is
         // enumerated.
         return FindExtensions(extension => filter(extension.Key));
      }

      /// <summary>
      /// Returns vim extensions from the currently connected server.
      /// </summary>
      /// <param name="filter">
      /// A filter to be applied over all available extensions on the currently connected server before returning the result. Required.
      /// </param>
      /// <returns>
      /// Collection of vim extensions from the currently connected server on which key matches
      /// the filter specified by <paramref name="filter"/>.
      /// </returns>
      /// <exception cref="System.ArgumentNullException">when <paramref name="filter"/> is null</exception>
      internal IEnumerable<VimExtension> FindExtensions(Predicate<Extension> filter)
      {
         if (filter == null)
         {
            throw new ArgumentNullException("filter");
         }

         TryVerifyIsConnected();
         var extensionManager = new ExtensionManager(_vimClient, _vimClient.ServiceContent.ExtensionManager);
         try
         {
            extensionManager.UpdateViewData();
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("ViCore_ConnectivityServiceImpl_FindExtensions_VIError", ex);
         }

         if (extensionManager.ExtensionList == null)
         {
            IEnumerable<VimExtension> emptyResult = new List<VimExtension>(0);
            return emptyResult;
         }
         
         // The result is lazy, so the filter and the conversion run each time it is enumerated,
         // not here.
         return extensionManager.ExtensionList.Where(extension => filter(extension)).Select(ToVimExtension);
      }

      private VimExtension ToVimExtension(Extension extension)
      {
         var serverList = new List<VimExtensionServerInfo>();
         // Null server entries in the array are skipped, and an empty array gives an extension
         // with no servers.
         if (!extension.Server.IsEmpty())
         {
            foreach (var impl in extension.Server)
            {
               if (impl != null)
               {
                  DescriptionInterop description = impl.Description == null ? null : new DescriptionImpl(impl.Description.Label, impl.Description.Summary);
                  serverList.Add(new VimExtensionServerInfoImpl(impl.AdminEmail, impl.Company, description, impl.Type, impl.Url));
               }
            }
         }

         return new VimExtensionImpl(extension.Version, serverList.ToArray());
      }

      public string ServerAddress
      {
         get
         {
            return _serverAddress;
         }
      }

      public string ApiVersion
      {
         get
         {
            return _vimClient.ServiceContent.About.ApiVersion;
         }
      }

      public string BuildVersion
      {
         get
         {
            return _vimClient.ServiceContent.About.Build;
         }
      }

      public string ProductLine
      {
         get
         {
            return _vimClient.ServiceContent.About.ProductLineId;
         }
      }

      /// <summary>
      /// Returns an empty string rather than throwing when the client, content or About data is
      /// missing, as before a connection.
      /// </summary>
      public string InstanceUuid
      {
         get
         {
            var instanceUuid = "";
            if (_vimClient is object &&
                _vimClient.ServiceContent is object &&
                _vimClient.ServiceContent.About is object &&
                _vimClient.ServiceContent.About.InstanceUuid is object)
            {
               instanceUuid = _vimClient.ServiceContent.About.InstanceUuid;
            }
            return instanceUuid;
         }
      }

      /// <summary>
      /// Returns flags indicating the APIs that the server supports.
      /// </summary>
      internal ApiVersion ApiVersionSupported
      {
         get
         {
            // Get all supported APIs if we have not already
            if (_apiVersionSupported == 0)
            {
               // Every connected server is assumed to support the VIM2XX baseline, and each higher
               // flag is added on top of it.
               _apiVersionSupported = EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.VIM2XX;

               if (_client.ConnectivityService.IsApiVersionSupported(2, 5))
               {
                  _apiVersionSupported |= EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.VIM4XX;
               }

               if (_client.ConnectivityService.IsApiVersionSupported(4, 0))
               {
                  _apiVersionSupported |= EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.VIM40X;
               }

               if (_client.ConnectivityService.IsApiVersionSupported(4, 1))
               {
                  _apiVersionSupported |= EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.VIM41X;
               }

               if (_client.ConnectivityService.IsApiVersionSupported(5, 0))
               {
                  _apiVersionSupported |= EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.VIM50X;
               }

               if (_client.ConnectivityService.IsApiVersionSupported(5, 5))
               {
                  _apiVersionSupported |= EvteTo.VimAutomation.ViCore.Interop.V1.ApiVersion.VIM55X;
               }
            }
            
            return _apiVersionSupported;
         }
      }

      internal EvteTo.Binding.Sts.SamlSecurityToken SsoToken
      {
         get
         {
            // Shares _lockObject with connect and disconnect, so reading the token cannot overlap
            // with a login or teardown.
            lock (_lockObject)
            {
               if (_ssoToken == null)
               {
                  // A saved login-time failure is thrown only once. The field is cleared, so later
                  // reads fall through to the version and session checks below.
                  if (_ssoDelayedError != null)
                  {
                     // We gave the opportunity to authenticate against SSO to succeed, but the request for token has failed.
                     // Throw the error captured at login time
                     VimException.VimException tempError = _ssoDelayedError;
                     _ssoDelayedError = null;
                     throw tempError;
                  }

                  // No delayed error - we just aren't connected to SSO service.
                  // Throw an appropriate error.
                  TryValidateVCConnection();
                  // When connected to vCenter, a missing token is explained as either a server
                  // older than 6.0 or a session that never authenticated to SSO.
                  if (!IsApiVersionSupported(6))
                  {
                     throw new SsoVcVersionNotSupportedException(_client.ConnectionId);
                  }

                  throw new SsoNotAuthenticatedException(_client.ConnectionId);
               }

               return _ssoToken;
            }
         }
      }

      #region Implementation members to support SRM cmdlet

      public void Connect(VimClientConfig config, AuthenticationType authenticationType)
      {
         // First check if connected outside the lock to improve performance
         if (IsConnected)
         {
            return;
         }

         lock (_lockObject)
         {
            // We may not be connected now if the connection was lost from another thread.
            // If the connection was lost while this thread was waiting to acquire the lock,
            // it will be reconnected now and we can return here
            if (IsConnected)
            {
               return;
            }

            // Wasn't connected; attempt to connect
            _client.SetConfig(config);

            if (_client.Config == null)
            {
               throw ExceptionHelper.CreateClientSideException(
                  "Client20_ConnectivityServiceImpl_Connect_InvalidConfiguration",
                  ErrorCategory.InvalidArgument,
                  null,
                  null,
                  typeof(VimException.ViError),
                  ResourceHelper.ResourceService,
                  _client.ConnectionId);
            }

            Reconnect(authenticationType);
            // Set a second time after Reconnect. Whether this undoes the user-name changes
            // Reconnect wrote depends on how SetConfig stores the object, which is not visible
            // here.
            _client.SetConfig(config);
            // Records the name passed in, not the one Reconnect resolved. For SSPI that is the
            // empty string.
            _loggedInUser = config.Username;
         }
      }

      public void Disconnect()
      {
         lock (_lockObject)
         {
            // Don't need to disconnect, since we don't have a valid connection object
            if (!IsConnected)
            {
               // IsConnected returns false for null connections as well as disconnected ones.
               // If we have a non-null connection but not connected, just nullify the connection
               // so that we can handle it properly in the future.
               if (_connection != null)
               {
                  // A connection object that exists but is not connected is dropped, so the next
                  // Connect builds a new one instead of reusing it.
                  _connection = null;
               }

               return;
            }

            // Keep exceptions from disconnecting internal server connection, if any ...
            List<Exception> disconnectExceptions = new List<Exception>();

            // Disconnect the VimClient connection. Gracefully handle any potential exception and continue.
            // This connection will be nullified on successful disconnect.
            try
            {
               _connection.Disconnect();
               // The field is cleared only after a successful disconnect. If Disconnect throws,
               // the object stays and a later Disconnect call may find it still connected.
               _connection = null;

               // The reference count is guarded by the client object's own monitor, separate from
               // _lockObject.
               lock (_client)
               {
                  _client.RefCount = 0;
               }           
            }
            catch (Exception exception)
            {
               disconnectExceptions.Add(exception);
            }

            // Disconnect the CIS service. Gracefully handle any potential exception and continue.
            try
            {
               // Disconnect the internal API connection.
               _client.CisService.Disconnect();
            }
            catch (Exception e)
            {
               disconnectExceptions.Add(e);
            }

            // Invalidate the SSO token.
            try
            {
               if (_ssoToken != null)
               {
                  // The private key is released before the token is dropped, so that key material
                  // does not wait for finalization. If Dispose throws, _ssoToken stays set.
                  _ssoToken.SigningKeyPair.PrivateKey.Dispose();
                  _ssoToken = null;
               }
            }
            catch (Exception e)
            {
               disconnectExceptions.Add(e);
            }


            // If we got exceptions from VimClient/SSO service/internal API disconnects, convert and rethrow those exceptions ...
            if (disconnectExceptions.Count > 0)
            {
               for (int i = 0; i < disconnectExceptions.Count; ++i)
               {
                  // Convert the exception from VimClient.Disconnect ...
                  disconnectExceptions[i] = ExceptionHelper.CreateClientSideException(
                     "Client20_ConnectivityServiceImpl_Disconnect_DisconnectFailed",
                     ErrorCategory.InvalidArgument,
                     null,
                     disconnectExceptions[i],
                     typeof(VimException.ViError),
                     ResourceHelper.ResourceService,
                     _client.ConnectionId,
                     _client.Config.ServiceUrl,
                     _client.Config.Username);
               }


               // A single error is rethrown directly. Two or three are wrapped in an
               // AggregateException whose message is taken from the first.
               if (disconnectExceptions.Count == 1)
               {
                  throw disconnectExceptions[0];
               }
               else
               {
                  throw new AggregateException(
                     string.Format(Resources.Strings.Client20_ConnectivityServiceImpl_Disconnect_DisconnectFailedMultipleExceptions,
                              _serverAddress ?? "",
                              disconnectExceptions[0].Message),
                     disconnectExceptions);
               }
            }
         } // lock
      }

      public bool IsConnected
      {
         get
         {
            lock (_lockObject)
            {
               if (_connection == null)
               {
                  return false;
               }
               else
               {
                  return _connection.State == VimClientConnection.ConnectionState.Connected;
               }
            }
         }
      }

      public string SslThumbPrint
      {
         get
         {
            return _connection.ServerSslThumbprint;
         }
      }

      public void Login(string protocol, string server, int port, string username, string password
                       )
      {
         Login(protocol, server, port, username, password, new ServerCertificateValidationManager());
      }

      public void Login(string protocol, string server, int port, string username, string password, 
         IServerCertificateValidationManager certificateValidationCallback)
      {
         // Create VimClientConfig ...
         VimClientConfig config = new VimClientConfig(EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.BuildServerUrl(protocol, server, port, "/sdk"),
                                                      server,
                                                      port,
                                                      username,
                                                      password,
                                                      certificateValidationCallback);

         Connect(config, AuthenticationType.Password);
         // The address is stored only after Connect succeeds, so if login fails the previous value
         // remains.
         _serverAddress = server;

         // For vCenter, attempt to obtain a token
         if (!IsEsxSession() && IsApiVersionSupported(6))
         {
            try
            {
               // The password is sent again to the SSO service because the vim login does not
               // produce a SAML token.
               _ssoToken = _ssoService.AuthenticateAgainstSso(username, password.ConvertStringToSecureString(),
                                                              GetSecurityTokenServiceUri(), _client.ConnectionId);
            }
            catch (VimException.VimException exception)
            {
               _ssoDelayedError = exception;
            }
         }
      }

      public void LoginBySspi(string protocol, string server, int port)
      {
         LoginBySspi(protocol, server, port, new ServerCertificateValidationManager());
      }

      public void LoginBySspi(string protocol, string server, int port, 
         EvteTo.VimAutomation.ViCore.Interop.V1.Certificate.IServerCertificateValidationManager certificateValidationCallback)
      {
         // Create VimClientConfig ...
         VimClientConfig config = new VimClientConfig(EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.BuildServerUrl(protocol, server, port, "/sdk"),
                                                      server,
                                                      port,
                                                      "",
                                                      "",
                                                      certificateValidationCallback);

         // Force disconnect existing session even if the connection to the same server is desired.
         // This will provide a way to the customer to create a new session and retain the credentials.
         // If this is not expected, then user should use Connect-VIServer and provide the credentials.
         if (IsConnected)
         {
            this.Disconnect();
         }

         Connect(config, AuthenticationType.SSPI);
         _serverAddress = server;

         if (!IsEsxSession() && IsApiVersionSupported(6))
         {
            try
            {
               // Uses the Windows identity of the current process, so no credentials are passed.
               _ssoToken = _ssoService.AuthenticateAgainstSso(GetSecurityTokenServiceUri(), _client.ConnectionId);
            }
            catch (VimException.VimException exception)
            {
               _ssoDelayedError = exception;
            }
         }
      }

      public string LoggedInUser
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            return _loggedInUser;
         }
      }
      
      public string[][] GetLinkedServers()
      {
         if (IsEsxSession())
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_ConnectivityServiceImpl_GetLinkedServers_ConnectedToESX",
               ErrorCategory.InvalidArgument,
               null,
               null,
               typeof(VimException.VimException),
               ResourceHelper.ResourceService,
               _client != null ? _client.ConnectionId : "");
         }

         // From 6.0 the linked servers come from the lookup service. Older vCenter uses the
         // internal service directory.
         if (IsApiVersionSupported(6))
         {
            // Server federation using LS2 APIs
            return GetFederatedServers();
         }

         // Server federation using property collector (legacy)
         try
         {
            InternalVimApi_50.InternalvimService internalVimService50;
            InternalVimApi_50.InternalServiceInstanceContent internalServiceContent;

            GetInternalVimService50(out internalVimService50, out internalServiceContent);

            List<string[]> linkedServers = new List<string[]>();

            // Without an instance UUID the current server cannot be excluded, so no endpoints are
            // collected and null is returned.
            if (ViNetClient.ServiceContent.About.InstanceUuid != null)
            {
               string currentServerInstanceUuid = ViNetClient.ServiceContent.About.InstanceUuid.ToLower();
               InternalVimApi_50.ServiceEndpoint[] serviceEndpointList =
                  internalVimService50.QueryServiceEndpointList(internalServiceContent.serviceDirectory);

               if (serviceEndpointList != null)
               {
                  foreach (InternalVimApi_50.ServiceEndpoint serviceEndpoint in serviceEndpointList)
                  {
                        // Keeps only vim API endpoints other than this server. Each entry is
                        // {instance name, lowercase UUID}.
                        if (serviceEndpoint.protocol.ToLower() == "vimapi" &&
                            serviceEndpoint.instanceUuid.ToLower() != currentServerInstanceUuid)
                        {
                           string[] linkedServerInfo = new string[]
                           {
                              serviceEndpoint.instanceName,
                              serviceEndpoint.instanceUuid.ToLower()
                           };
                           linkedServers.Add(linkedServerInfo);
                        }
                  }
               }
            }

            // No linked servers gives null, not an empty array.
            if (linkedServers.Count > 0)
            {
               return linkedServers.ToArray();
            }
            else
            {
               return null;
            }
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_ConnectivityServiceImpl_GetLinkedServers_ViError", ex);
         }
      }

      private string[][] GetFederatedServers()
      {
         // 10485760 bytes is a 10 MiB message size limit passed to the lookup-service client.
         var lsc = LookupServiceClient.Create(_client.ConnectivityService.GetLookupServiceUri(), 
                                              10485760);

         IList<LookupServiceRegistrationInfo> linkedVCs = lsc.GetFederatedVcs(_client.ConnectivityService.InstanceUuid);
         if (linkedVCs == null)
         {
            throw new VimException.VimException(
               "VICore_ConnectivityService_GetFederatedServers_VcLookupFailed",
               ErrorCategory.ObjectNotFound, 
               string.Format(Strings.VICore_VcLookupFailed, _client.ConnectivityService.GetSetting<string>("VirtualCenter.FQDN")));
         }
         // Each entry is {host of the first endpoint URL, lowercase service ID}. A VC with no
         // endpoints throws IndexOutOfRangeException here.
         var linkedServers = linkedVCs.Select(vc => new[]
                                      {new Uri(vc.serviceEndpoints[0].url).Host, vc.serviceId.ToLower()}).ToList();

         // Null rather than an empty array matches the legacy path.
         return linkedServers.Count > 0 ? linkedServers.ToArray() : null;
      }

      public void LoadSession(string protocol, string server, int port, string soapSessionId,
                              EvteTo.VimAutomation.ViCore.Interop.V1.Certificate.IServerCertificateValidationManager certificateValidationCallback)
      {
         VimClientConfig config = new VimClientConfig(EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.BuildServerUrl(protocol, server, port, "/sdk"),
                                                      server,
                                                      port,
                                                      soapSessionId,
                                                      certificateValidationCallback);

         // Force disconnect existing session even if the connection to the same server is desired.
         // This will provide a way to the customer to create a new session and retain the credentials.
         // If this is not expected, then user should use Connect-VIServer and provide the credentials.
         if (IsConnected)
         {
            this.Disconnect();
         }

         Connect(config, AuthenticationType.SoapSessionId);
         _serverAddress = server;
      }

      public void LoadSession(string protocol, string server, int port, string soapSessionId)
      {
         LoadSession(protocol, server, port, soapSessionId, new ServerCertificateValidationManager());
      }

      public ApiInfo GetImplementedApi()
      {
         return new ApiInfo()
         {
            ApiNamespace = "vim2.5",
            ApiVersion = 6.0f
         };
      }

      public ApiInfo GetApiInfo()
      {
         TryVerifyIsConnected();
         return new ApiInfo
         {
            ApiVersion = _vimClient.ServiceContent.About.ApiVersion.ParseViApiVersion(),
            ApiType = _vimClient.ServiceContent.About.ApiType.ConvertEnumNameBased<ApiType>()
         };
      }

      public void TryVerifyIsConnected()
      {
         if (!IsConnected)
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_ConnectivityServiceImpl_TryVerifyIsConnected_NotConnected",
               ErrorCategory.InvalidArgument,
               null,
               null,
               typeof(VimException.ViServerConnectionException),
               ResourceHelper.ResourceService,
               _client.ConnectionId,
               _client.ConnectivityService.ServerAddress);
         }
      }

      public bool IsApiVersion(int majorVersion)
      {
         return IsApiVersion(majorVersion, null, null);
      }

      public bool IsApiVersion(int majorVersion, int minorVersion)
      {
         return IsApiVersion(majorVersion, minorVersion, null);
      }

      public bool IsApiVersion(int majorVersion, int? minorVersion, int? revision)
      {
         // IsApiVersion compares the exact version against About.ApiVersion alone. The
         // IsApiVersionSupported family accepts the given version or any higher one, using the
         // server's listed versions.
         return IsApiVersionSupportedCore(majorVersion, minorVersion, revision, _vimClient.ServiceContent.About.ApiVersion, true);
      }

      public void TryValidateApiVersion(int majorVersion, int minorVersion)
      {
         if (!_client.ConnectivityService.IsApiVersion(majorVersion, minorVersion))
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_ConnectivityServiceImpl_TryValidateApiVersion_OldVersion",
               ErrorCategory.InvalidOperation,
               null,
               null,
               typeof(VimException.VimException),
               ResourceHelper.ResourceService,
               _client.ConnectionId,
               majorVersion, minorVersion);
         }
      }

      public void TryValidateApiVersion(int majorVersion, int minorVersion, string parameterName)
      {
         if (!_client.ConnectivityService.IsApiVersion(majorVersion, minorVersion))
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_ConnectivityServiceImpl_TryValidateApiVersion_OldVersion_Parameterized",
               ErrorCategory.InvalidOperation,
               null,
               null,
               typeof(VimException.VimException),
               ResourceHelper.ResourceService,
               _client.ConnectionId,
               majorVersion, minorVersion, parameterName);
         }
      }

      public bool IsApiVersionSupported(int majorVersion)
      {
         return IsApiVersionSupported(majorVersion, null, null);
      }

      public bool IsApiVersionSupported(int majorVersion, int minorVersion)
      {
         return IsApiVersionSupported(majorVersion, minorVersion, null);
      }

      public bool IsApiVersionSupported(int majorVersion, int? minorVersion, int? revision)
      {
         bool result;
         // The cache key includes the server's reported ApiVersion, so a cached answer is never
         // reused against a server that reports a different version. The map has no lock and only
         // grows.
         string key = string.Format("{0}.{1}.{2} = {3}", majorVersion, minorVersion, revision,
            _vimClient == null ? null : _vimClient.ServiceContent.About.ApiVersion);
         // Entries are never removed. The result also depends on SupportedApiVersions, which are
         // read once per instance, so a cached result lasts as long as this object.
         if (_wildcardToApiVersionSupportedMap.ContainsKey(key))
         {
            result = _wildcardToApiVersionSupportedMap[key];
         }
         else
         {
            result = this.IsApiVersionSupportedCore(majorVersion, minorVersion, revision, false);
            _wildcardToApiVersionSupportedMap.Add(key, result);
         }
         return result;
      }

      internal static bool IsApiVersionSupported(int majorVersion, int? minorVersion, int? revision, string apiVersion)
      {
         return IsApiVersionSupportedCore(majorVersion, minorVersion, revision, apiVersion, false);
      }

      internal static void TryValidateApiVersionSupported(int majorVersion, int? minorVersion, int? revision, string apiVersion)
      {
         if (!IsApiVersionSupportedCore(majorVersion, minorVersion, revision, apiVersion, false))
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_ConnectivityServiceImpl_TryValidateApiVersionSupported_OldVersion",
               ErrorCategory.InvalidOperation,
               null,
               null,
               typeof(VimException.VimException),
               ResourceHelper.ResourceService,
               null,
               majorVersion, minorVersion);
         }
      }

      /// <param name="exactVersion"> If true, checks exact version, otherwise checks if the specified version or higher is supported</param>
      private bool IsApiVersionSupportedCore(int majorVersion, int? minorVersion, int? revision, bool exactVersion)
      {
         bool supported = false;
         // An empty list means the XML could not be read. Falling back to the server's single
         // reported version keeps checks working without the file.
         if (SupportedApiVersions.IsEmpty())
         {
            supported = IsApiVersionSupportedCore(majorVersion, minorVersion, revision, _vimClient.ServiceContent.About.ApiVersion, exactVersion);
         }
         else
         {
            foreach (string apiVersion in SupportedApiVersions)
            {
               if (IsApiVersionSupportedCore(majorVersion, minorVersion, revision, apiVersion, exactVersion))
               {
                  supported = true;
                  break;
               }
            }
         }
         return supported;
      }

      /// <summary>
      /// Gets the list of Api versions supported by the target server.
      /// </summary>
      protected List<string> SupportedApiVersions
      {
         get
         {
            if (_supportedApiVersions == null)
            {
               InitializeSupportedApiVersions();
            }

            return _supportedApiVersions;
         }
      }

      /// <summary>
      /// Reads the supported Api versions of the target and adds them to _supportedApiVersions.
      /// </summary>
      private void InitializeSupportedApiVersions()
      {
         // Any failure in download or parsing leaves an empty list instead of null. The list is
         // therefore fetched at most once per instance, and later checks fall back to
         // About.ApiVersion.
         try
         {
            // Check API version
            string vimServiceVersionsUrl = _client.Config.ServiceUrl + "/vimServiceVersions.xml";

            // A new WebClient is used with no certificate callback, cookie or timeout from the
            // session configured on _vimClient.
            WebClient webClient = new WebClient();

            // Download the vimServicesVersion.xml
            string xmlStr = webClient.DownloadString(vimServiceVersionsUrl);

            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, DTDs and external entities in the downloaded XML are not fetched.
            xmlDoc.XmlResolver = null;
            xmlDoc.InnerXml = xmlStr;

            _supportedApiVersions = new List<string>();

            // get version
            foreach (XmlNode versionNode in xmlDoc.SelectNodes("/namespaces/namespace/version"))
            {
               _supportedApiVersions.Add(versionNode.InnerText);
            }

            // get priorVersions version
            foreach (XmlNode priorVersionsVersionNode in xmlDoc.SelectNodes("/namespaces/namespace/priorVersions/version"))
            {
               _supportedApiVersions.Add(priorVersionsVersionNode.InnerText);
            }
            
         }
         catch
         {
            _supportedApiVersions = new List<string>();
         }
      }
      
      private static bool IsApiVersionSupportedCore(int majorVersion, int? minorVersion, int? revision,
         string apiVersion, bool exactVersion)
      {
         try
         {
            // Converting a, b, c to a.b.c
            uint desired = (uint)(majorVersion * 1000000 + (minorVersion.HasValue ? minorVersion.Value : 0) * 1000 +
                                  (revision.HasValue ? revision.Value : 0));

            // To avoid handling of UpdateN format, handle it in the regex
            var regex = @"^(?<majorVersion>\d*)\.(?<minorVersion>\d*)([uU](?<update>\d*)|\.(?<revision>\d*))?(server)?$";

            // The pattern accepts "6.7", "6.7.1", "6.7u3" and a trailing "server", e.g.
            // "6.7u3server". An update number takes the place of the revision, so "6.7u3" becomes
            // 6007003, the same as "6.7.3".
            var match = System.Text.RegularExpressions.Regex.Match(apiVersion, regex);
            // Both groups can succeed on empty text, as in ".". Empty digits then reach uint.Parse
            // below, which throws FormatException, and that is handled the same way as a failed
            // match.
            if (!match.Groups["majorVersion"].Success || !match.Groups["minorVersion"].Success)
            {
               throw new FormatException();
            }

            // These warnings are by design, "revision" and "update" cannot occur at the same time.
            // If they do, we compute the sum of both just for the sake of computing  and not introduce a breaking change.
            uint actual =
               uint.Parse(match.Groups["majorVersion"].Captures[0].Value) * 1000000 +
               uint.Parse(match.Groups["minorVersion"].Captures[0].Value) * 1000 +
               uint.Parse(match.Groups["update"].Captures.Count > 0 ? match.Groups["update"].Captures[0].Value : "0") +
               uint.Parse(match.Groups["revision"].Captures.Count > 0 ? match.Groups["revision"].Captures[0].Value : "0");

            // With exactVersion the whole packed number must match. "6.7" equals a request for 6.7
            // but not one for 6.7.1, while it still counts as supporting 6.0 or 5.5 when
            // exactVersion is false.
            return exactVersion ? (actual == desired) : actual >= desired;
         }
         catch (FormatException)
         {
            // An unparsable version string counts as supported, so version checks pass rather than
            // block callers.
            return true;
         }
      }

      public void TryValidateApiVersionSupported(int majorVersion, int minorVersion)
      {
         // Check API version
         if (!_client.ConnectivityService.IsApiVersionSupported(majorVersion, minorVersion))
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_ConnectivityServiceImpl_TryValidateApiVersionSupported_OldVersion",
               ErrorCategory.InvalidOperation,
               null,
               null,
               typeof(VimException.VimException),
               ResourceHelper.ResourceService,
               _client.ConnectionId,
               majorVersion, minorVersion);
         }
      }

      public void TryValidateApiVersionSupported(int majorVersion, int minorVersion, string parameterName)
      {
         // Check API version
         if (!_client.ConnectivityService.IsApiVersionSupported(majorVersion, minorVersion))
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_ConnectivityServiceImpl_TryValidateApiVersionSupported_OldVersion_Parameterized",
               ErrorCategory.InvalidOperation,
               null,
               null,
               typeof(VimException.VimException),
               ResourceHelper.ResourceService,
               _client.ConnectionId,
               majorVersion, minorVersion, parameterName);
         }
      }

      public void TryValidateEsxConnection()
      {
         if (!IsEsxSession())
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_ConnectivityServiceImpl_TryValidateEsxConnection_ConnectedToVC",
               ErrorCategory.InvalidOperation,
               null,
               null,
               typeof(VimException.VimException),
               ResourceHelper.ResourceService,
               _client != null ? _client.ConnectionId : "");
         }
      }

      public void TryValidateVCConnection()
      {
         if (IsEsxSession())
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_ConnectivityServiceImpl_TryValidateVCConnection_ConnectedToESX",
               ErrorCategory.InvalidOperation,
               null,
               null,
               typeof(VimException.VimException),
               ResourceHelper.ResourceService,
               _client != null ? _client.ConnectionId : "");
         }
      }

      /// <summary>
      /// Has the same check as TryValidateVCConnection but reports a different message resource.
      /// </summary>
      public void TryValidateVCenterConnection()
      {
         if (IsEsxSession())
         {
            throw ExceptionHelper.CreateClientSideException(
               "Client20_ConnectivityServiceImpl_TryValidateEsxConnection_NotConnectedToVC",
               ErrorCategory.InvalidOperation,
               null,
               null,
               typeof(VimException.VimException),
               ResourceHelper.ResourceService,
               _client != null ? _client.ConnectionId : "");
         }
      }

      internal bool IsEsxSession()
      {
         // Uses _client.ConnectivityService, which may be a different object from this one, and
         // throws if the session is not connected.
         return _client.ConnectivityService.GetApiInfo().ApiType == ApiType.Standalone;
      }

      /// <summary>
      /// Gets the session secret.
      /// </summary>
      internal string GetSessionSecret()
      {
         return this._vimClient.SessionSecret;
      }

      /// <summary>
      /// Gets the ticket for the session.
      /// </summary>
      internal String GetSessionTicket()
      {
         string ticket = null;

         // Clone tickets need API 4.0 or later. On older servers null is returned.
         if (IsApiVersionSupported(4))
         {
            try
            {
               // Get the ticket using the vim api
               EvteTo.Vim.VimClient vimClient = ViNetClient;
               SessionManager sessionManager = new SessionManager(vimClient, vimClient.ServiceContent.SessionManager);
               ticket = sessionManager.AcquireCloneTicket();
            }
            catch (Exception e)
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_ConnectivityServiceImpl_GetSessionTicket_ViError", e);
            }
         }

         return ticket;
      }

      #endregion


      #region Internal members

      private string FormatConnectionErrorMessage(string reason)
      {
         var commonErrorMessage = string.Format(
            ResourceHelper.ResourceService.GetString(
               "Client20_ConnectivityServiceImpl_FormatConnectionErrorMessage_ConnectFailed"
            ),
            _client.Config.ServiceUrl,
            _client.Config.Username);

         // The reason is appended after ". ", and a null reason leaves only the common message.
         if (reason != null)
         {
            commonErrorMessage += ". " + reason;
         }

         return commonErrorMessage;
      }

      private void Reconnect(AuthenticationType authenticationType)
      {
         lock (_lockObject)
         {
            // A service URL plus either a user name or a session ID is required. SSPI passes an
            // empty, non-null user name, which is enough here.
            if ((_client.Config.ServiceUrl == null) ||
                ((_client.Config.Username == null) && (_client.Config.SoapSessionId == null)))
            {
               throw ExceptionHelper.CreateClientSideException(
                  "Client20_ConnectivityServiceImpl_Reconnect_BadConfiguration",
                  ErrorCategory.InvalidArgument,
                  null,
                  null,
                  typeof(VimException.ViError),
                  ResourceHelper.ResourceService,
                  _client.ConnectionId);
            }

            try
            {
               // The new connection replaces the field before login, so IsConnected reports false
               // until the login inside sets its state to Connected.
               _connection = new VimClientConnection("ServiceInstance", _client);

               if (authenticationType == AuthenticationType.SSPI)
               {
                  string userName, domain;
                  _connection.ConnectSspi(_client.Config.ServiceUrl,
                                     _client.Config.CertificateValidationCallback,
                                     out userName, out domain);
                  // With SSPI the config holds an empty user name. The name actually authenticated
                  // is written back so later messages and LoggedInUser reflect it.
                  _client.Config.Username = userName;
               }
               else if (authenticationType == AuthenticationType.SoapSessionId)
               {
                  _connection.LoadSession(_client.Config.ServiceUrl,
                                          _client.Config.SoapSessionId,
                                          _client.Config.CertificateValidationCallback);
                  // With session-ID login no user name is supplied, so it is taken from the loaded
                  // session.
                  _client.Config.Username = _connection.CurrentSession.UserName;
               }
               else
               {
                  string username = _client.Config.Username;
                  _connection.Connect(_client.Config.ServiceUrl,
                                     ref username,
                                     _client.Config.Password,
                                     _client.Config.CertificateValidationCallback);
                  // Connect can rewrite the user name by ref, and the config receives whatever the
                  // server accepted.
                  _client.Config.Username = username;
               }
               // Records the method only after the connection succeeds. On failure the previous
               // value stays and _connection holds the new but unconnected object.
               _client.Config.AuthenticationType = authenticationType;
            }
            catch (VimProtocolException vpe)
            {
               string errorMessage = string.Format("{0}\nAdditional Information: {1}",
                                      Resources.Strings.Client20_ConnectivityServiceImpl_Reconnect_ProtocolError, vpe.Message);
               throw new VimException.ViServerConnectionException("Client20_ConnectivityServiceImpl_Reconnect_ProtocolError",
                                           ErrorCategory.OpenError, errorMessage, null, vpe);
            }
            catch (VimEndpointNotFoundException nfe)
            {
               string errorMessage = string.Format("{0}\nAdditional Information: {1}",
                                                       Resources.Strings.Client20_ConnectivityServiceImpl_Reconnect_NameResolutionFailure, nfe.Message);
                  throw new VimException.ViServerConnectionException("Client20_ConnectivityServiceImpl_Reconnect_NameResolutionFailure",
                           ErrorCategory.ObjectNotFound, errorMessage, null, nfe);
            }
            catch (VimSecurityNegotiationException vsne)
            {
               string errorMessage = string.Format("{0}\nAdditional Information: {1}",
                                                       Resources.Strings.Client20_ConnectivityServiceImpl_Reconnect_CertificateError, vsne.Message);
               throw new ViSecurityNegotiationException("Client20_ConnectivityServiceImpl_Reconnect_CertificateError",
                                                                errorMessage, null, vsne);
            }
            catch (WebException we)
            {
               string errorId;
               // A socket failure underneath takes priority over the WebException status and is
               // always reported as a bad network connection.
               if (we.InnerException is System.Net.Sockets.SocketException)
               {
                  errorId = "Client20_ConnectivityServiceImpl_Reconnect_BadNetworkConnection";
               }
               else
               {
                  switch (we.Status)
                  {
                     case WebExceptionStatus.NameResolutionFailure:
                        errorId = "Client20_ConnectivityServiceImpl_Reconnect_NameResolutionFailure";
                        break;

                     case WebExceptionStatus.ProtocolError:
                        // Treat 503 as if the server is down because this is what the
                        // server displays normally when reverse proxy is used.
                        if (we.Message == "The request failed with HTTP status 503: Service Unavailable.")
                        {
                           errorId = "Client20_ConnectivityServiceImpl_Reconnect_ServiceUnavailable";
                        }
                        else
                        {
                           errorId = "Client20_ConnectivityServiceImpl_Reconnect_ProtocolError";
                        }
                        break;

                     case WebExceptionStatus.TrustFailure:
                        errorId = "Client20_ConnectivityServiceImpl_Reconnect_CertificateError";
                        break;

                     default:
                        // Statuses not listed here are passed to the error service instead of
                        // becoming a client-side connection error.
                        throw _client.ErrorService.ConvertRawServerException(
                           "Client20_ConnectivityServiceImpl_Reconnect_WebException", we);
                  }
               }

               throw ExceptionHelper.CreateClientSideException(
                  errorId,
                  ErrorCategory.ObjectNotFound,
                  null,
                  we,
                  typeof(VimException.ViServerConnectionException),
                  ResourceHelper.ResourceService,
                  _client.ConnectionId);
            }
            catch (SoapException se)
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_ConnectivityServiceImpl_Reconnect_SoapException", se);
            }
            catch (VimException.ViServerConnectionException)
            {
               // Do not allow any registered handlers to convert connection error types.
               // Ex. If PowerCLI's error handling system is adding hints for expired PowerCLICommandScope,
               // this can dutilize the recorded connection exceptions causing the errors to be reported as a whole to the user instead of being reported when parameter set is chosen. 
               throw;
            }
            catch (Exception e)
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_ConnectivityServiceImpl_Reconnect_Exception", e);
            }
         }
      }

      #endregion

      public bool IsDirectConnectionToHost(EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.VMHostInterop host)
      {
         // Compares the host name as given at login with no normalization, so an IP address
         // against a host name, or a difference in case, does not match.
         return IsEsxSession() && host.Name == ServerAddress;
      }

      /// <summary>
      /// Get the URI for the security token service (STS) associated with the server to which we are connected.
      /// </summary>
      /// <returns>the URI of the STS, or null if the stored setting is not a valid absolute URI.</returns>
      Uri GetSecurityTokenServiceUri()
      {
         // The SSO URL is stored in the "VirtualCenter" inventory item in vCenter.
         // Rather than breaking it down by components and reconstructing it, we're
         // just retrieving the raw string from the server and converting it to the Uri.
         return Uri.TryCreate(GetSetting<string>(STS_URI_SETTING_ID) ?? string.Empty,
                              UriKind.Absolute,
                              out Uri uri) ? uri : null;
      }

      public Uri GetLookupServiceUri()
      {
         // The SSO/PSC URI is stored with key STS_URI_SETTING_ID. We will use the same host but LS service endpoint details.
         var pscHost = GetSecurityTokenServiceUri().Host;

         var builder = new UriBuilder(
               Uri.UriSchemeHttps,
               pscHost,
               DEFAULT_LOOKUP_SERVICE_PORT,
               LOOKUP_SERVICE_ENDPOINT_PATH
            );
         return builder.Uri;
      }

      public T GetSetting<T>(string settingKey)
      {
         var optionManager = new OptionManager(_vimClient, _vimClient.ServiceContent.Setting);
         OptionValue[] options;
         try
         {
            options = optionManager.QueryOptions(settingKey);
         }
         catch (EvteTo.Vim.VimException ex)
         {
            // until QueryOption allows not having the setting.* privileges,
            // we need to translate the exception message.
            if (ex.MethodFault is NoPermission)
            {
               throw _client.ErrorService.ConvertRawServerException("ViCore_ConnectivityServiceImpl_GetSetting_NoPermission", ErrorCategory.SecurityError, ex);
            }
            throw;
         }
         // A key that matches as a prefix can return several options. Anything other than exactly
         // one is treated as not found.
         if (options == null || options.Length != 1)
         {
            throw new VimException.VimException("ViCore_ConnectivityServiceImpl_GetSetting_NoSettingReturned", ErrorCategory.ObjectNotFound,
               string.Format(Strings.ViCore_ConnectivityServiceImpl_GetSetting_NoSettingReturned, settingKey));
         }

         // A direct cast, so T must match the stored value's runtime type or InvalidCastException
         // is thrown.
         return (T)options[0].Value;
      }
   }
}
