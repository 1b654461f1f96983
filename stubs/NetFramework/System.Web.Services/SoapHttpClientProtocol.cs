// Stands in for System.Web.Services.Protocols.SoapHttpClientProtocol of the .NET Framework (missing on .NET 10):
// the base class of the generated SOAP proxies. It speaks SOAP 1.1 document/literal (wrapped and bare) over HTTP(S)
// through HttpClient, writes and reads the messages with XmlSerializer from the proxy method's attributes, turns a
// SOAP fault into a SoapException, keeps cookies in CookieContainer and asks the certificate callback installed in
// ServicePointManager.ServerCertificateValidationCallback about the server's certificate.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace System.Web.Services.Protocols
{
   /// <summary>
   /// Base class of a SOAP 1.1 proxy. A generated method calls <see cref="Invoke"/> with its own name and its
   /// arguments; the method's <see cref="SoapDocumentMethodAttribute"/> and Xml* attributes give the message shape.
   /// </summary>
   public class SoapHttpClientProtocol : Component
   {
      #region Fields

      private const string SoapEnvelopeNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
      private const string DefaultNamespace = "http://tempuri.org/";

      private static readonly Dictionary<(Type, string), SoapMethod> _methodCache = new Dictionary<(Type, string), SoapMethod>();
      private static readonly object _nullUserState = new object();

      private readonly Dictionary<object, CancellationTokenSource> _pendingCalls = new Dictionary<object, CancellationTokenSource>();
      private readonly object _clientLock = new object();
      private HttpClient _httpClient;
      private CookieContainer _clientCookies;
      private IWebProxy _clientProxy;

      #endregion

      #region Constructor and properties

      public SoapHttpClientProtocol()
      {
         Timeout = 100000;
         // The .NET Framework sends a default agent string naming its web services client
         // protocol; this stub sends a fixed string of its own.
         UserAgent = "EvteTo.NetFramework.Stubs SOAP client";
      }

      /// <summary>The address the requests are posted to.</summary>
      public string Url { get; set; }

      /// <summary>Milliseconds a call may take; -1 (Timeout.Infinite) waits without end.</summary>
      public int Timeout { get; set; }

      /// <summary>Keeps the cookies (the session) between calls; null sends and keeps none.</summary>
      public CookieContainer CookieContainer { get; set; }

      public string UserAgent { get; set; }

      /// <summary>The HTTP proxy; null uses the system's default proxy.</summary>
      public IWebProxy Proxy { get; set; }

      #endregion

      #region Calls

      /// <summary>Calls the operation of the proxy method <paramref name="methodName"/> and returns its return value
      /// followed by its out parameters.</summary>
      protected object[] Invoke(string methodName, object[] parameters)
      {
         return InvokeCore(methodName, parameters, CancellationToken.None);
      }

      protected IAsyncResult BeginInvoke(string methodName, object[] parameters, AsyncCallback callback, object asyncState)
      {
         var task = Task.Factory.StartNew(state => InvokeCore(methodName, parameters, CancellationToken.None),
            asyncState, CancellationToken.None, TaskCreationOptions.DenyChildAttach, TaskScheduler.Default);
         if (callback != null) {
            task.ContinueWith(t => callback(t), TaskScheduler.Default);
         }
         return task;
      }

      protected object[] EndInvoke(IAsyncResult asyncResult)
      {
         return ((Task<object[]>)asyncResult).GetAwaiter().GetResult();
      }

      protected void InvokeAsync(string methodName, object[] parameters, SendOrPostCallback callback)
      {
         InvokeAsync(methodName, parameters, callback, null);
      }

      /// <summary>Runs the call on the thread pool and posts an <see cref="InvokeCompletedEventArgs"/> to
      /// <paramref name="callback"/> in the caller's synchronization context.</summary>
      protected void InvokeAsync(string methodName, object[] parameters, SendOrPostCallback callback, object userState)
      {
         var operation = AsyncOperationManager.CreateOperation(userState);
         var key = userState ?? _nullUserState;
         var cancellation = new CancellationTokenSource();
         lock (_pendingCalls) {
            _pendingCalls[key] = cancellation;
         }
         Task.Run(() => {
            object[] results = null;
            Exception error = null;
            bool cancelled = false;
            try {
               results = InvokeCore(methodName, parameters, cancellation.Token);
            } catch (Exception) when (cancellation.IsCancellationRequested) {
               cancelled = true;
            } catch (Exception ex) {
               error = ex;
            }
            lock (_pendingCalls) {
               if (_pendingCalls.TryGetValue(key, out var pending) && pending == cancellation) {
                  _pendingCalls.Remove(key);
               }
            }
            cancellation.Dispose();
            operation.PostOperationCompleted(callback, new InvokeCompletedEventArgs(results, error, cancelled, userState));
         });
      }

      /// <summary>Cancels the pending <see cref="InvokeAsync(string, object[], SendOrPostCallback, object)"/> call
      /// started with <paramref name="userState"/>; it completes with Cancelled set.</summary>
      public void CancelAsync(object userState)
      {
         CancellationTokenSource pending;
         lock (_pendingCalls) {
            if (!_pendingCalls.TryGetValue(userState ?? _nullUserState, out pending)) {
               return;
            }
            _pendingCalls.Remove(userState ?? _nullUserState);
         }
         pending.Cancel();
      }

      private object[] InvokeCore(string methodName, object[] parameters, CancellationToken cancellationToken)
      {
         var method = GetSoapMethod(GetType(), methodName);
         byte[] request = WriteRequest(method, parameters);
         byte[] response = Send(method.Action, request, cancellationToken);
         return ReadResponse(method, response);
      }

      #endregion

      #region Messages

      private byte[] WriteRequest(SoapMethod method, object[] parameters)
      {
         var inValues = new object[method.InParameters.Length];
         for (int i = 0; i < inValues.Length; i++) {
            inValues[i] = parameters[method.InParameters[i]];
         }

         var output = new MemoryStream();
         using (var writer = XmlWriter.Create(output, new XmlWriterSettings { Encoding = new UTF8Encoding(false) })) {
            writer.WriteStartDocument();
            // Only a SOAP 1.1 envelope is written here, and ReadResponse accepts only a 1.1
            // envelope. The .NET Framework class can also speak SOAP 1.2 through its SoapVersion
            // property, which this stub lacks.
            writer.WriteStartElement("soap", "Envelope", SoapEnvelopeNamespace);
            writer.WriteAttributeString("xmlns", "xsi", null, XmlSchema.InstanceNamespace);
            writer.WriteAttributeString("xmlns", "xsd", null, XmlSchema.Namespace);
            var headers = new List<object>();
            foreach (var header in method.Headers) {
               if ((header.Direction & SoapHeaderDirection.In) != 0) {
                  var value = GetMemberValue(header.Member);
                  if (value != null) {
                     headers.Add(value);
                  }
               }
            }
            if (headers.Count > 0) {
               writer.WriteStartElement("soap", "Header", SoapEnvelopeNamespace);
               var noNamespaces = new XmlSerializerNamespaces();
               noNamespaces.Add(string.Empty, string.Empty);
               foreach (var header in headers) {
                  new XmlSerializer(header.GetType()).Serialize(writer, header, noNamespaces);
               }
               writer.WriteEndElement();
            }
            writer.WriteStartElement("soap", "Body", SoapEnvelopeNamespace);
            method.RequestSerializer.Serialize(writer, inValues);
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndDocument();
         }
         return output.ToArray();
      }

      private object[] ReadResponse(SoapMethod method, byte[] response)
      {
         var settings = new XmlReaderSettings { IgnoreComments = true, DtdProcessing = DtdProcessing.Prohibit };
         using (var reader = XmlReader.Create(new MemoryStream(response), settings)) {
            reader.MoveToContent();
            if (!reader.IsStartElement("Envelope", SoapEnvelopeNamespace)) {
               throw new InvalidOperationException("The response is not a SOAP 1.1 envelope: <" + reader.Name + ">.");
            }
            reader.ReadStartElement();
            reader.MoveToContent();
            if (reader.IsStartElement("Header", SoapEnvelopeNamespace)) {
               var header = (XmlElement)new XmlDocument().ReadNode(reader);
               ReadHeaders(method, header);
               reader.MoveToContent();
            }
            reader.ReadStartElement("Body", SoapEnvelopeNamespace);
            reader.MoveToContent();
            if (reader.IsStartElement("Fault", SoapEnvelopeNamespace)) {
               throw ReadFault((XmlElement)new XmlDocument().ReadNode(reader));
            }
            if (reader.NodeType != XmlNodeType.Element) {
               return new object[method.OutCount];
            }
            return (object[])method.ResponseSerializer.Deserialize(reader);
         }
      }

      private void ReadHeaders(SoapMethod method, XmlElement header)
      {
         foreach (var soapHeader in method.Headers) {
            if ((soapHeader.Direction & SoapHeaderDirection.Out) == 0) {
               continue;
            }
            var serializer = new XmlSerializer(soapHeader.Type);
            foreach (XmlNode node in header.ChildNodes) {
               if (node is XmlElement && serializer.CanDeserialize(new XmlNodeReader(node))) {
                  SetMemberValue(soapHeader.Member, serializer.Deserialize(new XmlNodeReader(node)));
                  break;
               }
            }
         }
      }

      private static SoapException ReadFault(XmlElement fault)
      {
         XmlElement code = null, text = null, actor = null, detail = null;
         foreach (XmlNode node in fault.ChildNodes) {
            if (node is XmlElement element) {
               switch (element.LocalName) {
                  case "faultcode": code = element; break;
                  case "faultstring": text = element; break;
                  case "faultactor": actor = element; break;
                  case "detail": detail = element; break;
               }
            }
         }
         var faultCode = XmlQualifiedName.Empty;
         if (code != null) {
            string value = code.InnerText.Trim();
            int colon = value.IndexOf(':');
            faultCode = colon < 0
               ? new XmlQualifiedName(value)
               : new XmlQualifiedName(value.Substring(colon + 1), code.GetNamespaceOfPrefix(value.Substring(0, colon)));
         }
         return new SoapException(text != null ? text.InnerText : string.Empty, faultCode,
            actor != null ? actor.InnerText : null, detail);
      }

      #endregion

      #region HTTP

      private byte[] Send(string action, byte[] body, CancellationToken cancellationToken)
      {
         var request = new HttpRequestMessage(HttpMethod.Post, Url);
         request.Content = new ByteArrayContent(body);
         request.Content.Headers.ContentType = new MediaTypeHeaderValue("text/xml") { CharSet = "utf-8" };
         request.Headers.TryAddWithoutValidation("SOAPAction", "\"" + action + "\"");
         if (!string.IsNullOrEmpty(UserAgent)) {
            request.Headers.TryAddWithoutValidation("User-Agent", UserAgent);
         }

         using (var timeout = Timeout < 0 ? new CancellationTokenSource() : new CancellationTokenSource(Timeout))
         using (var linked = CancellationTokenSource.CreateLinkedTokenSource(timeout.Token, cancellationToken)) {
            HttpResponseMessage response;
            byte[] content;
            try {
               response = GetHttpClient().Send(request, linked.Token);
               var data = new MemoryStream();
               response.Content.ReadAsStream(linked.Token).CopyTo(data);
               content = data.ToArray();
            } catch (OperationCanceledException) when (timeout.IsCancellationRequested && !cancellationToken.IsCancellationRequested) {
               throw new WebException("The operation has timed out", WebExceptionStatus.Timeout);
            } catch (HttpRequestException ex) {
               throw ToWebException(ex, request.RequestUri);
            }

            using (response) {
               string mediaType = response.Content.Headers.ContentType?.MediaType;
               bool isXml = mediaType != null && (mediaType.EndsWith("/xml", StringComparison.OrdinalIgnoreCase) ||
                                                  mediaType.EndsWith("+xml", StringComparison.OrdinalIgnoreCase));
               int status = (int)response.StatusCode;
               if ((status >= 200 && status < 300) || (status == 500 && isXml)) {
                  if (!isXml) {
                     throw new InvalidOperationException(string.Format(
                        "Client found response content type of '{0}', but expected 'text/xml'.", mediaType));
                  }
                  return content;
               }
               // The WebException built here has a null Response. In the .NET Framework a
               // ProtocolError WebException carries the HTTP response, with its status and body,
               // in Response.
               throw new WebException(string.Format("The request failed with HTTP status {0}: {1}.", status, response.ReasonPhrase),
                  null, WebExceptionStatus.ProtocolError, null);
            }
         }
      }

      private static WebException ToWebException(HttpRequestException ex, Uri uri)
      {
         switch (ex.HttpRequestError) {
            case HttpRequestError.NameResolutionError:
               return new WebException("The remote name could not be resolved: '" + uri.Host + "'", ex,
                  WebExceptionStatus.NameResolutionFailure, null);
            case HttpRequestError.SecureConnectionError:
               return new WebException("The underlying connection was closed: Could not establish trust relationship for the SSL/TLS secure channel.",
                  ex, WebExceptionStatus.TrustFailure, null);
            case HttpRequestError.ConnectionError:
               return new WebException("Unable to connect to the remote server",
                  (Exception)(ex.InnerException as SocketException) ?? ex, WebExceptionStatus.ConnectFailure, null);
            default:
               return new WebException(ex.Message, ex, WebExceptionStatus.UnknownError, null);
         }
      }

      /// <summary>One HttpClient per proxy, made again when CookieContainer or Proxy is replaced.</summary>
      private HttpClient GetHttpClient()
      {
         lock (_clientLock) {
            if (_httpClient == null || _clientCookies != CookieContainer || _clientProxy != Proxy) {
               _httpClient?.Dispose();
               var handler = new HttpClientHandler {
                  AllowAutoRedirect = false,
                  UseCookies = CookieContainer != null,
                  ServerCertificateCustomValidationCallback = ValidateServerCertificate,
               };
               if (CookieContainer != null) {
                  handler.CookieContainer = CookieContainer;
               }
               if (Proxy != null) {
                  handler.Proxy = Proxy;
               }
               _httpClient = new HttpClient(handler) { Timeout = System.Threading.Timeout.InfiniteTimeSpan };
               _clientCookies = CookieContainer;
               _clientProxy = Proxy;
            }
            return _httpClient;
         }
      }

      /// <summary>Asks the process-wide callback, as the .NET Framework did; the sender is an HttpWebRequest for the
      /// address. Without a callback only a certificate without errors is accepted.</summary>
      private static bool ValidateServerCertificate(HttpRequestMessage request, X509Certificate2 certificate, X509Chain chain, SslPolicyErrors errors)
      {
         var callback = ServicePointManager.ServerCertificateValidationCallback;
         if (callback == null) {
            return errors == SslPolicyErrors.None;
         }
         // The sender passed to the callback is a fresh HttpWebRequest made only from the address.
         // It carries none of the call's headers, timeout or proxy. In the .NET Framework the
         // sender is the HttpWebRequest that actually made the call.
         return callback(WebRequest.CreateHttp(request.RequestUri), certificate, chain, errors);
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing) {
            lock (_clientLock) {
               _httpClient?.Dispose();
               _httpClient = null;
            }
         }
         base.Dispose(disposing);
      }

      #endregion

      #region Method descriptions

      private object GetMemberValue(MemberInfo member)
      {
         return member is FieldInfo field ? field.GetValue(this) : ((PropertyInfo)member).GetValue(this);
      }

      private void SetMemberValue(MemberInfo member, object value)
      {
         if (member is FieldInfo field) {
            field.SetValue(this, value);
         } else {
            ((PropertyInfo)member).SetValue(this, value);
         }
      }

      private static SoapMethod GetSoapMethod(Type type, string methodName)
      {
         lock (_methodCache) {
            if (!_methodCache.TryGetValue((type, methodName), out var method)) {
               method = new SoapMethod(type, methodName);
               _methodCache[(type, methodName)] = method;
            }
            return method;
         }
      }

      private sealed class SoapHeaderMember
      {
         public MemberInfo Member;
         public Type Type;
         public SoapHeaderDirection Direction;
      }

      /// <summary>The serializers and header members of one proxy method.</summary>
      private sealed class SoapMethod
      {
         public readonly string Action;
         public readonly int[] InParameters;
         public readonly int OutCount;
         public readonly XmlSerializer RequestSerializer;
         public readonly XmlSerializer ResponseSerializer;
         public readonly List<SoapHeaderMember> Headers = new List<SoapHeaderMember>();

         public SoapMethod(Type type, string methodName)
         {
            MethodInfo method = null;
            SoapDocumentMethodAttribute soap = null;
            foreach (var candidate in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)) {
               if (candidate.Name == methodName && candidate.GetCustomAttribute<SoapDocumentMethodAttribute>() != null) {
                  method = candidate;
                  soap = candidate.GetCustomAttribute<SoapDocumentMethodAttribute>();
                  break;
               }
            }
            if (method == null) {
               throw new ArgumentException("The proxy " + type.FullName + " has no SOAP method " + methodName + ".", nameof(methodName));
            }

            // The Use of the method and service attributes is never read, so every message is
            // written and read as literal. The .NET Framework class also writes and reads
            // SOAP-encoded messages when Use is Encoded.
            var service = type.GetCustomAttribute<SoapDocumentServiceAttribute>();
            var binding = type.GetCustomAttribute<WebServiceBindingAttribute>();
            string serviceNamespace = binding != null && !string.IsNullOrEmpty(binding.Namespace) ? binding.Namespace : DefaultNamespace;
            var style = soap.ParameterStyle != SoapParameterStyle.Default ? soap.ParameterStyle
               : service != null && service.ParameterStyle != SoapParameterStyle.Default ? service.ParameterStyle
               : SoapParameterStyle.Wrapped;
            bool wrapped = style == SoapParameterStyle.Wrapped;
            Action = soap.Action ?? serviceNamespace.TrimEnd('/') + "/" + methodName;

            var inMembers = new List<XmlReflectionMember>();
            var outMembers = new List<XmlReflectionMember>();
            var inParameters = new List<int>();
            if (method.ReturnType != typeof(void)) {
               outMembers.Add(new XmlReflectionMember {
                  MemberName = methodName + "Result",
                  MemberType = method.ReturnType,
                  XmlAttributes = new XmlAttributes(method.ReturnTypeCustomAttributes),
                  IsReturnValue = true,
               });
            }
            var parameters = method.GetParameters();
            for (int i = 0; i < parameters.Length; i++) {
               var parameter = parameters[i];
               var parameterType = parameter.ParameterType.IsByRef ? parameter.ParameterType.GetElementType() : parameter.ParameterType;
               var member = new XmlReflectionMember {
                  MemberName = parameter.Name,
                  MemberType = parameterType,
                  XmlAttributes = new XmlAttributes(parameter),
               };
               if (!parameter.IsOut) {
                  inMembers.Add(member);
                  inParameters.Add(i);
               }
               if (parameter.ParameterType.IsByRef) {
                  outMembers.Add(member);
               }
            }
            InParameters = inParameters.ToArray();
            OutCount = outMembers.Count;

            var importer = new XmlReflectionImporter();
            var request = importer.ImportMembersMapping(soap.RequestElementName ?? methodName,
               soap.RequestNamespace ?? serviceNamespace, inMembers.ToArray(), wrapped);
            var response = importer.ImportMembersMapping(soap.ResponseElementName ?? methodName + "Response",
               soap.ResponseNamespace ?? serviceNamespace, outMembers.ToArray(), wrapped);
            // One mapping per call: mappings of the same member types (e.g. a reference in, a reference out) collide.
            RequestSerializer = XmlSerializer.FromMappings(new XmlMapping[] { request })[0];
            ResponseSerializer = XmlSerializer.FromMappings(new XmlMapping[] { response })[0];

            foreach (var header in method.GetCustomAttributes<SoapHeaderAttribute>()) {
               var member = (MemberInfo)type.GetField(header.MemberName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                            ?? type.GetProperty(header.MemberName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
               Headers.Add(new SoapHeaderMember {
                  Member = member,
                  Type = member is FieldInfo field ? field.FieldType : ((PropertyInfo)member).PropertyType,
                  Direction = header.Direction,
               });
            }
         }
      }

      #endregion
   }
}
