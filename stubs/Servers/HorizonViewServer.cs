// Stand-in for the Horizon view SOAP API (urn:vdi at /view-vlsi/sdk, SOAP 1.1 over HTTPS). Not a real server: it
// answers Login, Logout, QueryService_Query, AdminUserOrGroup_GetView, ADUserOrGroup_Get, ConnectionServer_List,
// ADDomain_List and the ADContainer list operations from an in-memory directory. The session is a cookie.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Http;

namespace StandIn.Servers
{
   /// <summary>
   /// HandleAsync accepts only a POST to the SDK path, takes the first child of the SOAP body as
   /// the operation, and answers every operation except login with a NotAuthenticated fault unless
   /// the cookie names a session in _sessions. Answer dispatches on the operation name, and its
   /// content is wrapped in an element named after the operation plus "Response". A Fault thrown on
   /// the way becomes status 500 with a detail element named after it plus "Fault". Login matches
   /// users only, not groups, and checks the base64 UTF-8 password before storing a new GUID
   /// session. Queries support only ADUserOrGroupSummaryView, filtered by And and Equals on
   /// base.name and base.group.
   /// </summary>
   public class HorizonViewServer : StandInServer
   {
      #region The directory

      /// <summary>The one domain; every user logs in with it.</summary>
      public const string Domain = "evteto.local";

      /// <summary>The password of every user.</summary>
      public const string Password = "Horizon!1";

      /// <summary>Holds GLOBAL_ADMIN_SDK_INTERACTIVE directly.</summary>
      public const string AdminUser = "administrator";

      /// <summary>Holds GLOBAL_ADMIN_SDK_INTERACTIVE only through the group SdkAdmins.</summary>
      public const string GroupAdminUser = "groupadmin";

      /// <summary>Holds only GLOBAL_ADMIN_VIEW, directly and through the group Viewers.</summary>
      public const string PlainUser = "plainuser";

      public const string SessionCookie = "JSESSIONID";

      private const string SdkPrivilege = "GLOBAL_ADMIN_SDK_INTERACTIVE";
      private const string ViewPrivilege = "GLOBAL_ADMIN_VIEW";

      private class Account
      {
         public string Id, Name;
         public bool Group;
         public string[] Privileges, MemberOf;
      }

      private static readonly Account[] Accounts = {
         new Account { Id = "user-1", Name = AdminUser, Privileges = new[] { SdkPrivilege, ViewPrivilege }, MemberOf = new string[0] },
         new Account { Id = "user-2", Name = GroupAdminUser, Privileges = new string[0], MemberOf = new[] { "group-1" } },
         new Account { Id = "user-3", Name = PlainUser, Privileges = new[] { ViewPrivilege }, MemberOf = new[] { "group-2" } },
         new Account { Id = "group-1", Name = "SdkAdmins", Group = true, Privileges = new[] { SdkPrivilege }, MemberOf = new string[0] },
         new Account { Id = "group-2", Name = "Viewers", Group = true, Privileges = new[] { ViewPrivilege }, MemberOf = new string[0] },
      };

      /// <summary>Containers of the domain (id, rdn); the composer domain administrator "vcda-1" sees the same.</summary>
      private static readonly string[][] Containers = {
         new[] { "container-1", "CN=Computers" },
         new[] { "container-2", "OU=Desktops" },
      };

      #endregion

      private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
      private static readonly XNamespace Vdi = "urn:vdi";
      private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

      /// <summary>Open sessions: cookie value to user name.</summary>
      private readonly ConcurrentDictionary<string, string> _sessions = new ConcurrentDictionary<string, string>();

      public HorizonViewServer(int port) : base(port, true)
      {
      }

      public override string Name => "Horizon view SOAP API";

      /// <summary>Number of sessions logged in and not logged out.</summary>
      public int SessionCount => _sessions.Count;

      private class Fault : Exception
      {
         public string Detail;
         public Fault(string detail, string message) : base(message) { Detail = detail; }
      }

