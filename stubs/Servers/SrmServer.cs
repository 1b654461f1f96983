// Stand-in for the public SRM SOAP API (urn:srm0, API 5.8) on HTTPS at /dr (not a real product server). It answers
// the service-instance operations of the Srm.Views SrmBinding proxy, read and written with that proxy's serializers:
// RetrieveContent (no session needed), LoginLocale and SrmLoginSites (the vim stand-in's users, for the local and the
// remote site alike) and LogoutLocale. The session is the cookie "evteto_soap_session". A fault's detail holds one
// element named after the fault plus "Fault" (InvalidLoginFault, NotAuthenticatedFault, ...).
// The vim stand-in points at this server with an extension record (ExtensionKey, SdkUrl). The code's default SRM
// API port is 9007, so this server listens there unless started with another port.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml;
using EvteTo.VimAutomation.Srm.Views.Binding;
using Microsoft.AspNetCore.Http;

namespace StandIn.Servers
{
   public class SrmServer : StandInServer
   {
      #region Constants

      /// <summary>Key of the vCenter extension record that points at this server (the code looks for keys that
      /// start with "com.evteto.vcDr").</summary>
      public const string ExtensionKey = "com.evteto.vcDr";

      public const string ApiVersion = "5.8";

      private const string SessionCookie = "evteto_soap_session";
      private const string Srm = "urn:srm0";
      private const string SdkPath = "/dr";

      #endregion

      #region Fields

      /// <summary>A fault the current call answers with.</summary>
      private sealed class SrmFault : Exception
      {
         public readonly string FaultName;

         public SrmFault(string faultName, string message)
            : base(message)
         {
            FaultName = faultName;
         }
      }

      [ThreadStatic]
      private static HttpContext _callContext;

      private readonly object _lock = new object();
      private readonly Dictionary<string, string> _users = new Dictionary<string, string> {
         [VimServer.UserName] = VimServer.Password,
         ["user1"] = "Passw0rd!",
      };
      private readonly Dictionary<string, string> _sessions = new Dictionary<string, string>();

      #endregion

      #region Public members

      public SrmServer(int port)
         : base(port, true)
      {
      }

      public override string Name => "SRM (SOAP)";

      /// <summary>The SOAP address for the extension record's server entry, e.g. "https://127.0.0.1:9007/dr".</summary>
      public string SdkUrl => "https://" + HostAndPort + SdkPath;

      #endregion

      #region SOAP

      protected override async Task HandleAsync(HttpContext context)
      {
         if (!HttpMethods.IsPost(context.Request.Method) || context.Request.Path != SdkPath) {
            context.Response.StatusCode = 404;
            return;
         }
         var body = await ReadBodyAsync(context);
         byte[] answer;
         try {
            var call = ProxySoap.ReadCall(body);
            var (handler, request, response) = ProxySoap.FindOperation(this, typeof(SrmBinding), call, Srm);
            if (handler == null || request == null) {
               throw new SrmFault("NotSupported", "The operation " + call?.LocalName + " is not supported.");
            }
            var arguments = (object[])request.Deserialize(new XmlNodeReader(call));
            object result;
            lock (_lock) {
               _callContext = context;
               try {
                  result = handler.Invoke(this, arguments);
               } catch (TargetInvocationException ex) when (ex.InnerException is SrmFault) {
                  throw ex.InnerException;
               } finally {
                  _callContext = null;
               }
            }
            answer = ProxySoap.WriteResult(handler, response, result);
         } catch (SrmFault ex) {
            context.Response.StatusCode = 500;
            answer = ProxySoap.WriteFault(ex.Message, writer => writer.WriteElementString(ex.FaultName + "Fault", Srm, ""));
         }
         context.Response.ContentType = "text/xml; charset=utf-8";
         await context.Response.Body.WriteAsync(answer);
      }

      #endregion

      #region Operations

      private static void RequireServiceInstance(ManagedObjectReference _this)
      {
         if (_this?.type != "SrmServiceInstance") {
            throw new SrmFault("ManagedObjectNotFound", "The object " + _this?.type + " is not the service instance.");
         }
      }

      private SrmServiceInstanceContent RetrieveContent(ManagedObjectReference _this)
      {
         RequireServiceInstance(_this);
         return new SrmServiceInstanceContent {
            about = new SrmAboutInfo { name = "SRM stand-in", version = "5.8.0", build = "1000001", apiVersion = ApiVersion },
         };
      }

      private void CheckLogin(string username, string password)
      {
         if (username == null || !_users.TryGetValue(username, out var expected) || expected != password) {
            throw new SrmFault("InvalidLogin", "Cannot complete login due to an incorrect user name or password.");
         }
      }

      private void StartSession(string username)
      {
         string secret = Guid.NewGuid().ToString("N");
         _sessions[secret] = username;
         _callContext.Response.Headers.Append("Set-Cookie", SessionCookie + "=" + secret + "; Path=/; HttpOnly");
      }

      private void LoginLocale(ManagedObjectReference _this, string username, string password, string locale)
      {
         RequireServiceInstance(_this);
         CheckLogin(username, password);
         StartSession(username);
      }

      /// <summary>Logs in at the local site and at the paired remote site; both logins must succeed.</summary>
      private void SrmLoginSites(ManagedObjectReference _this, string username, string password, string remoteUsername,
         string remotePassword, string locale)
      {
         RequireServiceInstance(_this);
         CheckLogin(username, password);
         CheckLogin(remoteUsername, remotePassword);
         StartSession(username);
      }

      private void LogoutLocale(ManagedObjectReference _this)
      {
         RequireServiceInstance(_this);
         string secret = _callContext.Request.Cookies[SessionCookie];
         if (secret == null || !_sessions.Remove(secret)) {
            throw new SrmFault("NotAuthenticated", "The session is not authenticated.");
         }
      }

      #endregion
   }
}
