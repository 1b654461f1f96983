// CIS connection management (Cis.Core.Interop + Cis.Core.Impl) against the vAPI stand-in: connect through CisServiceFactory,
// generated stubs from the connection service, service listing, log out; refused logins.
using System;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using EvteTo.VimAutomation.Cis.Core.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using evteto.content;
using StandIn.Servers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Vapi
{
   public sealed class CisClientTests : IDisposable
   {
      private readonly VapiServer _server = new VapiServer(0);

      public CisClientTests()
      {
         _server.Start();
      }

      public void Dispose()
      {
         _server.Dispose();
      }

      private CisClientManager Manager
      {
         get { return CisServiceFactory.CisCoreService.ClientManager; }
      }

      [Fact]
      public void ConnectsListsPermissionsThroughStubsAndLogsOut()
      {
         var password = new NetworkCredential("", _server.Password).SecurePassword;
         var server = Manager.ConnectCisServer("http://127.0.0.1", _server.Port, _server.User, password, null);
         // The client is looked up by the connection's Uid; after the last disconnect the same
         // lookup returns null.
         var client = Manager.GetClientByConnectionId(server.Uid);
         Assert.True(server.IsConnected);
         Assert.Equal(_server.User, server.User);

         var permissions = client.ConnectionService.GetService<Permission>().List(VapiStubTests.Library("lib-1"));
         Assert.Equal(_server.User, permissions.Single().GetPrincipal().GetPrincipal());
         var services = client.CoreService.GetCisService(new[] { "*resource_model" }).Select(s => (string)s.Properties["Name"].Value);
         Assert.Equal(3, services.Count());

         // A connect with the session shares the client; the last disconnect logs out.
         var resumed = Manager.ConnectCisServer("http://127.0.0.1", _server.Port, server.SessionSecret, null);
         // RefCount counts both connections that share the client.
         Assert.Equal(2, resumed.RefCount);
         Manager.DisconnectCisServer(server, false);
         Assert.True(resumed.IsConnected);
         // The second disconnect is the last one, so it logs out; stubs from the old client then
         // throw VimException.
         Manager.DisconnectCisServer(resumed, false);
         Assert.False(server.IsConnected);
         Assert.Null(Manager.GetClientByConnectionId(server.Uid));
         Assert.Throws<VimException>(() => client.ConnectionService.GetService<Permission>());
      }

      [Fact]
      public void RefusedLoginsRaiseVimExceptions()
      {
         var wrong = new NetworkCredential("", "wrong").SecurePassword;
         var refused = Assert.Throws<VimException>(() =>
            Manager.ConnectCisServer("http://127.0.0.1", _server.Port, _server.User, wrong, null));
         // A refused login is wrapped in a VimException with SecurityError, keeping the vAPI
         // Unauthenticated error as its inner exception.
         Assert.Equal(ErrorCategory.SecurityError, refused.ErrorCategory);
         Assert.IsType<evteto.vapi.std.errors.Unauthenticated>(refused.InnerException);
         // An unknown session secret is refused in the same way.
         Assert.Throws<VimException>(() => Manager.ConnectCisServer("http://127.0.0.1", _server.Port, "no-such-session", null));

         using (var key = RSA.Create(2048)) {
            // Holder-of-key connect: the SAML token goes together with the RSA key that signs the
            // requests.
            var server = Manager.ConnectCisServer(new Uri(_server.Address), VapiStubTests.HolderOfKeyToken(), key, null);
            Assert.True(server.IsConnected);
            Manager.DisconnectCisServer(server, true);
         }
      }
   }
}
