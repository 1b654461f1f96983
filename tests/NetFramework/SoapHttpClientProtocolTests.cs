/*
 * These tests drive SoapHttpClientProtocol through SmsTestProxy, whose methods pass a method name
 * and a positional argument array to Invoke, BeginInvoke/EndInvoke or InvokeAsync. The attributes
 * on the proxy decide the SOAPAction, the namespaces, the wrapped body, the header and the
 * optional-field handling. SoapReplyServer answers each POST with a fixed status and reply. It
 * records the last body, SOAPAction and Cookie header, and always sets a session cookie. That lets
 * the tests check the request sent, the typed result read, cookie round trips, the mapping of SOAP
 * faults and HTTP errors to exceptions, and HTTPS certificate checks. The certificate callback is
 * process-wide, so parallel runs are turned off for the assembly and for the collection.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Http;
using SmsProxyService;
using StandIn.Servers;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvteTo.VimAutomation.Tests.NetFramework
{
   /// <summary>
   /// The SOAP client replacement (stubs/NetFramework) through a proxy written the way the generated ones are,
   /// on the data types of SmsProxyService, against a listener that answers fixed SOAP envelopes.
   /// </summary>
   [Collection(SoapCertificateCollection.Name)]
   public class SoapHttpClientProtocolTests
   {
      #region Test proxy and listener

      /// <summary>
      /// The binding name and namespace come from here. The action, request namespace and response
      /// namespace used on the wire come from SoapDocumentMethod on each method.
      /// </summary>
      [WebServiceBinding(Name = "SmsBinding", Namespace = "urn:sms")]
      public class SmsTestProxy : SoapHttpClientProtocol
      {
         /// <summary>
         /// SoapHeader("Session") names this field. When it is set, its value is written into the
         /// envelope header on each call.
         /// </summary>
         public SessionHeader Session;

         /// <summary>
         /// The action "urn:sms/2.0" goes out as a quoted SOAPAction header. Wrapped style puts all
         /// parameters inside one QueryDevices element in urn:sms. XmlElement("name") writes each
         /// array item as a repeated name element with no wrapper. limitSpecified follows the
         /// XmlSerializer "xxxSpecified" pattern: when it is false, limit is left out.
         /// </summary>
         [SoapHeader("Session")]
         [SoapDocumentMethod("urn:sms/2.0", RequestNamespace = "urn:sms", ResponseNamespace = "urn:sms", ParameterStyle = SoapParameterStyle.Wrapped)]
         [return: XmlElement("returnval")]
         public DeviceId[] QueryDevices(ManagedObjectReference _this, [XmlElement("name")] string[] names, int limit, [XmlIgnore] bool limitSpecified)
         {
            // Arguments are matched to the method's parameters by position, so limitSpecified has
            // to be in the array too. The first item of the result array is the return value.
            object[] results = Invoke("QueryDevices", new object[] { _this, names, limit, limitSpecified });
            return (DeviceId[])results[0];
         }

         public IAsyncResult BeginQueryDevices(ManagedObjectReference _this, string[] names, int limit, bool limitSpecified, AsyncCallback callback, object asyncState)
         {
            // This uses the same method name and argument layout as the synchronous call.
            // EndQueryDevices casts the first item of EndInvoke's array.
            return BeginInvoke("QueryDevices", new object[] { _this, names, limit, limitSpecified }, callback, asyncState);
         }

         public DeviceId[] EndQueryDevices(IAsyncResult asyncResult)
         {
            return (DeviceId[])EndInvoke(asyncResult)[0];
         }

         public void QueryDevicesAsync(ManagedObjectReference _this, string[] names, int limit, bool limitSpecified, SendOrPostCallback completed, object userState)
         {
            // The completion callback receives an InvokeCompletedEventArgs carrying Results, Error
            // and the user state given here.
            InvokeAsync("QueryDevices", new object[] { _this, names, limit, limitSpecified }, completed, userState);
         }
      }

      /// <summary>
      /// The root name is vcSessionCookie with an empty namespace, and XmlText writes Value as the
      /// element's text. The header therefore appears as a vcSessionCookie element holding the
      /// value, e.g. cookie-1.
      /// </summary>
      [XmlRoot("vcSessionCookie", Namespace = "")]
      public class SessionHeader : SoapHeader
      {
         [XmlText]
         public string Value;
      }

      /// <summary>Answers every POST with <see cref="Reply"/> and keeps what it was sent.</summary>
      private sealed class SoapReplyServer : StandInServer
      {
         public SoapReplyServer(bool https) : base(0, https) { }

         public override string Name => "SOAP test listener";

         /// <summary>
         /// Defaults to 200. A test sets 500 for a fault or 503 for an HTTP error before starting
         /// the server.
         /// </summary>
         public int Status = 200;
         public string Reply;
         /// <summary>
         /// Body, Action and Cookie are overwritten on each request, so after two calls they
         /// describe only the second.
         /// </summary>
         public string Body;
         public string Action;
         public string Cookie;

         /// <summary>
         /// The request is read in full before replying. Headers, status and content type are set
         /// before WriteAsync, because ASP.NET Core sends the headers once the body starts.
         /// </summary>
         protected override async Task HandleAsync(HttpContext context)
         {
            Body = await new StreamReader(context.Request.Body).ReadToEndAsync();
            Action = context.Request.Headers["SOAPAction"];
            // With no Cookie header the indexer gives empty StringValues, which converts to a null
            // string; the first call relies on this.
            Cookie = context.Request.Headers["Cookie"];
            // Sent on every answer. Path=/ lets a CookieContainer return it on any later request
            // to this host.
            context.Response.Headers["Set-Cookie"] = "session=abc123; Path=/";
            context.Response.StatusCode = Status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            await context.Response.WriteAsync(Reply);
         }
      }

      /// <summary>
      /// This is a composite format string: {0} takes the body content. It declares the xsi prefix
      /// that the replies' xsi:type attributes use.
      /// </summary>
      private const string Envelope =
         "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" +
         "<soapenv:Body>{0}</soapenv:Body></soapenv:Envelope>";

      /// <summary>
      /// There are two returnval items, each typed by xsi:type. The tests expect them back as
      /// VirtualDiskKey and VVolId inside the DeviceId[] result, in this order.
      /// </summary>
      private const string DevicesReply =
         "<QueryDevicesResponse xmlns=\"urn:sms\"><returnval xsi:type=\"VirtualDiskKey\"><vmInstanceUUID>5003-aa</vmInstanceUUID>" +
         "<deviceKey>2000</deviceKey></returnval><returnval xsi:type=\"VVolId\"><id>vvol-7</id></returnval></QueryDevicesResponse>";

      /// <summary>
      /// Each proxy gets its own CookieContainer, so a Set-Cookie from one answer is sent back only
      /// by that same proxy.
      /// </summary>
      private static SmsTestProxy Proxy(SoapReplyServer server)
      {
         return new SmsTestProxy { Url = server.Address + "sms/sdk", CookieContainer = new CookieContainer() };
      }

      private static ManagedObjectReference StorageManager()
      {
         // On the wire, type becomes the _this element's type attribute and Value becomes its
         // text, as the first test asserts.
         return new ManagedObjectReference { type = "SmsStorageManager", Value = "storageManager" };
      }

      private static void AssertDevices(DeviceId[] devices)
      {
         // The count, order, derived type and fields are all checked; "2000" is read into the int
         // deviceKey.
         Assert.Equal(2, devices.Length);
         var disk = Assert.IsType<VirtualDiskKey>(devices[0]);
         Assert.Equal("5003-aa", disk.vmInstanceUUID);
         Assert.Equal(2000, disk.deviceKey);
         Assert.Equal("vvol-7", Assert.IsType<VVolId>(devices[1]).id);
      }

      #endregion

      [Fact]
      public void WrappedCall_WritesTheRequestFromTheAttributesAndReadsTheTypedResult()
      {
         // The using declaration disposes the server when the test method ends.
         using var server = new SoapReplyServer(false) { Reply = string.Format(Envelope, DevicesReply) };
         server.Start();
         var proxy = Proxy(server);
         proxy.Session = new SessionHeader { Value = "cookie-1" };

         AssertDevices(proxy.QueryDevices(StorageManager(), new[] { "disk-1", "disk-2" }, 5, false));

         // The SOAPAction header value includes the surrounding quotes.
         Assert.Equal("\"urn:sms/2.0\"", server.Action);
         XNamespace sms = "urn:sms";
         // Walks from the Envelope root to Body and then to the wrapped QueryDevices element in
         // urn:sms.
         var request = XDocument.Parse(server.Body).Root.Element(XName.Get("Body", "http://schemas.xmlsoap.org/soap/envelope/")).Element(sms + "QueryDevices");
         Assert.NotNull(request);
         Assert.Equal("SmsStorageManager", (string)request.Element(sms + "_this").Attribute("type"));
         Assert.Equal("storageManager", (string)request.Element(sms + "_this"));
         Assert.Equal(new[] { "disk-1", "disk-2" }, request.Elements(sms + "name").Select(e => e.Value));
         // limitSpecified is false: the optional limit stays out.
         Assert.Null(request.Element(sms + "limit"));
         // The first call starts with an empty container, so no Cookie header is sent.
         Assert.Null(server.Cookie);
         // The header element is found by local name with no namespace, which matches the empty
         // namespace in XmlRoot.
         Assert.Equal("cookie-1", (string)XDocument.Parse(server.Body).Descendants("vcSessionCookie").Single());

         // The session cookie of the first answer goes back with the next call, here the Begin/End pair.
         var pending = proxy.BeginQueryDevices(StorageManager(), null, 5, true, null, "state");
         Assert.Equal("state", pending.AsyncState);
         AssertDevices(proxy.EndQueryDevices(pending));
         // The cookie from the first answer goes back as name=value only; the Path attribute is
         // not sent.
         Assert.Equal("session=abc123", server.Cookie);
         // With limitSpecified true, limit 5 is written as the text "5".
         Assert.Equal("5", (string)XDocument.Parse(server.Body).Descendants(sms + "limit").Single());
      }

      [Fact]
      public void InvokeAsync_PostsTheResultsToTheCompletionCallback()
      {
         using var server = new SoapReplyServer(false) { Reply = string.Format(Envelope, DevicesReply) };
         server.Start();
         // Bridges the completion callback to the test thread.
         var completed = new TaskCompletionSource<InvokeCompletedEventArgs>();

         // The callback parameter is typed object, so it is cast to InvokeCompletedEventArgs.
         Proxy(server).QueryDevicesAsync(StorageManager(), null, 0, false, arg => completed.SetResult((InvokeCompletedEventArgs)arg), "user state");

         // Waits at most 30 seconds. On timeout args stays null and the next assert fails instead
         // of the test hanging.
         var args = completed.Task.Wait(TimeSpan.FromSeconds(30)) ? completed.Task.Result : null;
         Assert.NotNull(args);
         Assert.Null(args.Error);
         Assert.Equal("user state", args.UserState);
         AssertDevices((DeviceId[])args.Results[0]);
      }

      [Fact]
      public void Fault_BecomesSoapExceptionWithCodeActorAndDetail()
      {
         // The faultcode uses the soapenv prefix declared on the Envelope.
         const string fault =
            "<soapenv:Fault><faultcode>soapenv:Server</faultcode><faultstring>A sync is already running.</faultstring>" +
            "<faultactor>urn:sms/provider</faultactor><detail><SyncOngoingFault xmlns=\"urn:sms\" xsi:type=\"SyncOngoing\">" +
            "<task type=\"SmsTask\">task-12</task></SyncOngoingFault></detail></soapenv:Fault>";
         // The fault comes with status 500, the status a SOAP fault answer is sent with.
         using var server = new SoapReplyServer(false) { Status = 500, Reply = string.Format(Envelope, fault) };
         server.Start();

         var ex = Assert.Throws<SoapException>(() => Proxy(server).QueryDevices(StorageManager(), null, 0, false));

         Assert.Equal("A sync is already running.", ex.Message);
         // "soapenv:Server" is resolved against the envelope namespace to a qualified name, Server
         // in that namespace.
         Assert.Equal(new XmlQualifiedName("Server", "http://schemas.xmlsoap.org/soap/envelope/"), ex.Code);
         Assert.Equal("urn:sms/provider", ex.Actor);
         // Detail is the detail element itself, and it keeps its single child.
         Assert.Equal("detail", ex.Detail.Name);
         Assert.Equal(1, ex.Detail.ChildNodes.Count);
         // The element name SyncOngoingFault is not the type name, so a root override in urn:sms
         // is needed to read it back as SyncOngoing.
         var faultObject = (SyncOngoing)new XmlSerializer(typeof(SyncOngoing), new XmlRootAttribute("SyncOngoingFault") { Namespace = "urn:sms" })
            .Deserialize(new XmlNodeReader(ex.Detail.FirstChild));
         Assert.Equal("task-12", faultObject.task.Value);
      }

      [Fact]
      public void HttpError_BecomesProtocolErrorWebException()
      {
         // A plain-text body with 503 is not a SOAP envelope, so no SoapException is expected.
         using var server = new SoapReplyServer(false) { Status = 503, Reply = "down" };
         server.Start();

         var ex = Assert.Throws<WebException>(() => Proxy(server).QueryDevices(StorageManager(), null, 0, false));

         Assert.Equal(WebExceptionStatus.ProtocolError, ex.Status);
         // The message carries both the numeric status and its reason phrase, e.g. 503 and
         // "Service Unavailable".
         Assert.Equal("The request failed with HTTP status 503: Service Unavailable.", ex.Message);
      }

      [Fact]
      public void Https_TheInstalledCertificateCallbackDecides()
      {
         using var server = new SoapReplyServer(true) { Reply = string.Format(Envelope, DevicesReply) };
         server.Start();
         // The previous callback is restored in finally, so other tests keep theirs.
         var previous = ServicePointManager.ServerCertificateValidationCallback;
         try {
            // With no callback, default validation rejects this server's certificate, which the
            // test expects to surface as TrustFailure.
            ServicePointManager.ServerCertificateValidationCallback = null;
            var ex = Assert.Throws<WebException>(() => Proxy(server).QueryDevices(StorageManager(), null, 0, false));
            Assert.Equal(WebExceptionStatus.TrustFailure, ex.Status);

            string askedHost = null;
            // The sender is the HttpWebRequest being checked. Comparing hashes accepts only this
            // server's own certificate.
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => {
               askedHost = ((HttpWebRequest)sender).Address.Host;
               return certificate.GetCertHashString() == server.Certificate.GetCertHashString();
            };
            AssertDevices(Proxy(server).QueryDevices(StorageManager(), null, 0, false));
            // The callback saw the host from the proxy's Url, 127.0.0.1.
            Assert.Equal("127.0.0.1", askedHost);
         } finally {
            ServicePointManager.ServerCertificateValidationCallback = previous;
         }
      }
   }

   /// <summary>The certificate callback is process-wide: these tests run alone.</summary>
   [CollectionDefinition(Name, DisableParallelization = true)]
   // The certificate callback is process-wide and the module's connect cmdlets and several proxies set it: the
   // test classes run one after another so that none sees another's callback.
   public class SoapCertificateCollection
   {
      /// <summary>
      /// The Collection and CollectionDefinition attributes both use this constant. The matching
      /// name puts the test class in this non-parallel collection.
      /// </summary>
      public const string Name = "Process-wide certificate callback";
   }
}
