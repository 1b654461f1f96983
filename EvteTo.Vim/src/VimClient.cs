namespace EvteTo.Vim
{
   /// <summary>
   /// A client of one vim server: the SOAP service, the service content and the session (kept as the
   /// session cookie).
   /// </summary>
   public interface VimClient
   {
      /// <summary>The service content, read by Connect; null before.</summary>
      ServiceContent ServiceContent { get; }

      /// <summary>The SOAP endpoint, e.g. "https://server/sdk".</summary>
      string ServiceUrl { get; }

      /// <summary>Milliseconds a call may take.</summary>
      int ServiceTimeout { get; set; }

      /// <summary>The value of the session cookie, or null when there is no session.</summary>
      string SessionSecret { get; }

      string UserAgent { get; set; }

      /// <summary>The SOAP proxy, for calls no view offers; null before Connect.</summary>
      VimService VimService { get; }

      /// <summary>Sets up the service for the endpoint and reads the service content.</summary>
      ServiceContent Connect(string serviceUrl);

      /// <summary>Logs in; a wrong user name or password throws a VimException with an InvalidLogin fault.</summary>
      UserSession Login(string userName, string password);

      /// <summary>Takes over the session with the given secret and returns it; an expired secret throws a
      /// VimException with a NotAuthenticated fault.</summary>
      UserSession LoadSession(string sessionSecret);

      /// <summary>Ends the session on the server.</summary>
      void Logout();

      /// <summary>Drops the service and the session locally; the server is not called.</summary>
      void Disconnect();
   }
}
