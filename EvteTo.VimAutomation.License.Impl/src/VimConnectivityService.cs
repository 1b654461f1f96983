/*
 * Holds the server URL, session id and connection id, and builds the web service proxy only when
 * it is first needed. The first read of VimWebService or VimWebServiceContent runs
 * GetVimService50, which creates the proxy with a timeout and a session cookie and then fetches
 * the ServiceContent through the ServiceInstance reference. Both results are cached and reused. If
 * RetrieveServiceContent throws, the proxy is already stored but the content stays null, so a
 * later read of VimWebServiceContent runs the whole setup again.
 */
using System;
using System.Net;

// namespaces used for generated wsdl types
using ManagedObjectReference_50 = InternalVimApi_50.ManagedObjectReference;
using ServiceContent_50 = InternalVimApi_50.ServiceContent;
using InternalvimService_50 = InternalVimApi_50.InternalvimService;

namespace EvteTo.VimAutomation.License.Impl
{
    /// <summary>
    /// VimConnectivityService holds the WebService and WebServiceContent for a certain vi server connection.
    /// </summary>
    public class VimConnectivityService
    {
        private const string SESSION_COOKIE_NAME = "evteto_soap_session";
        /// <summary>
        /// Proxy timeout in milliseconds, so each call waits up to 30 seconds.
        /// </summary>
        private const int TIMEOUT = 30000;
        private const string SERVICE_INSTANCE_MOREF_TYPE = "ServiceInstance";
        private const string SERVICE_INSTANCE_MOREF_VALUE = "ServiceInstance";

        /// <summary>
        /// Only stores the values; no network request is made until one of the service properties
        /// is read.
        /// </summary>
        public VimConnectivityService(String serverUrl, String soapSessionId, string connectionId)
        {
            _serverUrl = serverUrl;
            _soapSessionId = soapSessionId;
            _connectionId = connectionId;
        }
        public InternalvimService_50 VimWebService
        {
            [System.Diagnostics.DebuggerStepThrough]
            get {
                if (_vimWebService == null) {
                    GetVimService50();
                }

                return _vimWebService;
            }
        }

        public ServiceContent_50 VimWebServiceContent
        {
            [System.Diagnostics.DebuggerStepThrough]
            get {
                if (_serviceContent == null) {
                    GetVimService50();
                }

                return _serviceContent;
            }
        }

        public string ConnectionId
        {
            [System.Diagnostics.DebuggerStepThrough]
            get {
                return _connectionId;
            }
        }
        #region private helpers
        private void GetVimService50() {
            _vimWebService = new InternalvimService_50();
            _vimWebService.Timeout = TIMEOUT;
            _vimWebService.Url = _serverUrl;
            _vimWebService.CookieContainer = new CookieContainer();

            //
            // Session Cookie
            //
            String evteto_soap_session = '"' + _soapSessionId.Trim(new char[] { '"' }) + '"';
            // Any quote characters at either end of the session id are trimmed, and the id is then
            // wrapped in exactly one pair, so both abc and "abc" become "abc". The cookie applies
            // to path "/" on the host of the server URL; a malformed URL makes the Uri constructor
            // throw here.
            _vimWebService.CookieContainer.Add(new Cookie(SESSION_COOKIE_NAME, evteto_soap_session, "/", (new Uri(_serverUrl)).Host));

            //
            // ServiceContent
            //
            ManagedObjectReference_50 serviceInstanceMoRef = new ManagedObjectReference_50();
            // The root service reference has the type and value "ServiceInstance", and it is the
            // only reference the connection builds for itself.
            serviceInstanceMoRef.type = SERVICE_INSTANCE_MOREF_TYPE;
            serviceInstanceMoRef.Value = SERVICE_INSTANCE_MOREF_VALUE;

            // This is the setup's only remote call. Its result supplies the licenseManager
            // reference that LicenseDataManagerImpl.GetInstance passes on to the server.
            _serviceContent = _vimWebService.RetrieveServiceContent(serviceInstanceMoRef);
        }
        #endregion
        #region private members
        private String _serverUrl;
        private String _soapSessionId;
        private string _connectionId;

        private ServiceContent_50 _serviceContent;
        private InternalvimService_50 _vimWebService;
        #endregion
    }
}
