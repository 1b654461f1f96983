// Stand-in for the Spring.Rest.Client part of Spring.Rest (Spring.NET REST client): RestTemplate.Exchange over
// HttpClient, with URI templates, relative URLs, message converters, request-factory interceptors and the
// HTTP error exceptions.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Spring.Http;
using Spring.Http.Client;
using Spring.Http.Client.Interceptor;
using Spring.Http.Converters;
using Spring.Http.Converters.Xml;
using NetHttpMethod = System.Net.Http.HttpMethod;
using SpringHttpMethod = Spring.Http.HttpMethod;
using SpringHttpResponseMessage = Spring.Http.HttpResponseMessage;

namespace Spring.Rest.Client
{
   /// <summary>The REST calls the views make.</summary>
   public interface IRestOperations
   {
      HttpResponseMessage<T> Exchange<T>(string url, SpringHttpMethod method, HttpEntity requestEntity, IDictionary<string, object> uriVariables) where T : class;

      Task<HttpResponseMessage<T>> ExchangeAsync<T>(string url, SpringHttpMethod method, HttpEntity requestEntity, CancellationToken cancellationToken, IDictionary<string, object> uriVariables) where T : class;
   }

   /// <summary>
   /// Sends requests relative to a base address. "{name}" placeholders are filled from the URI variables,
   /// escaped; bodies go through the first converter that can write them and replies through the first that
   /// can read the asked type; 4xx and 5xx replies throw HttpClientErrorException/HttpServerErrorException.
   /// </summary>
   public class RestTemplate : IRestOperations, IDisposable
   {
      private static readonly Regex UriVariable = new Regex(@"\{([^{}]+)\}");

      private readonly object _sync = new object();
      private HttpClient _httpClient;

      public RestTemplate(string baseAddress)
      {
         BaseAddress = new Uri(baseAddress);
         // Only the XmlSerializer converter is registered by default in this stub. Spring.Rest's
         // RestTemplate registers several by default, among them byte-array and string converters.
         MessageConverters = new List<IHttpMessageConverter> { new XmlSerializableHttpMessageConverter() };
         RequestInterceptors = new List<IClientHttpRequestInterceptor>();
         Timeout = TimeSpan.FromSeconds(100);
      }

      public Uri BaseAddress { get; }

      public IList<IHttpMessageConverter> MessageConverters { get; set; }

      public IList<IClientHttpRequestInterceptor> RequestInterceptors { get; set; }

      /// <summary>Request timeout; read when the first request is sent.</summary>
      public TimeSpan Timeout { get; set; }

      /// <summary>
      /// Checks the server certificate; the sender is the System.Net.Http.HttpRequestMessage. Read when the
      /// first request is sent; null keeps the platform's check.
      /// </summary>
      public RemoteCertificateValidationCallback ServerCertificateValidationCallback { get; set; }

      public HttpResponseMessage<T> Exchange<T>(string url, SpringHttpMethod method, HttpEntity requestEntity, IDictionary<string, object> uriVariables) where T : class
      {
         return ExchangeAsync<T>(url, method, requestEntity, CancellationToken.None, uriVariables).GetAwaiter().GetResult();
      }

      public async Task<HttpResponseMessage<T>> ExchangeAsync<T>(string url, SpringHttpMethod method, HttpEntity requestEntity, CancellationToken cancellationToken, IDictionary<string, object> uriVariables) where T : class
      {
         var uri = new Uri(BaseAddress, ExpandUri(url, uriVariables));
         var request = CreateRequest(uri, method);
         var accept = MessageConverters.FirstOrDefault(c => c.CanRead(typeof(T)));

         using (var message = new System.Net.Http.HttpRequestMessage(new NetHttpMethod(method.ToString()), uri)) {
            foreach (var header in request.Headers) {
               message.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }
            if (accept != null) {
               // The Accept header carries the media type of only the first converter that can
               // read T. Spring.Rest's RestTemplate lists the media types of every converter that
               // can read the type.
               message.Headers.TryAddWithoutValidation("Accept", accept.MediaType);
            }
            if (requestEntity != null && requestEntity.Body != null) {
               message.Content = CreateContent(requestEntity);
            }

            System.Net.Http.HttpResponseMessage sent;
            try {
               sent = await GetHttpClient().SendAsync(message, cancellationToken).ConfigureAwait(false);
            }
            catch (HttpRequestException e) {
               throw new ResourceAccessException($"{method} request for '{uri}' failed: {e.Message}", e);
            }
            using (var response = sent) {
               var headers = new HttpHeaders();
               foreach (var header in response.Headers.Concat(response.Content.Headers)) {
                  foreach (var value in header.Value) {
                     headers.Add(header.Key, value);
                  }
               }
               var body = await response.Content.ReadAsByteArrayAsync(cancellationToken).ConfigureAwait(false);
               var status = response.StatusCode;
               if ((int) status >= 400) {
                  var error = new HttpResponseMessage<byte[]>(body, headers, status, response.ReasonPhrase);
                  if ((int) status < 500) {
                     throw new HttpClientErrorException(uri, method, error);
                  }
                  throw new HttpServerErrorException(uri, method, error);
               }

               T result = null;
               if (typeof(T) != typeof(SpringHttpResponseMessage) && body.Length > 0) {
                  if (accept == null) {
                     throw new RestClientException($"No message converter can read a reply as '{typeof(T).FullName}'.");
                  }
                  using (var stream = new MemoryStream(body)) {
                     // The reply's Content-Type is not consulted here; the converter chosen by
                     // type alone reads the body. Spring.Rest picks the reading converter by
                     // matching the reply's media type as well.
                     result = accept.Read<T>(stream);
                  }
               }
               return new HttpResponseMessage<T>(result, headers, status, response.ReasonPhrase);
            }
         }
      }

