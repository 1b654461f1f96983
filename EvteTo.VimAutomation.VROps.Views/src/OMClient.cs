using System.Collections.Generic;
using System.Net.Security;
using EvteTo.VimAutomation.VROps.Views.Resources;
using EvteTo.VimAutomation.VROps.Views.Util;
using EvteTo.VimAutomation.VROps.Views.Util.Authentication;
using Spring.Http.Converters;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   /// <summary>
   /// The REST client of one operations-manager server: a template over the service address (which ends in
   /// "/"), the session token sent with every request once connected, and the ServerApi over it.
   /// </summary>
   public class OMClient
   {
      /// <summary>The header that carries the session token.</summary>
      public const string AuthenticationHeader = "Authorization";

      /// <summary>The scheme put before the token in that header.</summary>
      public const string TokenScheme = "OpsToken";

      private readonly RestTemplate _restTemplate;

      /// <param name="serviceUri">The REST service address, e.g. https://server:443/suite-api/.</param>
      /// <param name="certificateValidationCallback">Checks the server certificate; null keeps the platform's check.</param>
      public OMClient(string serviceUri, RemoteCertificateValidationCallback certificateValidationCallback)
      {
         _restTemplate = new RestTemplate(serviceUri);
         _restTemplate.MessageConverters = new List<IHttpMessageConverter> { new PatchedXmlHttpMessageConverter() };
         _restTemplate.ServerCertificateValidationCallback = certificateValidationCallback;
         ServerApi = new ServerApi(_restTemplate);
      }

      public ServerApi ServerApi { get; }

      /// <summary>The token of the session, once connected.</summary>
      public string SessionToken { get; private set; }

      /// <summary>
      /// Acquires a session token with the credentials and sends it with every later request.
      /// </summary>
      public AuthToken Connect(string username, string password, string authSource)
      {
         AuthToken token;
         try
         {
            token = ServerApi.AcquireToken(new UsernamePassword { Username = username, Password = password, AuthSource = authSource });
         }
         catch (ResourceAccessException e)
         {
            throw new ViewException(string.Format(Strings.Views_OMClient_Connect_ConnectionFailed, _restTemplate.BaseAddress, e.Message), null, e);
         }

         Connect(token.Token);
         return token;
      }

      /// <summary>
      /// Sends an existing session token with every later request; no login call is made.
      /// </summary>
      public void Connect(string sessionToken)
      {
         SessionToken = sessionToken;
         _restTemplate.RequestInterceptors.Add(new AuthenticationRequestFactoryInterceptor(AuthenticationHeader, TokenScheme + " " + sessionToken));
      }

      /// <summary>Releases the session token.</summary>
      public void Disconnect()
      {
         ServerApi.ReleaseToken();
      }
   }
}
