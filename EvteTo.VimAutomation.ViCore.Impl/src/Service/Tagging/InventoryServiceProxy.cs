namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging
{
   using System;
   using System.Linq;
   using System.Reflection;
   using System.Text;
   using System.Web.Services.Protocols;
   using System.Xml;
   using System.Net;
   using System.IO;
   using Vim = EvteTo.Vim;
   using EvteTo.Binding.Ls2;
   using EvteTo.Binding.Ls2.Contract;
   using InternalVimApi_50;
   using InventoryService_55;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging.Exceptions;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Util10;
   using ResourceHelper = EvteTo.VimAutomation.ViCore.Impl.ResourceHelper;
   using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
   using ManagedObjectReference = InventoryService_55.ManagedObjectReference;
   using NotAuthenticated = EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging.Exceptions.NotAuthenticated;
 
   /// <summary>
   /// Implements basic Inventory Service operations
   /// </summary>
   internal class InventoryServiceProxy
   {
      #region Constants
 
      /// <summary>
      /// Inventory Service root object type
      /// </summary>
      private const string IS_MOREF_TYPE = "InventoryService";
 
      /// <summary>
      /// Inventory Service root object value
      /// </summary>
      private const string IS_MOREF_VALUE = "service";
 
      /// <summary>
      /// Inventory Service session manager object type
      /// </summary>
      private const string IS_SESSION_MANAGER_MOREF_TYPE = "InventoryServiceSessionManager";
 
      /// <summary>
      /// Inventory Service session manager object value
      /// </summary>
      private const string IS_SESSION_MANAGER_MOREF_VALUE = "sessionManager";
 
      /// <summary>
      /// Inventory Service tag manager object type
      /// </summary>
      private const string IS_TAG_MANAGER_MOREF_TYPE = "InventoryServiceTagManager";
 
      /// <summary>
      /// Inventory Service tag manager object value
      /// </summary>
      private const string IS_TAG_MANAGER_MOREF_VALUE = "tagManager";
 
      /// <summary>
      /// Inventory Service root, session manager and tag manager MoRefs
      /// </summary>
      private readonly ManagedObjectReference _rootMoRef;
      private readonly ManagedObjectReference _sessionManagerMoRef;
      private readonly ManagedObjectReference _tagManagerMoRef;
 
      /// <summary>
      /// Advanced Setting key that contains the Vim API service endpoint.
      /// </summary>
      private const string ADVANCED_SETTING_VIM_API_URL = "VirtualCenter.VimApiUrl";
 
      #endregion
 
      #region Fields
 
      /// <summary>
      /// Connection.
      /// </summary>
      private readonly VimClient _client;
 
      /// <summary>
      /// Inventory Service SOAP client.
      /// </summary>
      private DataserviceService _inventoryServiceClient;
 
      /// <summary>
      /// Cached Inventory Service information.
      /// </summary>
      private InventoryServiceInfo _inventoryServiceInfo;
 
      /// <summary>
      /// Whether a session with the Inventory Service is established.
      /// </summary>
      private bool _isConnected;
 
      #endregion
 
      #region Instance initialization
 
      /// <summary>
      /// Creates an instance of InventoryServiceProxy
      /// </summary>
      /// <param name="client"> Connection. </param>
      private InventoryServiceProxy(VimClient client)
      {
         _client = client;
         _rootMoRef = new ManagedObjectReference { type = IS_MOREF_TYPE, Value = IS_MOREF_VALUE };
         _sessionManagerMoRef = new ManagedObjectReference { type = IS_SESSION_MANAGER_MOREF_TYPE, Value = IS_SESSION_MANAGER_MOREF_VALUE };
         _tagManagerMoRef = new ManagedObjectReference { type = IS_TAG_MANAGER_MOREF_TYPE, Value = IS_TAG_MANAGER_MOREF_VALUE };
         _inventoryServiceClient = new DataserviceService();
      }
 
      /// <summary>
      /// Creates an instance of InventoryServiceProxy
      /// </summary>
      /// <param name="client"> Connection. </param>
      /// <param name="startConnected"> Creates an instance of Inventory Service Proxy and immediately starts a session with the Inventory Service. </param>
      public static InventoryServiceProxy CreateInstance(VimClient client, bool startConnected)
      {
         InventoryServiceProxy proxy = new InventoryServiceProxy(client);
         
         if (startConnected)
         {
            proxy.Connect();
         }
 
         return proxy;
      }
 
      #endregion
 
      #region Public interface
 
      /// <summary>
      /// Inventory Service information.
      /// </summary>
      public InventoryServiceInfo InventoryServiceInfo
      {
         get
         {
            // The service information is resolved lazily once and then cached for the life of the
            // proxy. Later endpoint adjustments change this cached object in place.
            if (_inventoryServiceInfo == null)
            {
               _inventoryServiceInfo = GetInventoryServiceInfo();
            }
 
            return _inventoryServiceInfo;
         }
      }
 
      /// <summary>
      /// Sets up the session of the Inventory Service.
      /// </summary>
      private void Connect(bool useSso = false)
      {
         if (!_isConnected)
         {
            // Tagging support is checked before any login attempt, so an unsupported server fails
            // before the service directory is queried.
            SharedParameterHelper.TryValidateServerSupportsTagging(_client);
 
            ConnectToIS(useSso);
 
            // The connected flag is set and the close handler subscribed only after a successful
            // login. A failed Connect leaves the proxy disconnected, and the next call tries
            // again.
            _isConnected = true;
            // This subscription is removed in Disconnect. Without that, the static connection
            // service would keep this proxy alive and call it after the session ended.
            CoreServiceFactory.CoreService.ConnectionService.ConnectionClosed += OnVimServiceConnectionClosed;
         }
      }
      #endregion
 
      #region Private methods
 
      /// <summary>
      /// Connect with additional connection options.
      /// </summary>
      /// <param name="useSso">Connect with SSO. Set to false by default</param>
      private void ConnectToIS(bool useSso = false)
      {
         if (useSso)
         {
            // Only ticket login is implemented, and every caller here uses the default false.
            throw new NotSupportedException();
         }
         else
         {
            try
            {
               TryLoginWithVcTicket();
            }
            catch (Exception e)
            {
               // Every login failure, including a failed endpoint adjustment, is reported as one
               // connection error that names the service URI.
               throw CreateConnectInventoryServiceExceptionWrapper(e);
            }
         }
      }
 
      /// <summary>
      /// Attempts to login with VC ticket. In case of connection exception checks and adjusts initial IS endpoint.
      /// </summary>
      private void TryLoginWithVcTicket()
      {
         InitInventoryServiceClient();
         try
         {
            LoginWithVcTicket();
         }
         catch (Exception ex)
         {
            // Only name-resolution failures and 502 Bad Gateway responses trigger the endpoint
            // fallback. Every other login error is rethrown as is.
            if (!IsHostNameResolutionWebException(ex))
               throw;
 
            /*
             * The initial IS endpoint points to an un-reachable host due IS most probably being
             * configured with host name instead of an IP address. Server shouldn't be configured that
             * way anyway. Check "VirtualCenter.VimApiUrl" Advanced Setting for salvation.
             */
 
            Uri adjustedEndpointUri = GetAdjustedServiceEndpointUri(InventoryServiceInfo.serviceUri);
            // If no adjustment is possible, the original name-resolution error is rethrown
            // unchanged. Retrying with the same endpoint would only fail again.
            if (adjustedEndpointUri == InventoryServiceInfo.serviceUri)
               throw;
 
            // The corrected URI is written into the cached info object, so every later login,
            // logout and XQuery request uses the adjusted host.
            InventoryServiceInfo.serviceUri = adjustedEndpointUri;
            // The SOAP client URL is built from serviceUri, so it has to be rebuilt after the
            // adjustment before logging in again.
            InitInventoryServiceClient();
            // A failure in this second attempt is not caught here. It goes to ConnectToIS, which
            // wraps it as a connection error.
            LoginWithVcTicket();
            // Don't treat IS endpoint adjustment as error.
         }
      }
 
      /// <summary>
      /// Attempts to login with AcquireSessionTicket method.
      /// </summary>
      private void LoginWithVcTicket()
      {
         Vim.VimClient vimNetClient = _client.ConnectivityService.ViNetClient;
         
         InternalvimService internalVimSvc;
         InternalServiceInstanceContent internalServiceInstanceContent;
         _client.ConnectivityService.GetInternalVimService50(out internalVimSvc,
            out internalServiceInstanceContent);
         
         Vim.SessionManager sessionManager = new Vim.SessionManager(vimNetClient, vimNetClient.ServiceContent.SessionManager);
 
         InternalVimApi_50.ManagedObjectReference sessionManagerMo = new InternalVimApi_50.ManagedObjectReference
                                                      {
                                                         type = sessionManager.MoRef.Type,
                                                         Value = sessionManager.MoRef.Value
                                                      };
 
         // The ticket is issued for this service's key. That lets the inventory service accept the
         // existing vCenter session without asking for credentials again.
         string ticket = internalVimSvc.AcquireSessionTicket(sessionManagerMo, InventoryServiceInfo.serviceKey);
 
         HttpWebRequest loginRequest = InventoryServiceEndpointHelper.CreateLoginByTicketWebRequest(InventoryServiceInfo.serviceUri.ToString(), ticket);
         using (HttpWebResponse loginResponse = (HttpWebResponse)loginRequest.GetResponse())
         {
            string cookieHeader = loginResponse.Headers["Set-Cookie"];
            // The session cookie is stored only when the login response sets one. Otherwise the
            // client keeps the null container left by InitInventoryServiceClient, and later requests
            // go out unauthenticated.
            if (!String.IsNullOrEmpty(cookieHeader))
            {
               CookieContainer cookieContainer = new CookieContainer();
               // The cookies are scoped to the response URI, which may differ from the request URI
               // after a redirect.
               cookieContainer.SetCookies(loginResponse.ResponseUri, cookieHeader);
               _inventoryServiceClient.CookieContainer = cookieContainer;
            }
         }
      }
 
      /// <summary>
      /// Called when Vim Server (via connection service) raises ConnectionClose event. Cleans ups session if
      /// created for the VimClient.
      /// </summary>
      /// <param name="connection">connection related to the CloseConnectionEventArgs.</param>
      private void OnVimServiceConnectionClosed(EvteTo.VimAutomation.Sdk.Types.V1.VIConnection connection)
      {
         // Check to see if the event is related to the VimClient.
         // Note: Cannot rely on ConnectionId only since they are IConnection while connectionId is a VimClient.
         if (connection.Id == _client.ConnectionId)
         {
            try
            {
               Disconnect();
            }
            catch (Exception ex)
            {
               // Errors during disconnect are reported as warnings rather than thrown, because an
               // exception from an event handler would break the raiser's close sequence.
               VimException logicError = ExceptionHelper.CreateClientSideException("ViCore_TaggingServiceImpl_OnVimServiceConnectionClosed_DisconnectError",
                                                                                   ErrorCategory.InvalidOperation,
                                                                                   null,
                                                                                   ex,
                                                                                   typeof(VimException),
                                                                                   ResourceHelper.ResourceService,
                                                                                   _client.ConnectionId);
               logicError.Severity = VimExceptionSeverity.Warning;
               CoreServiceFactory.CoreService.ErrorService.ProcessError(logicError);
            }
         }
      }
 
      /// <summary>
      /// Ends the session of the Inventory Service.
      /// </summary>
      private void Disconnect()
      {
         if (_isConnected)
         {
            try
            {
               HttpWebRequest logoutRequest = InventoryServiceEndpointHelper.CreateLogoutWebRequest(InventoryServiceInfo.serviceUri.ToString(), _inventoryServiceClient.CookieContainer);
 
               HttpWebResponse logoutResponse = (HttpWebResponse)logoutRequest.GetResponse();
 
            }
            catch (WebException e)
            {
               // A 401 on logout means the session has already expired, so it counts as a
               // successful logout.
               if (!IsHttpUnauthoriziedException(e))
                  throw;
            }
            finally
            {
               CleanupISClientState();
               _isConnected = false;
               CoreServiceFactory.CoreService.ConnectionService.ConnectionClosed -= OnVimServiceConnectionClosed;
            }
         }
      }
 
      /// <summary>
      /// Initializes Inventory Service proxy
      /// </summary>
      private void InitInventoryServiceClient()
      {
         if (_inventoryServiceClient == null)
         {
            _inventoryServiceClient = new DataserviceService();
         }
 
         _inventoryServiceClient.Url = InventoryServiceEndpointHelper.AppendApiEndpointPath(InventoryServiceInfo.serviceUri.ToString());
         // Any old session cookie is dropped whenever the endpoint is set, so a cookie for the
         // previous host or session is never sent.
         CleanupISClientState();
      }
 
      /// <summary>
      /// Clean-up connection related info.
      /// </summary>
      private void CleanupISClientState()
      {
         _inventoryServiceClient.CookieContainer = null;
      }
 
      /// <summary>
      /// Replaces the host name in serviceUri with the server's host name when it differs from it and matches the host provided by VimApiUrl.
      /// </summary>
      /// <param name="serviceUri">Initial service end-point URI</param>
      /// <returns>Adjusted service endpoint URI based on path provided by VimApiUrl.</returns>
      private Uri GetAdjustedServiceEndpointUri(Uri serviceUri)
      {
         Uri endpointUri = serviceUri;
 
         string serverHost = new UriBuilder(_client.Config.Server).Host;
         if (serverHost != serviceUri.Host)
         {
            Uri vimApiUri = null;
            try
            {
               vimApiUri = GetVimApiUri();
            }
            catch
            {
               // Ignore any exception from here since the VimApiUrl is not a mandatory advanced setting.
               // The VimApiUrl may be unavailable - not populated or populated with non-canonical value.
               // If GetVimApiUri() fails, vimApiUri will remain null.
            }
            // A null VimApiUrl, which covers a missing setting, an unparsable value or a
            // non-vCenter connection, leaves the endpoint unchanged.
            if (vimApiUri != null && vimApiUri.Host == serviceUri.Host)
               endpointUri = new UriBuilder(serviceUri) { Host = serverHost }.Uri;
         }
 
         return endpointUri;
      }
 
      /// <summary>
      /// Gets VimApiUrl Uri.
      /// </summary>
      /// <returns>VimApiUrl Uri.</returns>
      private Uri GetVimApiUri()
      {
         Uri vimApiUri = null;
 
         if (_client.ConnectivityService.GetApiInfo().ApiType == ApiType.VirtualCenter)
         {
            VIServerInterop viServerInterop = ViCoreServiceFactory.ViCoreService.ClientManager.GetServerByConnectionId(_client.ConnectionId);
 
            AdvancedSettingInterop[] advSetting = _client.SystemManagementService.GetAdvancedSetting(viServerInterop, new string[] { ADVANCED_SETTING_VIM_API_URL });
 
            // The VimApiUrl key may not be available in which case advSetting is empty or contain null (if user atempts explicitly removing value)
            if (!CommonUtil.IsEmpty(advSetting) && advSetting[0].Value != null)
               vimApiUri = new Uri(advSetting[0].Value.ToString());
         }
 
         return vimApiUri;
      }
 
      /// <summary>
      /// Is host name resolution (server not found) error.
      /// </summary>
      /// <param name="ex">Source exception.</param>
      /// <returns>True if resolution error.</returns>
      private static bool IsHostNameResolutionWebException(Exception ex)
      {
         bool isHostNameResolutionWebException = false;
         if (ex is WebException)
         {
            WebException webException = (WebException)ex;
 
            if (webException.Status == WebExceptionStatus.NameResolutionFailure)
            {
               isHostNameResolutionWebException = true;
            }
            // Check for in-response defined exception.
            else if (webException.Status == WebExceptionStatus.ProtocolError &&
                     ((HttpWebResponse)webException.Response).StatusCode == HttpStatusCode.BadGateway)
            {
               isHostNameResolutionWebException = true;
            }
         }
 
         return isHostNameResolutionWebException;
      }
 
      private InventoryServiceInfo GetInventoryServiceInfo()
      {
         // The service directory is always queried first, even on 6.0 and later, because it
         // supplies the serviceKey. If it has no entry, an exception is thrown before the lookup
         // service is tried.
         InventoryServiceInfo isInfo = GetInventoryServiceInfoFromServiceDirectory();
         // On API 6.0 and later, the lookup service endpoint replaces the service-directory URI,
         // and the instance id becomes the fixed value "GLOBAL". The serviceKey from the service
         // directory is kept for ticket acquisition.
         if (_client.ConnectivityService.IsApiVersionSupported(6 ,0))
         {
            Uri isEndpointUri = GetInventoryServiceUriLromLookupService();
            isInfo.serviceUri = isEndpointUri;
            isInfo.instanceId = "GLOBAL";
         }
 
         return isInfo;
      }
 
      /// <summary>
      /// Get Inventory service Uri from the lookup service.
      /// </summary>
      /// <returns><see cref="Uri" /> of the inventory service.</returns>
      private Uri GetInventoryServiceUriLromLookupService()
      {
         var lsUri = _client.ConnectivityService.GetLookupServiceUri();
         if (lsUri == null)
         {
            throw new VimException(
               "ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoLookupServiceUri",
               ErrorCategory.ObjectNotFound,
               Resources.Strings.ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoLookupServiceUri,
               VimExceptionSeverity.Error, null, null, null, null);
         }
 
         // The second argument is passed to the lookup service client as a size limit. Its value
         // is 10 MiB (10 × 1024 × 1024).
         var lsClient = LookupServiceClient.Create(lsUri, 10485760);
 
         // The vCenter Server registration is looked up by the server's instance UUID.
         var vcServiceRegistration = lsClient.FindVcServiceByUuid(_client.ConnectivityService.InstanceUuid);
         if (vcServiceRegistration == null)
         {
            throw new VimException("ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoVcRegistration",
               ErrorCategory.ObjectNotFound,
               string.Format(Resources.Strings.ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoVcRegistration, _client.ConnectivityService.GetSetting<string>("VirtualCenter.FQDN")),
               VimExceptionSeverity.Error, null, null, null, null);
         }
 
         var vcSvcInfo = lsClient.FindInventoryServiceForVCenter(vcServiceRegistration);
         if (vcSvcInfo == null || vcSvcInfo.serviceEndpoints == null)
         {
            throw new VimException("ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoIsRegistration",
               ErrorCategory.ObjectNotFound,
               string.Format(Resources.Strings.ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoIsRegistration, vcServiceRegistration.nodeId),
               VimExceptionSeverity.Error, null, null, null, null);
         }
 
         // SingleOrDefault throws if the registration lists more than one inventory endpoint. A
         // relative or unparsable URL is reported the same way as a missing endpoint.
         var isSvcEndpoint = vcSvcInfo.serviceEndpoints.SingleOrDefault(endpoint => endpoint.endpointType.type.Equals("com.evteto.cis.inventory", StringComparison.OrdinalIgnoreCase));
         Uri isUri;
         if (isSvcEndpoint == null || isSvcEndpoint.url == null || !Uri.TryCreate(isSvcEndpoint.url, UriKind.Absolute, out isUri))
         {
            throw new VimException(
               "ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoIsUrl",
               ErrorCategory.ObjectNotFound,
               Resources.Strings.ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoIsUrl,
               VimExceptionSeverity.Error, null, null, null, null);
         }
 
         return isUri;
      }
 
      private InventoryServiceInfo GetInventoryServiceInfoFromServiceDirectory()
      {
         InternalvimService vimService;
         InternalServiceInstanceContent internalServiceInstanceContent;
         _client.ConnectivityService.GetInternalVimService50(out vimService,
            out internalServiceInstanceContent);
         InternalVimApi_50.ServiceEndpoint[] serviceEndpoints = vimService.QueryServiceEndpointList(internalServiceInstanceContent.serviceDirectory);
         // The endpoint is matched by the exact instance name, built from this server's instance
         // UUID. This separates it from other inventory services that may be listed in a linked
         // setup.
         InternalVimApi_50.ServiceEndpoint isEndPoint = Array.Find(serviceEndpoints, e => e.instanceName.Equals(string.Format("VSPHERE-INVENTORY-SERVICE/{0}", _client.ConnectivityService.InstanceUuid)));
 
         if (isEndPoint == null)
         {
            throw ExceptionHelper.CreateClientSideException("ViCore_TaggingServiceImpl_Inventory_Service_Endpoint_Not_Found",
                                                            ErrorCategory.ObjectNotFound,
                                                            null,
                                                            null,
                                                            typeof(VimException),
                                                            ResourceHelper.ResourceService,
                                                            _client.ConnectionId,
                                                            _client.ServerUri);
         }
         return new InventoryServiceInfo
         {
            instanceId = isEndPoint.instanceUuid,
            serviceKey = isEndPoint.key,
            serviceUri = new Uri(isEndPoint.url)
         };
      }
 
      #endregion Private methods
 
      #region Inventory Service API wrappers
 
      /// <summary>
      /// Executes ExecuteXQuery. We cannot reuse CreateTagCategory or CreateTagCategory
      /// helpers here since there is no webmethod corresponding to XQuery.
      /// </summary>
      /// <param name="xQuery">XQuery to execute with ("results count"=-1 and "full-structure" options will be automatically enabled)</param>
      public string ExecuteXQuery(string xQuery)
      {
         // The call is sent to this object's private method through reflection. This gives XQuery
         // the same auto-connect and retry-on-NotAuthenticated handling as the SOAP methods.
         return (string)InvokeServerMethod(this, "ExecuteXQueryInternal", new object[] { xQuery });
      }
 
      /// <summary>
      /// Creates tag category.
      /// </summary>
      /// <param name="categoryInfo">Tag info</param>
      /// <returns>Tag Mo Ref</returns>
      public ManagedObjectReference CreateTagCategory(InventoryServiceCategoryInfo categoryInfo)
      {
         return (ManagedObjectReference)InvokeServerMethod(_inventoryServiceClient, "CreateInventoryServiceCategory", new object[] { _tagManagerMoRef, categoryInfo });
      }
 
      /// <summary>
      /// Sets tag category info.
      /// </summary>
      /// <param name="categoryMoRef">Tag MoRef</param>
      /// <param name="categoryInfo">Tag info</param>
      public void SetTagCategory(ManagedObjectReference categoryMoRef, InventoryServiceCategoryInfo categoryInfo)
      {
         InvokeServerMethod(_inventoryServiceClient, "UpdateInventoryServiceCategoryDescription", new object[] { categoryMoRef, categoryInfo });
      }
 
      /// <summary>
      /// Deletes tag category.
      /// </summary>
      /// <param name="categoryMoRef">Tag MoRef</param>
      public void DeleteTagCategory(ManagedObjectReference categoryMoRef)
      {
         InvokeServerMethod(_inventoryServiceClient, "DeleteInventoryServiceCategory", new object[] { categoryMoRef });
      }
 
      /// <summary>
      /// Creates tag.
      /// </summary>
      /// <param name="categoryMoRef">Tag category MoRef</param>
      /// <param name="tagInfo">Tag Info</param>
      public ManagedObjectReference CreateTag(ManagedObjectReference categoryMoRef, InventoryServiceTagInfo tagInfo)
      {
         return (ManagedObjectReference)InvokeServerMethod(_inventoryServiceClient, "CreateInventoryServiceTag", new object[] { categoryMoRef, tagInfo });
      }
 
      /// <summary>
      /// Sets tag info.
      /// </summary>
      /// <param name="tagMoRef">Tag MoRef</param>
      /// <param name="tagInfo">Tag Info</param>
      public void SetTag(ManagedObjectReference tagMoRef, InventoryServiceTagInfo tagInfo)
      {
         InvokeServerMethod(_inventoryServiceClient, "UpdateInventoryServiceTagInfo", new object[] { tagMoRef, tagInfo });
      }
 
      /// <summary>
      /// Deletes tag.
      /// </summary>
      /// <param name="tagMoRef">Tag MoRef</param>
      public void DeleteTag(ManagedObjectReference tagMoRef)
      {
         InvokeServerMethod(_inventoryServiceClient, "DeleteInventoryServiceTag", new object[] { tagMoRef });
      }
 
      /// <summary>
      /// Attaches tag.
      /// </summary>
      /// <param name="entityQsId">Entity inventory service identifier</param>
      /// <param name="tagMoRef">Tag MoRef</param>
      public void AttachTag(string entityQsId, ManagedObjectReference tagMoRef)
      {
         // The tag is wrapped in a one-element array because the server method accepts many tags
         // per object.
         InvokeServerMethod(_inventoryServiceClient, "AttachInventoryServiceTagsToObject", new object[] { _tagManagerMoRef, entityQsId, new[] { tagMoRef } });
      }
 
      /// <summary>
      /// Detaches tag.
      /// </summary>
      /// <param name="entityQsId">Entity inventory service identifier</param>
      /// <param name="tagMoRef">Tag MoRef</param>
      public void DetachTag(string entityQsId, ManagedObjectReference tagMoRef)
      {
         InvokeServerMethod(_inventoryServiceClient, "DetachInventoryServiceTagsFromObject", new object[] { _tagManagerMoRef, entityQsId, new[] { tagMoRef } });
      }
 
      #endregion
 
      /// <summary>
      /// IS XQuery REST implementation
      /// </summary>
      /// <param name="xQuery">XQuery to execute (results count=-1 and full-structure options will be added automatically)</param>
      /// <returns>XQuery execution result</returns>
      private string ExecuteXQueryInternal(string xQuery)
      {
         string response = null;
 
         // The session cookie container is read when the request is built. After an automatic
         // reconnect, the retried call builds a new request with the new cookies.
         HttpWebRequest xQueryRequest = InventoryServiceEndpointHelper.CreateXQueryHttpWebRequest(InventoryServiceInfo.serviceUri.ToString(), _inventoryServiceClient.CookieContainer);
         using (Stream requestStream = xQueryRequest.GetRequestStream())
         {
            byte[] inputXjlQuery = Encoding.UTF8.GetBytes(xQuery);
            requestStream.Write(inputXjlQuery, 0, inputXjlQuery.Length);
         }
 
         using (Stream responseStream = ((HttpWebResponse)xQueryRequest.GetResponse()).GetResponseStream())
         {
            // A missing response stream yields a null result rather than an empty string.
            if (responseStream != null)
            {
               using (StreamReader readerResponseStream = new StreamReader(responseStream))
               {
                  response = readerResponseStream.ReadToEnd();
               }
            }
         }
 
         return response;
      }
 
      /// <summary>
      /// Helper method that invokes proxy method with error handling.
      /// </summary>
      /// <param name="proxy">Proxy (associated with proxyMethod) to invoke proxyMethod over</param>
      /// <param name="proxyMethodName">Proxy method to invoke</param>
      /// <param name="arguments">Proxy method arguments</param>
      private object InvokeServerMethod(object proxy, string proxyMethodName, params object[] arguments)
      {
         if (!_isConnected)
         {
            // The session is opened on demand, so a proxy created with startConnected false
            // connects on its first API call.
            Connect();
         }
 
         return InvokeServerMethodInternal(proxy, proxyMethodName, true, arguments);
      }
 
      /// <summary>
      /// Helper method that actually invokes proxy method.
      /// </summary>
      /// <param name="proxy">Proxy (associated with proxyMethod) to invoke proxyMethod over</param>
      /// <param name="proxyMethodName">Proxy method to invoke</param>
      /// <param name="arguments">Proxy method arguments</param>
      /// <param name="autoReconnect">Auto reconnect if TaggingErrorCode.NOT_AUTHENTICATED is returned</param>
      private object InvokeServerMethodInternal(object proxy, string proxyMethodName, bool autoReconnect, params object[] arguments)
      {
         object returnValue = null;
 
         Type[] argumentsTypes = (CommonUtil.IsEmpty(arguments)) ? null : Array.ConvertAll(arguments, argumentType => argumentType.GetType());
         // Overloads are matched on the runtime types of the arguments. A null argument makes
         // GetType() throw, and an argument of a derived type finds no match, so proxyMethod is
         // null and Invoke throws a NullReferenceException that the TargetInvocationException
         // handler does not catch.
         MethodInfo proxyMethod = proxy.GetType().GetMethod(proxyMethodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, argumentsTypes, null);
         try
         {
            returnValue = proxyMethod.Invoke(proxy, arguments);
         }
         catch (TargetInvocationException e)
         {
            // TryConvertServerError always returns a non-null ViError because it falls back to a
            // generic wrapper. That makes the GetType() call here safe from a null reference.
            ViError wrappedException = TryConvertServerError(e.InnerException);
            // Only one retry is allowed. The recursive call passes autoReconnect false, so a
            // second NotAuthenticated fault is thrown instead of looping.
            if (wrappedException.GetType() == typeof(NotAuthenticated) && autoReconnect)
            {
               // A new login replaces the cookie container. The retried call then sends the new
               // session cookie, because generated SOAP proxies read CookieContainer on each
               // request.
               ConnectToIS();
               returnValue = InvokeServerMethodInternal(proxy, proxyMethodName, false, arguments);
            }
            else
            {
               throw wrappedException;
            }
         }
 
         return returnValue;
      }
 
      /// <summary>
      /// Converts known server exceptions to their client side equivalent.
      /// </summary>
      /// <param name="ex">Exception to convert</param>
      /// <returns>The converted object</returns>
      private ViError TryConvertServerError(Exception ex)
      {
         ViError wrappedException = null;
         {
            /*
             * An HTTP unauthorized response is treated as a known server exception since the
             * exception type may be lost in case of SOAP requests.
             */
            if (ex is WebException && IsHttpUnauthoriziedException((WebException)ex))
            {
               wrappedException = new NotAuthenticated("ViCore_TaggingServiceImpl_InventoryServiceProxy_NotAuthenticated",
               "This request requires HTTP authentication",
               ex,
               _client.ConnectionId);
            }
            else if (ex is SoapException)
            {
               SoapException faultEx = (SoapException)ex;
               Type faultType = GetMethodFaultType(faultEx, typeof(DataserviceService));
               wrappedException = CreateExceptionFromFaultType(faultType, faultEx);
            }
            // Fault types with no mapping, and exceptions that are neither WebException nor
            // SoapException, become a generic server error carrying the original message.
            if (wrappedException == null)
            {
               wrappedException = (ViError)ExceptionHelper.CreateServerWrapperException("ViCore_InventoryServiceProxy_TryConvertServerError_UnexpectedError",
                                                                                        ErrorCategory.InvalidOperation,
                                                                                        null,
                                                                                        ex,
                                                                                        typeof(ViError),
                                                                                        ResourceHelper.ResourceService,
                                                                                        _client.ConnectionId,
                                                                                        ex.Message);
            }
         }
         return wrappedException;
      }
 
 
      /// <summary>
      /// Gets the method fault type
      /// </summary>
      /// <param name="ex">Inventory service exception</param>
      /// <param name="inventoryServiceType">Inventory service proxy type</param>
      private static Type GetMethodFaultType(SoapException ex, Type inventoryServiceType)
      {
         Type faultType = null;
         // The fault type is derived only when the SOAP detail holds exactly one element.
         // Otherwise null is returned, and the caller falls back to a generic error.
         if (ex.Detail != null && ex.Detail.ChildNodes.Count == 1)
         {
            XmlNode faultNode = ex.Detail.FirstChild;
            string faultTypeName = faultNode.LocalName;
            if (faultNode.LocalName.EndsWith("Fault"))
            {
               // For example, "InventoryServiceAlreadyExistsFault" is shortened to
               // "InventoryServiceAlreadyExists" before the type is looked up in the proxy
               // assembly.
               faultTypeName = faultTypeName.Substring(0, faultTypeName.Length - "Fault".Length);
            }
            try
            {
               string faultTypeFqn = inventoryServiceType.Namespace + "." + faultTypeName;
               faultType = inventoryServiceType.Assembly.GetType(faultTypeFqn, false);
               // A generic RuntimeFault element may name a more specific type in xsi:type. The
               // namespace prefix is removed, so "ns:InvalidArgument" looks up "InvalidArgument".
               if (faultType == typeof(InventoryService_55.RuntimeFault))
               {
                  XmlNode typeAttr = faultNode.Attributes["xsi:type"];
                  if (typeAttr != null)
                  {
                     string[] typeName = typeAttr.Value.Split(':');
                     faultTypeFqn = inventoryServiceType.Namespace + "." + typeName[typeName.Length - 1];
                     faultType = inventoryServiceType.Assembly.GetType(faultTypeFqn, false);
                  }
               }
            }
            catch
            {
            }
         }
         return faultType;
      }
 
      /// <summary>
      /// Creates client side exception from the returned fault
      /// </summary>
      /// <param name="faultType">Fault type</param>
      /// <param name="innerException">Original exception</param>
      /// <returns>The corresponding client-side ViError, or null</returns>
      private ViError CreateExceptionFromFaultType(Type faultType, SoapException innerException)
      {
         ViError wrappedException = null;
         string serverResponse = innerException.Detail != null ? innerException.Detail.InnerXml : null;
         if (faultType == typeof(InventoryServiceNotAuthenticatedFault))
         {
            wrappedException = new NotAuthenticated("ViCore_TaggingServiceImpl_InventoryServiceProxy_NotAuthenticated",
                                                    serverResponse,
                                                    innerException,
                                                    _client.ConnectionId);
         }
         else if (faultType == typeof(InventoryService_55.SecurityError))
         {
            wrappedException = (ViError)ExceptionHelper.CreateServerWrapperException("ViCore_TaggingServiceImpl_InventoryServiceProxy_SecurityError",
                                                    ErrorCategory.SecurityError,
                                                    null,
                                                    innerException,
                                                    typeof(EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.SecurityError),
                                                    EvteTo.VimAutomation.ViCore.Impl.ResourceHelper.ResourceService,
                                                    _client.ConnectionId);
         }
         else if (faultType == typeof(InventoryServiceAlreadyExistsFault))
         {
            wrappedException = new AlreadyExistsException("ViCore_TaggingServiceImpl_InventoryServiceProxy_AlreadyExists",
                                                          serverResponse,
                                                          innerException,
                                                          _client.ConnectionId);
         }
         else if (faultType == typeof(InventoryServiceInvalidConfigurationFault))
         {
            wrappedException = new InvalidConfigurationException("ViCore_TaggingServiceImpl_InventoryServiceProxy_InvalidConfiguration",
                                                                 serverResponse,
                                                                 innerException,
                                                                 _client.ConnectionId);
         }
         else if (faultType == typeof(InventoryService_55.ManagedObjectNotFound))
         {
            wrappedException = new ManagedObjectNotFoundException("ViCore_TaggingServiceImpl_InventoryServiceProxy_ManagedObjectNotFound",
                                                                  serverResponse,
                                                                  innerException,
                                                                  _client.ConnectionId);
         }
         else if (faultType == typeof(InventoryServiceURINotFoundFault))
         {
            wrappedException = new UriNotFoundException("ViCore_TaggingServiceImpl_InventoryServiceProxy_UriNotFound",
                                                        serverResponse,
                                                        innerException,
                                                        _client.ConnectionId);
         }
         else if (faultType == typeof(InventoryServiceInvalidTagAssociationFault))
         {
            wrappedException = new InvalidTagAssociationException("ViCore_TaggingServiceImpl_InventoryServiceProxy_InvalidTagAssociation",
                                                                  serverResponse,
                                                                  innerException,
                                                                  _client.ConnectionId);
         }
         else if (faultType == typeof(InventoryService_55.InvalidArgument))
         {
            wrappedException = EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.NewInvalidArgument("ViCore_TaggingServiceImpl_InventoryServiceProxy_InvalidArgument",
               null,
               innerException);
         }
 
         return wrappedException;
      }
 
      /// <summary>
      /// Gets http unauthorized exception.
      /// </summary>
      /// <param name="ex">Originating exception</param>
      /// <returns>True if it's an unauthorized exception</returns>
      private static bool IsHttpUnauthoriziedException(WebException ex)
      {
         return ex.Status == WebExceptionStatus.ProtocolError &&
                ex.Response is HttpWebResponse &&
                ((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.Unauthorized;
      }
 
      /// <summary>
      /// Creates an exception wrapper used in all of the InventoryServiceProxy.ConnectIS variations
      /// </summary>
      /// <param name="ex">The original exception</param>
      /// <returns>The cover exception</returns>
      private ViError CreateConnectInventoryServiceExceptionWrapper(Exception ex)
      {
         return (ViError)ExceptionHelper.CreateServerWrapperException("ViCore_InventoryServiceProxy_CreateConnectInventoryServiceExceptionWrapper",
                                                                      ErrorCategory.InvalidOperation,
                                                                      null,
                                                                      ex,
                                                                      typeof(ViError),
                                                                      ResourceHelper.ResourceService,
                                                                      _client.ConnectionId,
                                                                      InventoryServiceInfo.serviceUri.ToString(), ex.Message);
      }
   }
}
