// Stand-in for the Spring.Http part of Spring.Rest (Spring.NET REST client): the members the views call.
using System.Collections;
using System.Collections.Generic;
using System.Net;

namespace Spring.Http
{
   /// <summary>HTTP request method.</summary>
   public sealed class HttpMethod
   {
      public static readonly HttpMethod GET = new HttpMethod("GET");
      public static readonly HttpMethod POST = new HttpMethod("POST");
      public static readonly HttpMethod PUT = new HttpMethod("PUT");
      public static readonly HttpMethod DELETE = new HttpMethod("DELETE");

      private readonly string _method;

      private HttpMethod(string method)
      {
         _method = method;
      }

      public override string ToString()
      {
         return _method;
      }
   }

   /// <summary>Request or response headers; a name may carry several values.</summary>
   public class HttpHeaders : IEnumerable<KeyValuePair<string, IList<string>>>
   {
      private readonly Dictionary<string, IList<string>> _headers = new Dictionary<string, IList<string>>(System.StringComparer.OrdinalIgnoreCase);

      /// <summary>Appends a value to the header of that name.</summary>
      public void Add(string name, string value)
      {
         if (!_headers.TryGetValue(name, out var values)) {
            values = new List<string>();
            _headers.Add(name, values);
         }
         values.Add(value);
      }

      /// <summary>The values joined with commas, or null.</summary>
      public string this[string name]
      {
         get { return _headers.TryGetValue(name, out var values) ? string.Join(",", values) : null; }
         set { _headers[name] = new List<string> { value }; }
      }

      public IEnumerator<KeyValuePair<string, IList<string>>> GetEnumerator()
      {
         return _headers.GetEnumerator();
      }

      IEnumerator IEnumerable.GetEnumerator()
      {
         return GetEnumerator();
      }
   }

   /// <summary>A request body with its headers.</summary>
   public class HttpEntity
   {
      public HttpEntity(object body)
      {
         Body = body;
         Headers = new HttpHeaders();
      }

      public object Body { get; }

      public HttpHeaders Headers { get; }
   }

   /// <summary>A response without a body.</summary>
   public class HttpResponseMessage
   {
      public HttpResponseMessage(HttpHeaders headers, HttpStatusCode statusCode, string statusDescription)
      {
         Headers = headers;
         StatusCode = statusCode;
         StatusDescription = statusDescription;
      }

      public HttpHeaders Headers { get; }

      public HttpStatusCode StatusCode { get; }

      public string StatusDescription { get; }
   }

   /// <summary>A response with its body converted to T.</summary>
   public class HttpResponseMessage<T> : HttpResponseMessage where T : class
   {
      public HttpResponseMessage(T body, HttpHeaders headers, HttpStatusCode statusCode, string statusDescription)
         : base(headers, statusCode, statusDescription)
      {
         Body = body;
      }

      public T Body { get; }
   }
}
