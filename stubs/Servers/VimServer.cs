// Stand-in for the vim SOAP API 5.5 (not a real product server) on /sdk, with /sdk/vimServiceVersions.xml. It keeps
// an inventory in memory (a datacenter with two hosts and a virtual machine, the hosts' physical NICs, network and
// datastore systems, the users and groups) and answers the vim operations (urn:vim25) and the internal ones
// (urn:internalvim25: service directory, session tickets, license data) that the code reaches. Requests and answers
// are read and written with XmlSerializer from the binding's own data classes (EvteTo.Vim, InternalVimApi_50).
// The session is the cookie "evteto_soap_session". Files: VimServer.cs (transport, sessions, inventory),
// VimServer.Properties.cs (property collector), VimServer.Host.cs (networking, datastores, users), VimServer.License.cs
// (internal operations), VimServer.Tasks.cs (task manager).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using EvteTo.Vim;
using Microsoft.AspNetCore.Http;
using InternalVim = InternalVimApi_50;

namespace StandIn.Servers
{
   public partial class VimServer : StandInServer
   {
      #region Constants

      /// <summary>The user that exists from the start, with its password.</summary>
      public const string UserName = "administrator";
      public const string Password = "Secret1!";

      public const string SessionCookie = "evteto_soap_session";

      private const string Vim25 = "urn:vim25";
      private const string InternalVim25 = "urn:internalvim25";
      public const string InstanceUuid = "5f1c2a3e-7b44-4d1e-9a21-3c0d6e8f9b10";

      #endregion

      #region Fields

      private static readonly ConcurrentDictionary<(Type, string, string), XmlSerializer> _serializers =
         new ConcurrentDictionary<(Type, string, string), XmlSerializer>();

      private readonly object _lock = new object();
      private readonly Dictionary<string, MObj> _objects = new Dictionary<string, MObj>();
      private readonly Dictionary<string, UserSession> _sessions = new Dictionary<string, UserSession>();
      private readonly Dictionary<string, (string Password, string FullName)> _users =
         new Dictionary<string, (string, string)>(StringComparer.OrdinalIgnoreCase);
      private readonly Dictionary<string, List<string>> _groups = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
      private readonly List<OptionValue> _options = new List<OptionValue>();
      private int _nextId = 100;

      /// <summary>The session of the request being answered (set under the lock).</summary>
      private UserSession _callSession;
      private string _callSecret;

      #endregion

      #region Public members

      public VimServer(int port, bool https = false)
         : base(port, https)
      {
         _users[UserName] = (Password, "Administrator");
         _users["user1"] = ("Passw0rd!", "Test User");
         _groups["Administrators"] = new List<string> { UserName };
         _groups["Users"] = new List<string> { UserName, "user1" };
         _options.Add(new OptionValue { Key = "VirtualCenter.FQDN", Value = "vc.stand-in.local" });
         _options.Add(new OptionValue { Key = "VirtualCenter.InstanceName", Value = "vc.stand-in.local" });
         _options.Add(new OptionValue { Key = "config.vpxd.sso.sts.uri", Value = "https://127.0.0.1/sts/STSService" });
         BuildInventory();
         AddTaskManager();
      }

      public override string Name => "vim (SOAP)";

      /// <summary>Answers as a host (API type HostAgent) instead of a central server.</summary>
      public void AnswerAsHost()
      {
         // Only the About data changes. The inventory and every other answer stay the ones built
         // for a central server.
         var about = ((ServiceContent)_objects["ServiceInstance"].Props["content"]).About;
         about.ApiType = "HostAgent";
         about.ProductLineId = "embeddedEsx";
      }

      /// <summary>The SOAP endpoint, e.g. "http://127.0.0.1:8402/sdk".</summary>
      public string SdkUrl => Address + "sdk";

      /// <summary>The extensions the extension manager lists (other stand-ins add theirs).</summary>
      public List<Extension> Extensions { get; } = new List<Extension>();

