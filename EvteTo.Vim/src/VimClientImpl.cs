/*
 * Holds one connection to a vim server. Connect builds a VimService proxy, reads the service
 * content, and only then stores the proxy, URL and content together. Login, LoadSession and Logout
 * go through that stored proxy and the session manager reference in the content, so Connect must
 * come first; before it they throw NullReferenceException. The session is a cookie in the proxy's
 * CookieContainer: SessionSecret reads it and LoadSession writes it. Timeout and user agent are
 * kept in fields, so they reach a live proxy and also the proxy of a later Connect.
 */
using System;
using System.Net;

namespace EvteTo.Vim
{
   /// <summary>
   /// The vim client over <see cref="VimService"/>. The session lives in the cookie container of the service.
   /// </summary>
   public class VimClientImpl : VimClient
   {
      #region Fields

      /// <summary>The cookie in which the server keeps the session.</summary>
      public const string SessionCookieName = "evteto_soap_session";

      /// <summary>
      /// Type and value are both "ServiceInstance". This root reference is the only object Connect
      /// can name before any service content exists.
      /// </summary>
      private static readonly ManagedObjectReference ServiceInstance = new ManagedObjectReference("ServiceInstance", "ServiceInstance");

      private VimService _service;

      private ServiceContent _serviceContent;

      private string _serviceUrl;

      /// <summary>
      /// 100000 milliseconds is 100 seconds. Connect copies this value into each new proxy.
      /// </summary>
      private int _serviceTimeout = 100000;

      private string _userAgent;

      #endregion

      #region Properties

      public ServiceContent ServiceContent
      {
         get
         {
            return _serviceContent;
         }
      }

      public string ServiceUrl
      {
         get
         {
            return _serviceUrl;
         }
      }

      public int ServiceTimeout
      {
         get
         {
            return _serviceTimeout;
         }
         set
         {
            _serviceTimeout = value;
            // Before Connect only the field changes. Connect applies the stored value when it
            // builds the proxy.
            if (_service != null)
            {
               _service.Timeout = value;
            }
         }
      }

      public string SessionSecret
      {
         get
         {
            if (_service == null)
            {
               return null;
            }
            // GetCookies returns only cookies whose domain and path match the URL. LoadSession
            // adds its cookie with the URL's host and path "/", so that cookie is found here.
            Cookie cookie = _service.CookieContainer.GetCookies(new Uri(_serviceUrl))[SessionCookieName];
            return cookie == null ? null : cookie.Value;
         }
      }

      public string UserAgent
      {
         get
         {
            return _userAgent;
         }
         set
         {
            _userAgent = value;
            if (_service != null)
            {
               _service.UserAgent = value;
            }
         }
      }

      public VimService VimService
      {
         get
         {
            return _service;
         }
      }

      #endregion

      #region Connection

      public ServiceContent Connect(string serviceUrl)
      {
         var service = new VimService();
         service.Url = serviceUrl;
         service.Timeout = _serviceTimeout;
         service.CookieContainer = new CookieContainer();
         if (_userAgent != null)
         {
            service.UserAgent = _userAgent;
         }

         ServiceContent serviceContent;
         try
         {
            serviceContent = service.RetrieveServiceContent(ServiceInstance);
         }
         catch (WebException ex)
         {
            if (ex.Status == WebExceptionStatus.NameResolutionFailure)
            {
               throw new VimEndpointNotFoundException(ex.Message, ex);
            }
            if (ex.Status == WebExceptionStatus.TrustFailure || ex.Status == WebExceptionStatus.SecureChannelFailure)
            {
               throw new VimSecurityNegotiationException(ex.Message, ex);
            }
            // Other failures, such as a timeout or a refused connection, reach the caller as the
            // original WebException.
            throw;
         }
         catch (InvalidOperationException ex)
         {
            // The answer was no vim SOAP message (not XML, not an envelope, or unreadable).
            throw new VimProtocolException(ex.Message, ex);
         }

         // These assignments come after the call, so a failed Connect leaves the previous proxy,
         // URL and content in place.
         _service = service;
         _serviceUrl = serviceUrl;
         _serviceContent = serviceContent;
         return serviceContent;
      }

      public UserSession Login(string userName, string password)
      {
         return _service.Login(_serviceContent.SessionManager, userName, password, null);
      }

      public UserSession LoadSession(string sessionSecret)
      {
         // The secret ends up wrapped in exactly one pair of quotes. For example, abc and "abc"
         // both become "abc" with quotes. A null secret throws here.
         string value = "\"" + sessionSecret.Trim('"') + "\"";
         _service.CookieContainer.Add(new Cookie(SessionCookieName, value, "/", new Uri(_serviceUrl).Host));

         var sessionManager = new SessionManager(this, _serviceContent.SessionManager);
         // Only currentSession is asked for. If the server does not accept the cookie, the
         // property comes back empty, CurrentSession stays null, and the NotAuthenticated fault
         // below is thrown.
         sessionManager.UpdateViewData("currentSession");
         if (sessionManager.CurrentSession == null)
         {
            throw new VimException("The session is not authenticated.", new NotAuthenticated(), null);
         }
         return sessionManager.CurrentSession;
      }

      public void Logout()
      {
         _service.Logout(_serviceContent.SessionManager);
      }

      public void Disconnect()
      {
         if (_service != null)
         {
            // _serviceUrl and the timeout and user agent fields survive. SessionSecret returns
            // null from now on because _service is null.
            _service.Dispose();
         }
         _service = null;
         _serviceContent = null;
      }

      #endregion
   }
}