      public void Dispose()
      {
         _httpClient?.Dispose();
      }

      /// <summary>Fills each "{name}" with its escaped value.</summary>
      private static string ExpandUri(string url, IDictionary<string, object> uriVariables)
      {
         return UriVariable.Replace(url, match => {
            var name = match.Groups[1].Value;
            if (uriVariables == null || !uriVariables.TryGetValue(name, out var value)) {
               throw new ArgumentException($"No value was given for the URI variable '{name}'.");
            }
            return Uri.EscapeDataString(value == null ? string.Empty : value.ToString());
         });
      }

      /// <summary>Runs the factory interceptors in order, the last one over the plain request.</summary>
      private IClientHttpRequest CreateRequest(Uri uri, SpringHttpMethod method)
      {
         var interceptors = RequestInterceptors.OfType<IClientHttpRequestFactoryInterceptor>().ToList();
         return new RequestCreation(uri, method, interceptors, 0).Create();
      }

      private HttpContent CreateContent(HttpEntity requestEntity)
      {
         var bodyType = requestEntity.Body.GetType();
         var converter = MessageConverters.FirstOrDefault(c => c.CanWrite(bodyType));
         if (converter == null) {
            throw new RestClientException($"No message converter can write a body of type '{bodyType.FullName}'.");
         }
         var stream = new MemoryStream();
         converter.Write(requestEntity.Body, stream);
         var content = new ByteArrayContent(stream.ToArray());
         content.Headers.TryAddWithoutValidation("Content-Type", converter.MediaType);
         foreach (var header in requestEntity.Headers) {
            content.Headers.TryAddWithoutValidation(header.Key, header.Value);
         }
         return content;
      }

      private HttpClient GetHttpClient()
      {
         lock (_sync) {
            if (_httpClient == null) {
               var handler = new HttpClientHandler();
               var callback = ServerCertificateValidationCallback;
               if (callback != null) {
                  handler.ServerCertificateCustomValidationCallback = (message, certificate, chain, errors) =>
                     callback(message, certificate, chain, errors);
               }
               _httpClient = new HttpClient(handler) { Timeout = Timeout };
            }
            return _httpClient;
         }
      }

      private class RequestCreation : IClientHttpRequestFactoryCreation
      {
         private readonly IList<IClientHttpRequestFactoryInterceptor> _interceptors;
         private readonly int _index;

         public RequestCreation(Uri uri, SpringHttpMethod method, IList<IClientHttpRequestFactoryInterceptor> interceptors, int index)
         {
            Uri = uri;
            HttpMethod = method;
            _interceptors = interceptors;
            _index = index;
         }

         public Uri Uri { get; }

         public SpringHttpMethod HttpMethod { get; }

         public IClientHttpRequest Create()
         {
            if (_index < _interceptors.Count) {
               return _interceptors[_index].Create(new RequestCreation(Uri, HttpMethod, _interceptors, _index + 1));
            }
            return new ClientHttpRequest(Uri, HttpMethod);
         }
      }
   }

   /// <summary>Base of the client's errors.</summary>
   public class RestClientException : Exception
   {
      public RestClientException(string message) : base(message)
      {
      }

      public RestClientException(string message, Exception innerException) : base(message, innerException)
      {
      }
   }

   /// <summary>The request could not be sent or its reply not received.</summary>
   public class ResourceAccessException : RestClientException
   {
      public ResourceAccessException(string message, Exception innerException) : base(message, innerException)
      {
      }
   }

   /// <summary>The server replied with an error status; the reply body is kept.</summary>
   public class HttpResponseException : RestClientException
   {
      public HttpResponseException(Uri requestUri, SpringHttpMethod requestMethod, HttpResponseMessage<byte[]> response)
         : base($"{requestMethod} request for '{requestUri}' resulted in {(int) response.StatusCode} - {response.StatusDescription}.")
      {
         RequestUri = requestUri;
         RequestMethod = requestMethod;
         Response = response;
      }

      public Uri RequestUri { get; }

      public SpringHttpMethod RequestMethod { get; }

      public HttpResponseMessage<byte[]> Response { get; }

      public HttpStatusCode StatusCode => Response.StatusCode;

      /// <summary>The reply body as UTF-8 text, or null without one.</summary>
      public string GetResponseBodyAsString()
      {
         return Response.Body == null ? null : Encoding.UTF8.GetString(Response.Body);
      }
   }

   /// <summary>A 4xx reply.</summary>
   public class HttpClientErrorException : HttpResponseException
   {
      public HttpClientErrorException(Uri requestUri, SpringHttpMethod requestMethod, HttpResponseMessage<byte[]> response)
         : base(requestUri, requestMethod, response)
      {
      }
   }

   /// <summary>A 5xx reply.</summary>
   public class HttpServerErrorException : HttpResponseException
   {
      public HttpServerErrorException(Uri requestUri, SpringHttpMethod requestMethod, HttpResponseMessage<byte[]> response)
         : base(requestUri, requestMethod, response)
      {
      }
   }
}