      /// <summary>The services of the internal service directory; the server's own vim API is listed from the start.</summary>
      public List<InternalVim.ServiceEndpoint> ServiceEndpoints { get; } = new List<InternalVim.ServiceEndpoint>();

      #endregion

      #region Inventory

      /// <summary>A managed object: its reference and its properties by name. A property value may be a
      /// Func&lt;object&gt;, read when asked for.</summary>
      private sealed class MObj
      {
         public string Type;
         public string Value;
         public readonly Dictionary<string, object> Props = new Dictionary<string, object>();

         public ManagedObjectReference Ref => new ManagedObjectReference(Type, Value);

         public object Get(string name)
         {
            object value;
            if (!Props.TryGetValue(name, out value)) {
               return null;
            }
            var getter = value as Func<object>;
            return getter != null ? getter() : value;
         }
      }

      private MObj Add(string type, string value, params (string Name, object Value)[] props)
      {
         var mo = new MObj { Type = type, Value = value };
         foreach (var prop in props) {
            mo.Props[prop.Name] = prop.Value;
         }
         _objects[value] = mo;
         return mo;
      }

      private string NewId(string prefix)
      {
         return prefix + "-" + (_nextId++);
      }

      private readonly List<ManagedObjectReference> _computeResources = new List<ManagedObjectReference>();
      private readonly List<ManagedObjectReference> _datastores = new List<ManagedObjectReference>();
      private readonly List<ManagedObjectReference> _networks = new List<ManagedObjectReference>();

      private void BuildInventory()
      {
         var content = new ServiceContent {
            RootFolder = new ManagedObjectReference("Folder", "group-d1"),
            PropertyCollector = new ManagedObjectReference("PropertyCollector", "propertyCollector"),
            About = new AboutInfo {
               Name = "vim stand-in", FullName = "vim stand-in 5.5.0 build-1000", Vendor = "EvteTo", Version = "5.5.0",
               Build = "1000", OsType = "linux-x64", ProductLineId = "vpx", ApiType = "VirtualCenter", ApiVersion = "5.5",
               InstanceUuid = InstanceUuid
            },
            Setting = new ManagedObjectReference("OptionManager", "VpxSettings"),
            UserDirectory = new ManagedObjectReference("UserDirectory", "UserDirectory"),
            SessionManager = new ManagedObjectReference("SessionManager", "SessionManager"),
            ExtensionManager = new ManagedObjectReference("ExtensionManager", "ExtensionManager"),
            LicenseManager = new ManagedObjectReference("LicenseManager", "LicenseManager")
         };
         Add("ServiceInstance", "ServiceInstance", ("content", content));
         Add("PropertyCollector", "propertyCollector");
         Add("OptionManager", "VpxSettings", ("setting", (Func<object>)(() => _options.ToArray())));
         Add("UserDirectory", "UserDirectory", ("domainList", new string[0]));
         Add("SessionManager", "SessionManager",
            ("currentSession", (Func<object>)(() => _callSession)),
            ("sessionList", (Func<object>)(() => _sessions.Values.ToArray())));
         Add("ExtensionManager", "ExtensionManager", ("extensionList", (Func<object>)(() => Extensions.ToArray())));
         Add("LicenseManager", "LicenseManager");
         Add("LicenseDataManager", "LicenseDataManager");
         Add("ServiceDirectory", "ServiceDirectory");

         Add("Folder", "group-d1", ("name", "Datacenters"), ("childType", new[] { "Folder", "Datacenter" }),
            ("childEntity", new[] { new ManagedObjectReference("Datacenter", "datacenter-2") }));
         Add("Datacenter", "datacenter-2", ("name", "Datacenter"), ("parent", new ManagedObjectReference("Folder", "group-d1")),
            ("vmFolder", new ManagedObjectReference("Folder", "group-v3")),
            ("hostFolder", new ManagedObjectReference("Folder", "group-h4")),
            ("datastoreFolder", new ManagedObjectReference("Folder", "group-s5")),
            ("networkFolder", new ManagedObjectReference("Folder", "group-n6")),
            ("datastore", (Func<object>)(() => _datastores.ToArray())),
            ("network", (Func<object>)(() => _networks.ToArray())));
         var datacenter = new ManagedObjectReference("Datacenter", "datacenter-2");
         Add("Folder", "group-v3", ("name", "vm"), ("childType", new[] { "Folder", "VirtualMachine" }), ("parent", datacenter),
            ("childEntity", new[] { new ManagedObjectReference("VirtualMachine", "vm-30") }));
         Add("Folder", "group-h4", ("name", "host"), ("childType", new[] { "Folder", "ComputeResource" }), ("parent", datacenter), ("childEntity", (Func<object>)(() => _computeResources.ToArray())));
         Add("Folder", "group-s5", ("name", "datastore"), ("childType", new[] { "Folder", "Datastore" }), ("parent", datacenter), ("childEntity", (Func<object>)(() => _datastores.ToArray())));
         Add("Folder", "group-n6", ("name", "network"), ("childType", new[] { "Folder", "Network" }), ("parent", datacenter), ("childEntity", (Func<object>)(() => _networks.ToArray())));

         AddHost(1, "host-01.stand-in.local");
         AddHost(2, "host-02.stand-in.local");
         // The config and runtime values are anonymous objects carrying only template and
         // runtime.host. They are not the full data objects the real API returns, so only those
         // two sub-paths can be read here.
         Add("VirtualMachine", "vm-30", ("name", "vm-01"), ("parent", new ManagedObjectReference("Folder", "group-v3")),
            ("config", new { template = false }), ("runtime", new { host = new ManagedObjectReference("HostSystem", "host-10") }));

         ServiceEndpoints.Add(new InternalVim.ServiceEndpoint {
            key = "vimApi-" + InstanceUuid, instanceUuid = InstanceUuid, instanceName = "vc.stand-in.local",
            protocol = "vimApi", url = "/sdk"
         });
      }

