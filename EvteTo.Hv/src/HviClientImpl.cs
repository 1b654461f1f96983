using System;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace EvteTo.Hv
{
    /// <summary>
    /// The view server client over a WCF SOAP 1.1 binding. The session travels as a cookie, the
    /// timeouts are the binding's and the channel's, and the server certificate is checked by the
    /// client itself.
    /// </summary>
    public class HviClientImpl : HviClient
    {
        #region Fields

        /// <summary>The cookie that carries the session secret.</summary>
        private const string SessionCookieName = "JSESSIONID";

        private readonly ChannelFactory<ViewApi.ViewApiPortType> _channelFactory;
        private readonly ViewApi.ViewApiPortType _viewApiService;
        private readonly CookieContainer _cookieContainer;
        private readonly Services _services;
        private int _serviceTimeout;

        #endregion

        /// <summary>
        /// Creates the client of the server's endpoint protocol://server:port/path.
        /// </summary>
        /// <param name="server">Host name or address of the server, optionally with a port ("host:8443").</param>
        /// <param name="sessionSecret">An existing session to reuse, or null to log in later.</param>
        /// <param name="protocol">"https" or "http".</param>
        /// <param name="path">Path of the SOAP endpoint, e.g. "/view-vlsi/sdk".</param>
        /// <param name="timeoutMs">Milliseconds a call may take.</param>
        /// <param name="port">The port, or -1 for the one in the server name or else the protocol's default.</param>
        public HviClientImpl(string server, string sessionSecret, string protocol, string path, int timeoutMs, int port)
        {
            var uriBuilder = new UriBuilder(protocol + "://" + server);
            if (port >= 0)
            {
                uriBuilder.Port = port;
            }
            uriBuilder.Path = path;
            ServiceUri = uriBuilder.Uri;

            var binding = new BasicHttpBinding(ServiceUri.Scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
            binding.AllowCookies = true;
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.OpenTimeout = binding.CloseTimeout = binding.SendTimeout = binding.ReceiveTimeout = TimeSpan.FromMilliseconds(timeoutMs);

            _channelFactory = new ChannelFactory<ViewApi.ViewApiPortType>(binding, new EndpointAddress(ServiceUri));
            _channelFactory.Endpoint.EndpointBehaviors.Add(new CertificateCheckBehavior());
            _viewApiService = _channelFactory.CreateChannel();
            _cookieContainer = _channelFactory.GetProperty<IHttpCookieContainerManager>().CookieContainer;
            if (sessionSecret != null)
            {
                _cookieContainer.Add(new Uri(ServiceUri, "/"), new Cookie(SessionCookieName, sessionSecret, "/"));
            }
            _serviceTimeout = timeoutMs;
            _services = new Services(this);
        }

        #region HviClient

        public Uri ServiceUri { get; private set; }

        public int ServiceTimeout
        {
            get { return _serviceTimeout; }
            set
            {
                _serviceTimeout = value;
                ((IContextChannel)_viewApiService).OperationTimeout = TimeSpan.FromMilliseconds(value);
            }
        }

        public string SessionSecret
        {
            get
            {
                Cookie cookie = _cookieContainer.GetCookies(ServiceUri)[SessionCookieName];
                return cookie == null ? null : cookie.Value;
            }
        }

        public Services Services
        {
            get { return _services; }
        }

        public ViewApi.ViewApiPortType ViewApiService
        {
            get { return _viewApiService; }
        }

        #endregion

        #region Certificate check

        /// <summary>
        /// .NET no longer applies ServicePointManager.ServerCertificateValidationCallback to HttpClient
        /// (and so to WCF); the client applies it to its own HTTP handler. Without a callback only a
        /// certificate without errors is accepted.
        /// </summary>
        private static bool ValidateServerCertificate(HttpRequestMessage request, X509Certificate2 certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            RemoteCertificateValidationCallback callback = ServicePointManager.ServerCertificateValidationCallback;
            if (callback != null)
            {
                return callback(request, certificate, chain, sslPolicyErrors);
            }
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>Hands the binding the HTTP handler set-up that installs the certificate check.</summary>
        private class CertificateCheckBehavior : IEndpointBehavior
        {
            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
            {
                bindingParameters.Add(new Func<HttpClientHandler, HttpMessageHandler>(handler =>
                {
                    handler.ServerCertificateCustomValidationCallback = ValidateServerCertificate;
                    return handler;
                }));
            }

            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
            {
            }

            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
            {
            }

            public void Validate(ServiceEndpoint endpoint)
            {
            }
        }

        #endregion
    }
}
