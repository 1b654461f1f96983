namespace EvteTo.VimAutomation.Srm.Views
{
   using System;
   using System.Net;

   using EvteTo.VimAutomation.Srm.Views.Binding;

   /// <summary>
   /// A client of one SRM server: the SOAP binding at the server's API address and the session, kept as the
   /// session cookie in <see cref="CookieContainer"/>.
   /// </summary>
   public class SrmClient
   {
      #region Fields

      /// <summary>The cookie in which the server keeps the session.</summary>
      public const string SessionCookieName = "evteto_soap_session";

      private static readonly ManagedObjectReference ServiceInstanceRef =
         new ManagedObjectReference { type = "SrmServiceInstance", Value = "SrmServiceInstance" };

      private readonly SrmBinding _binding;

      private Uri _serviceUri;

      #endregion

      #region Constructor

      /// <summary>
      /// Creates a client for protocol://host:port/path; no call is made yet. Without a cookie container the
      /// client keeps its own, so the session of a login lasts for the later calls.
      /// </summary>
      /// <param name="host">The server's name or address.</param>
      /// <param name="port">The API port.</param>
      /// <param name="protocol">"https" or "http".</param>
      /// <param name="cookieContainer">The cookies to send, or null.</param>
      /// <param name="path">The API path, e.g. "/dr".</param>
      /// <param name="timeout">Milliseconds a call may take.</param>
      public SrmClient(string host, int port, string protocol, CookieContainer cookieContainer, string path, int timeout)
      {
         _binding = new SrmBinding { Timeout = timeout, CookieContainer = cookieContainer ?? new CookieContainer() };
         ServiceUri = new UriBuilder(protocol, host, port, path).Uri;
      }

      #endregion

      #region Properties

      /// <summary>The SOAP endpoint of the API, e.g. "https://srm:9007/dr".</summary>
      public Uri ServiceUri
      {
         get
         {
            return _serviceUri;
         }
         set
         {
            _serviceUri = value;
            _binding.Url = value.ToString();
         }
      }

      /// <summary>The port of <see cref="ServiceUri"/>.</summary>
      public int Port
      {
         get
         {
            return _serviceUri.Port;
         }
      }

      /// <summary>The cookies the calls send and keep; setting it replaces the session.</summary>
      public CookieContainer CookieContainer
      {
         get
         {
            return _binding.CookieContainer;
         }
         set
         {
            _binding.CookieContainer = value;
         }
      }

      /// <summary>The value of the session cookie, or null when there is no session.</summary>
      public string SessionSecret
      {
         get
         {
            Cookie cookie = _binding.CookieContainer.GetCookies(_serviceUri)[SessionCookieName];
            return cookie == null ? null : cookie.Value;
         }
      }

      /// <summary>The server's API version; null until <see cref="InitializeApiVersionForServerCalls"/> ran.</summary>
      public Version ApiVersion { get; private set; }

      /// <summary>The SOAP binding, for the views.</summary>
      internal SrmBinding Binding
      {
         get
         {
            return _binding;
         }
      }

      #endregion

      #region Methods

      /// <summary>
      /// Reads the server's service content and takes its API version for the later calls. A server that does not
      /// answer at <see cref="ServiceUri"/> makes it throw (WebException, or SoapException for a SOAP fault).
      /// </summary>
      public void InitializeApiVersionForServerCalls()
      {
         SrmServiceInstanceContent content = GetSrmServiceInstance().RetrieveContent();
         ApiVersion = new Version(content.about.apiVersion);
      }

      /// <summary>The view of the server's service instance, on which login and logout are called.</summary>
      public SrmServiceInstance GetSrmServiceInstance()
      {
         return new SrmServiceInstance(this, ServiceInstanceRef);
      }

      #endregion
   }
}