      private MObj Find(ManagedObjectReference moRef)
      {
         MObj mo;
         if (moRef == null || !_objects.TryGetValue(moRef.Value ?? "", out mo)) {
            throw new VimFaultException("The object has already been deleted or has not been completely created",
               new ManagedObjectNotFound { Obj = moRef });
         }
         return mo;
      }

      #endregion

      #region Transport

      /// <summary>A fault the current call answers with: a vim (EvteTo.Vim) or internal (InternalVimApi_50) fault object.</summary>
      private sealed class VimFaultException : Exception
      {
         public readonly object Fault;

         public VimFaultException(string message, object fault)
            : base(message)
         {
            Fault = fault;
         }
      }

      /// <summary>The body element of a request, with typed access to its parameters.</summary>
      private sealed class SoapRequest
      {
         public XmlElement Element;
         public string Operation => Element.LocalName;
         public string Namespace => Element.NamespaceURI;

         public XmlElement Child(string name)
         {
            foreach (XmlNode node in Element.ChildNodes) {
               if (node is XmlElement element && element.LocalName == name) {
                  return element;
               }
            }
            return null;
         }

         public string Text(string name)
         {
            return Child(name)?.InnerText;
         }

         public bool Bool(string name)
         {
            string text = Text(name);
            return text != null && XmlConvert.ToBoolean(text);
         }

         public ManagedObjectReference This => Get<ManagedObjectReference>("_this");

         public T Get<T>(string name)
         {
            return GetAll<T>(name).FirstOrDefault();
         }

         public T[] GetAll<T>(string name)
         {
            var result = new List<T>();
            foreach (XmlNode node in Element.ChildNodes) {
               if (node is XmlElement element && element.LocalName == name) {
                  result.Add((T)GetSerializer(typeof(T), name, Namespace).Deserialize(new XmlNodeReader(element)));
               }
            }
            return result.ToArray();
         }
      }

