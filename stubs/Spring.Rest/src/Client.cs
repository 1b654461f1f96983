// Stand-in for the Spring.Http.Client part of Spring.Rest (Spring.NET REST client): the request the factory
// interceptors see.
using System;

namespace Spring.Http.Client
{
   /// <summary>A request about to be sent; interceptors may add headers.</summary>
   public interface IClientHttpRequest
   {
      Uri Uri { get; }

      HttpMethod Method { get; }

      HttpHeaders Headers { get; }
   }

   internal class ClientHttpRequest : IClientHttpRequest
   {
      public ClientHttpRequest(Uri uri, HttpMethod method)
      {
         Uri = uri;
         Method = method;
         Headers = new HttpHeaders();
      }

      public Uri Uri { get; }

      public HttpMethod Method { get; }

      public HttpHeaders Headers { get; }
   }
}

namespace Spring.Http.Client.Interceptor
{
   /// <summary>Marker of every request interceptor.</summary>
   public interface IClientHttpRequestInterceptor
   {
   }

   /// <summary>Intercepts the creation of each request.</summary>
   public interface IClientHttpRequestFactoryInterceptor : IClientHttpRequestInterceptor
   {
      IClientHttpRequest Create(IClientHttpRequestFactoryCreation creation);
   }

   /// <summary>The creation in progress; Create() runs the next interceptor or makes the request.</summary>
   public interface IClientHttpRequestFactoryCreation
   {
      Uri Uri { get; }

      HttpMethod HttpMethod { get; }

      IClientHttpRequest Create();
   }
}