      protected override async Task HandleAsync(HttpContext context)
      {
         if (context.Request.Method != "POST" || context.Request.Path != "/view-vlsi/sdk") {
            context.Response.StatusCode = 404;
            return;
         }
         var request = await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, CancellationToken.None);
         var call = request.Root.Element(Soap + "Body").Elements().First();
         var op = call.Name.LocalName;
         XElement answer;
         try {
            var session = context.Request.Cookies[SessionCookie];
            if (op != "AuthenticationManager_Login" && (session == null || !_sessions.ContainsKey(session))) {
               throw new Fault("NotAuthenticated", "The session is not authenticated.");
            }
            answer = new XElement(Vdi + (op + "Response"), new XAttribute("xmlns", Vdi.NamespaceName),
               new XAttribute(XNamespace.Xmlns + "xsi", Xsi.NamespaceName), Answer(context, op, call, session));
         }
         catch (Fault fault) {
            context.Response.StatusCode = 500;
            answer = new XElement(Soap + "Fault",
               new XElement("faultcode", "soapenv:Server"),
               new XElement("faultstring", fault.Message),
               new XElement("detail", new XElement(Vdi + (fault.Detail + "Fault"), new XAttribute("xmlns", Vdi.NamespaceName))));
         }
         var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soapenv", Soap.NamespaceName),
            new XElement(Soap + "Body", answer));
         context.Response.ContentType = "text/xml; charset=utf-8";
         await context.Response.WriteAsync(envelope.ToString(SaveOptions.DisableFormatting), Encoding.UTF8);
      }

      /// <summary>The content of the response element of one operation.</summary>
      private object Answer(HttpContext context, string op, XElement call, string session)
      {
         switch (op) {
            case "AuthenticationManager_Login":
               return Login(context, call);
            case "AuthenticationManager_Logout":
               _sessions.TryRemove(session, out _);
               return null;
            case "QueryService_Query":
               return Query(call.Element(Vdi + "queryDefinition"));
            case "AdminUserOrGroup_GetView": {
               var account = Find(IdOf(call.Element(Vdi + "id")));
               return Return(account.Privileges.Length == 0 ? null :
                  new XElement(Vdi + "roles", new XElement(Vdi + "base", account.Privileges.Select(p => new XElement(Vdi + "privileges", p)))));
            }
            case "ADUserOrGroup_Get": {
               var account = Find(IdOf(call.Element(Vdi + "id")));
               return Return(Id("id", account.Id),
                  new XElement(Vdi + "extendedData", account.MemberOf.Select(g => Id("groupMemberships", g))));
            }
            case "ConnectionServer_List":
               return Return(Id("id", "cs-1"));
            case "ADDomain_List":
               return Return(Id("id", "domain-1"), new XElement(Vdi + "dnsName", Domain));
            case "ADContainer_ListByDomain":
               return ListContainers(IdOf(call.Element(Vdi + "domain")) == "domain-1");
            case "ADContainer_ListByViewComposerDomainAdministrator":
               return ListContainers(IdOf(call.Element(Vdi + "domainAdministrator")) == "vcda-1");
            default:
               throw new Fault("InvalidRequest", "Unknown operation " + op + ".");
         }
      }

      private object Login(HttpContext context, XElement call)
      {
         var name = (string)call.Element(Vdi + "username");
         var password = Encoding.UTF8.GetString(Convert.FromBase64String((string)call.Element(Vdi + "password")?.Element(Vdi + "utf8String") ?? ""));
         var domain = (string)call.Element(Vdi + "domain");
         var account = Accounts.FirstOrDefault(a => !a.Group && string.Equals(a.Name, name, StringComparison.OrdinalIgnoreCase));
         if (account == null || password != Password || !string.Equals(domain, Domain, StringComparison.OrdinalIgnoreCase)) {
            throw new Fault("InvalidAuthentication", "The user name, password or domain is not valid.");
         }
         var session = Guid.NewGuid().ToString("N");
         _sessions[session] = account.Name;
         context.Response.Cookies.Append(SessionCookie, session, new CookieOptions { Path = "/", Secure = true, HttpOnly = true });
         return null;
      }

      private object Query(XElement definition)
      {
         if ((string)definition?.Element(Vdi + "queryEntityType") != "ADUserOrGroupSummaryView") {
            throw new Fault("InvalidArgument", "Only ADUserOrGroupSummaryView can be queried.");
         }
         var filter = definition.Element(Vdi + "filter");
         var found = Accounts.Where(a => filter == null || Passes(a, filter));
         return Return(found.Select(a => new XElement(Vdi + "results", new XAttribute(Xsi + "type", "ADUserOrGroupSummaryView"), Id("id", a.Id))));
      }

      /// <summary>Evaluates QueryFilterAnd and QueryFilterEquals on base.name and base.group.</summary>
      private static bool Passes(Account account, XElement filter)
      {
         var type = ((string)filter.Attribute(Xsi + "type") ?? "").Split(':').Last();
         if (type == "QueryFilterAnd") {
            return filter.Elements(Vdi + "filters").All(f => Passes(account, f));
         }
         if (type != "QueryFilterEquals") {
            throw new Fault("InvalidArgument", "Filter " + type + " is not supported.");
         }
         var value = (string)filter.Element(Vdi + "value");
         switch ((string)filter.Element(Vdi + "memberName")) {
            case "base.name":
               return string.Equals(account.Name, value, StringComparison.OrdinalIgnoreCase);
            case "base.group":
               return account.Group == bool.Parse(value);
            default:
               throw new Fault("InvalidArgument", "Member " + (string)filter.Element(Vdi + "memberName") + " is not supported.");
         }
      }

      private static object ListContainers(bool known)
      {
         if (!known) {
            throw new Fault("EntityNotFound", "The domain is not known.");
         }
         return Containers.Select(c => Return(Id("id", c[0]), new XElement(Vdi + "rdn", c[1])));
      }

      private static Account Find(string id)
      {
         return Accounts.FirstOrDefault(a => a.Id == id) ?? throw new Fault("EntityNotFound", "No user or group has the id " + id + ".");
      }

      private static string IdOf(XElement entityId) => (string)entityId?.Element(Vdi + "id");

      private static XElement Id(string name, string id) => new XElement(Vdi + name, new XElement(Vdi + "id", id));

      private static XElement Return(params object[] content) => new XElement(Vdi + "returnval", content);
   }
}