      private static XmlSerializer GetSerializer(Type type, string elementName, string ns)
      {
         return _serializers.GetOrAdd((type, elementName, ns), key => new XmlSerializer(key.Item1, new XmlRootAttribute(key.Item2) { Namespace = key.Item3 }));
      }

      protected override async Task HandleAsync(HttpContext context)
      {
         string path = context.Request.Path.Value ?? "";
         if (HttpMethods.IsGet(context.Request.Method) && path == "/sdk/vimServiceVersions.xml") {
            context.Response.ContentType = "text/xml; charset=utf-8";
            await context.Response.WriteAsync("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<namespaces version=\"1.0\">\n" +
               " <namespace>\n  <name>urn:vim25</name>\n  <version>5.5</version>\n  <priorVersions>\n" +
               "   <version>5.1</version>\n   <version>5.0</version>\n   <version>4.1</version>\n   <version>4.0</version>\n" +
               "  </priorVersions>\n </namespace>\n</namespaces>\n");
            return;
         }
         if (!HttpMethods.IsPost(context.Request.Method) || path != "/sdk") {
            context.Response.StatusCode = 404;
            return;
         }

         SoapRequest request;
         using (var body = await ReadBodyAsync(context)) {
            request = new SoapRequest { Element = ProxySoap.ReadCall(body) };
         }
         if (request.Element == null) {
            context.Response.StatusCode = 400;
            return;
         }

         string sessionKey = context.Request.Cookies[SessionCookie]?.Trim('"');
         byte[] answer;
         int status = 200;
         lock (_lock) {
            try {
               _callSecret = sessionKey;
               // LastActiveTime is set at login and never refreshed by later calls. The real
               // session manager updates it as the session is used.
               _callSession = sessionKey != null && _sessions.TryGetValue(sessionKey, out var session) ? session : null;
               object result = request.Namespace == InternalVim25 ? DispatchInternal(request) : Dispatch(request, context);
               answer = WriteResponse(request, result);
            } catch (VimFaultException ex) {
               answer = WriteFault(ex);
               status = 500;
            } finally {
               _callSession = null;
            }
         }
         context.Response.StatusCode = status;
         context.Response.ContentType = "text/xml; charset=utf-8";
         await context.Response.Body.WriteAsync(answer);
      }

      private byte[] WriteResponse(SoapRequest request, object result)
      {
         return ProxySoap.WriteEnvelope(writer => {
            writer.WriteStartElement(request.Operation + "Response", request.Namespace);
            var items = result is Array array ? array.Cast<object>() : result == null ? Enumerable.Empty<object>() : new[] { result };
            foreach (var item in items) {
               GetSerializer(SerializedType(item), "returnval", request.Namespace).Serialize(writer, item);
            }
            writer.WriteEndElement();
         });
      }

      private byte[] WriteFault(VimFaultException ex)
      {
         bool isInternal = ex.Fault is InternalVim.MethodFault;
         return ProxySoap.WriteFault(ex.Message, writer =>
            GetSerializer(isInternal ? typeof(InternalVim.MethodFault) : typeof(MethodFault), ex.Fault.GetType().Name + "Fault",
               isInternal ? InternalVim25 : Vim25).Serialize(writer, ex.Fault));
      }

      /// <summary>A data object is written through its base class, so it carries its xsi:type.</summary>
      private static Type SerializedType(object item)
      {
         if (item is DynamicData) {
            return typeof(DynamicData);
         }
         if (item is InternalVim.DynamicData) {
            return typeof(InternalVim.DynamicData);
         }
         return item.GetType();
      }

      #endregion

      #region Dispatch and sessions

      private object Dispatch(SoapRequest request, HttpContext context)
      {
         switch (request.Operation) {
            case "RetrieveServiceContent":
               return Find(request.This).Get("content");
            case "Login":
               return Login(request.Text("userName"), request.Text("password"), request.Text("locale"), context);
         }

