/*
 * Builds inventory-service URLs and configured HttpWebRequest objects. The Append methods add a
 * fixed path to a base URL, and GetBaseServiceUrl removes the API path again. Each public Create
 * method composes its URL and hands it to one private factory that applies the shared request
 * settings. Callers supply the CookieContainer for logout and query requests, while the login
 * request is built without one.
 */
using System.Net;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging
{
   internal class InventoryServiceEndpointHelper
   {
      #region Static fields

      const int DEFAULT_PORT = 10443;

      const string DEFAULT_WEB_PROTOCOL = "https";

      const string API_ENDPOINT_PATH = @"/vmomi/sdk";

      const string LOGIN_ENDPOINT_PATH = @"/login";

      const string QUERY_ENDPOINT_PATH = @"/secure/query";

      /// <summary>
      /// In milliseconds, as HttpWebRequest.Timeout expects, so 100 seconds.
      /// </summary>
      const int WEB_REQUEST_TIMEOUT = 100000;

      const string LOGIN_WITH_VC_TICKET_URL_FORMAT =
         @"{0}?action=loginByTicket&ticket={1}";

      const string LOGOUT_URL_FORMAT = @"{0}?action=logout";

      #endregion

      #region Static public methods

      public static string AppendApiEndpointPath(string serviceBaseUrl)
      {
         var urlBuilder = new System.UriBuilder(serviceBaseUrl);
         urlBuilder.Path = urlBuilder.Path + API_ENDPOINT_PATH;

         return urlBuilder.Uri.ToString();
      }

      public static string AppendLoginEndpointPath(string serviceBaseUrl)
      {
         var urlBuilder = new System.UriBuilder(serviceBaseUrl);
         urlBuilder.Path = urlBuilder.Path + LOGIN_ENDPOINT_PATH;

         return urlBuilder.Uri.ToString();
      }

      public static string AppendXQueryEndpointPath(string serviceBaseUrl)
      {
         var urlBuilder = new System.UriBuilder(serviceBaseUrl);
         urlBuilder.Path = urlBuilder.Path + QUERY_ENDPOINT_PATH;

         return urlBuilder.Uri.ToString();
      }

      public static string GetBaseServiceUrl(string apiEndpointUrl)
      {
         var urlBuilder = new System.UriBuilder(apiEndpointUrl);
         // Replace removes every occurrence anywhere in the path, so "/is/vmomi/sdk" becomes
         // "/is".
         urlBuilder.Path = urlBuilder.Path
            .Replace(API_ENDPOINT_PATH, string.Empty);

         return urlBuilder.Uri.ToString();
      }

      public static HttpWebRequest CreateLoginByTicketWebRequest(
         string inventoryServiceUrl,
         string vcTicket)
      {
         string loginEndpointUrl = AppendLoginEndpointPath(inventoryServiceUrl);
         // The ticket is inserted as-is, giving ".../login?action=loginByTicket&ticket=T", and
         // this code does not escape it.
         return CreateHttpWebRequest(string.Format(
            LOGIN_WITH_VC_TICKET_URL_FORMAT,
            loginEndpointUrl,
            vcTicket),
            "GET",
            null);
      }

      public static HttpWebRequest CreateLogoutWebRequest(
         string inventoryServiceUrl,
         CookieContainer cookieContainer)
      {
         // Logout goes to the same login endpoint and differs only in its action query value.
         string loginEndpointUrl = AppendLoginEndpointPath(inventoryServiceUrl);
         return CreateHttpWebRequest(string.Format(
            LOGOUT_URL_FORMAT,
            loginEndpointUrl),
            "GET",
            cookieContainer);
      }

      public static HttpWebRequest CreateXQueryHttpWebRequest(
         string inventoryServiceUrl,
         CookieContainer cookieContainer)
      {
         // POST to the query path; the caller writes the request body.
         return CreateHttpWebRequest(
            AppendXQueryEndpointPath(inventoryServiceUrl),
            "POST",
            cookieContainer);
      }

      #endregion

      #region Static private methods

      static HttpWebRequest CreateHttpWebRequest(
         string url,
         string httpMethod,
         CookieContainer cookieContainer)
      {
         // The cast holds for http and https URLs; any other scheme makes it throw
         // InvalidCastException.
         var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
         httpWebRequest.Method = httpMethod;
         httpWebRequest.UserAgent = "PowerCLI";
         httpWebRequest.ProtocolVersion = HttpVersion.Version11;
         httpWebRequest.KeepAlive = true;
         httpWebRequest.Timeout = WEB_REQUEST_TIMEOUT;

         // With null, the request has no container, so it neither sends nor stores cookies.
         if (cookieContainer != null) {
            httpWebRequest.CookieContainer = cookieContainer;
         }

         return httpWebRequest;
      }

      #endregion
   }
}
