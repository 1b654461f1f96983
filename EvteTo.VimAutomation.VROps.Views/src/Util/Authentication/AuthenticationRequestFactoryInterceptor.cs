/*
 * Adds one fixed header to each HTTP request that the Spring client's request factory creates. The
 * header name and session key are set once at construction and are the same for every request.
 */
using Spring.Http.Client.Interceptor;

namespace EvteTo.VimAutomation.VROps.Views.Util.Authentication
{
   public class AuthenticationRequestFactoryInterceptor :
      IClientHttpRequestFactoryInterceptor, IClientHttpRequestInterceptor
   {
      private readonly string _authenticationHeader;
      private readonly string _sessionKey;

      public AuthenticationRequestFactoryInterceptor(string authenticationHeader, string sessionKey)
      {
         _authenticationHeader = authenticationHeader;
         _sessionKey = sessionKey;
      }

      public Spring.Http.Client.IClientHttpRequest Create(IClientHttpRequestFactoryCreation creation)
      {
         var request = creation.Create();

         // Adding the header before returning means no request from this factory leaves without
         // it.
         request.Headers.Add(_authenticationHeader, _sessionKey);

         return request;
      }
   }
}