         RequireSession();
         switch (request.Operation) {
            case "Logout":
               _sessions.Remove(_callSecret);
               return null;
            case "AcquireCloneTicket":
               // The ticket is a random string that no operation here accepts. CloneSession, which
               // takes such a ticket in the real API, falls through to the NotSupported default.
               return "cst-" + Guid.NewGuid().ToString("N");
            case "RetrieveProperties":
               return RetrieveProperties(request.GetAll<PropertyFilterSpec>("specSet")).ToArray();
            case "RetrievePropertiesEx":
               var objects = RetrieveProperties(request.GetAll<PropertyFilterSpec>("specSet"));
               // No retrieve options such as maxObjects are read, and every object comes back in
               // one result with no token. The real collector may page its answer and hand out the
               // rest through ContinueRetrievePropertiesEx.
               return objects.Count == 0 ? null : new RetrieveResult { Objects = objects.ToArray() };
            case "QueryOptions":
               return QueryOptions(request.Text("name"));
            case "FindExtension":
               return Extensions.FirstOrDefault(e => e.Key == request.Text("extensionKey"));
            case "AddVirtualSwitch":
               AddVirtualSwitch(request.This, request.Text("vswitchName"), request.Get<HostVirtualSwitchSpec>("spec"));
               return null;
            case "AddPortGroup":
               AddPortGroup(request.This, request.Get<HostPortGroupSpec>("portgrp"));
               return null;
            case "CreateNasDatastore":
               return CreateNasDatastore(request.This, request.Get<HostNasVolumeSpec>("spec"));
            case "QueryVmfsDatastoreCreateOptions":
               return QueryVmfsDatastoreCreateOptions(request.This, request.Text("devicePath"), int.Parse(request.Text("vmfsMajorVersion") ?? "5"));
            case "CreateVmfsDatastore":
               return CreateVmfsDatastore(request.This, request.Get<VmfsDatastoreCreateSpec>("spec"));
            case "RetrieveUserGroups":
               return RetrieveUserGroups(request.Text("domain"), request.Text("searchStr"), request.Text("belongsToGroup"),
                  request.Text("belongsToUser"), request.Bool("exactMatch"), request.Bool("findUsers"), request.Bool("findGroups"));
            default:
               // Any operation not listed faults with NotSupported here. That includes operations
               // the real API implements, such as CreateFilter or WaitForUpdatesEx.
               throw new VimFaultException("The operation is not supported on the object.", new NotSupported());
         }
      }

      private UserSession Login(string userName, string password, string locale, HttpContext context)
      {
         if (userName == null || !_users.TryGetValue(userName, out var user) || user.Password != password) {
            throw new VimFaultException("Cannot complete login due to an incorrect user name or password.", new InvalidLogin());
         }
         var session = new UserSession {
            Key = Guid.NewGuid().ToString(), UserName = userName, FullName = user.FullName, LoginTime = DateTime.UtcNow,
            LastActiveTime = DateTime.UtcNow, Locale = locale ?? "en", MessageLocale = locale ?? "en"
         };
         string secret = Guid.NewGuid().ToString("N");
         _sessions[secret] = session;
         context.Response.Headers.Append("Set-Cookie", SessionCookie + "=\"" + secret + "\"; Path=/; HttpOnly");
         return session;
      }

      private void RequireSession()
      {
         if (_callSession == null) {
            throw new VimFaultException("The session is not authenticated.", new NotAuthenticated());
         }
      }

      private OptionValue[] QueryOptions(string name)
      {
         var options = name == null ? _options
            : name.EndsWith(".") ? _options.Where(o => o.Key.StartsWith(name)).ToList()
            : _options.Where(o => o.Key == name).ToList();
         if (options.Count == 0) {
            throw new VimFaultException("A specified parameter was not correct: " + name, new InvalidName { Name = name });
         }
         return options.ToArray();
      }

      #endregion
   }
}
