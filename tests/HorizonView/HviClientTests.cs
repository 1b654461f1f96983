// The Horizon view client library (EvteTo.Hv over ViewApi) through its public calls against the HorizonViewServer stand-in.
using System;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.ServiceModel;
using EvteTo.Hv;
using StandIn.Servers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.HorizonView
{
   /// <summary>The tests change the process-wide certificate callback, so they run alone.</summary>
   [CollectionDefinition(nameof(HviClientTests), DisableParallelization = true)]
   public class HviClientCollection
   {
   }

   /// <summary>
   /// This collection name pairs the class with HviClientCollection, whose definition turns off
   /// parallel runs. No other test can run while one of these changes the process-wide certificate
   /// callback.
   /// </summary>
   [Collection(nameof(HviClientTests))]
   public sealed class HviClientTests : IDisposable
   {
      private readonly HorizonViewServer _server = new HorizonViewServer(0);
      /// <summary>
      /// The callback in force is captured when the instance is built so Dispose can put it back.
      /// xUnit builds a new instance for each fact, so every test saves and restores around its own
      /// change, including the test that sets the callback to null.
      /// </summary>
      private readonly RemoteCertificateValidationCallback _savedCallback = ServicePointManager.ServerCertificateValidationCallback;

      public HviClientTests()
      {
         _server.Start();
         // As Connect-HVServer does: the process-wide callback decides; here it trusts the stand-in's certificate.
         ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) =>
            certificate.GetCertHashString() == _server.Certificate.Thumbprint;
      }

      public void Dispose()
      {
         ServicePointManager.ServerCertificateValidationCallback = _savedCallback;
         _server.Dispose();
      }

      private HviClientImpl NewClient(string sessionSecret = null)
      {
         var client = new HviClientImpl("127.0.0.1", sessionSecret, "https", "/view-vlsi/sdk", 100000, _server.Port);
         client.ServiceTimeout = 50000;
         return client;
      }

      private HviClientImpl Login(string user, string password = HorizonViewServer.Password)
      {
         var client = NewClient();
         // The password travels as UTF-8 bytes inside the EvteTo.Hv SecureString, not as a .NET
         // string.
         var secret = new EvteTo.Hv.SecureString { Utf8String = System.Text.Encoding.UTF8.GetBytes(password) };
         client.Services.AuthenticationManager.AuthenticationManager_Login(user, secret, HorizonViewServer.Domain);
         return client;
      }

      /// <summary>The query the privilege check sends: the user (not a group) of that name.</summary>
      private static UserOrGroupId FindUser(HviClientImpl client, string user)
      {
         // The AND filter asks for the non-group entry of that name. Assert.Single below makes a
         // missing or duplicated user fail inside this helper, not in the caller.
         var query = new QueryDefinition {
            QueryEntityType = "ADUserOrGroupSummaryView",
            Filter = new QueryFilterAnd { Filters = new QueryFilter[] {
               new QueryFilterEquals { MemberName = "base.group", Value = false },
               new QueryFilterEquals { MemberName = "base.name", Value = user } } }
         };
         var results = client.Services.QueryService.QueryService_Query(query).Results;
         return ((ADUserOrGroupSummaryView)Assert.Single(results)).Id;
      }

      private static bool HoldsSdkPrivilege(HviClientImpl client, UserOrGroupId id)
      {
         // A view without roles gives null, which is replaced by an empty array so Any returns
         // false. The privilege counts as held only when some role's base privileges contain that
         // exact name.
         var roles = client.Services.AdminUserOrGroup.AdminUserOrGroup_GetView(id).Roles ?? new RoleInfo[0];
         return roles.Any(r => r.Base.Privileges.Contains("GLOBAL_ADMIN_SDK_INTERACTIVE"));
      }

      [Fact]
      public void Login_AdminHoldsThePrivilegeDirectly()
      {
         var client = Login(HorizonViewServer.AdminUser);

         Assert.False(string.IsNullOrEmpty(client.SessionSecret));
         Assert.Equal(new Uri($"https://127.0.0.1:{_server.Port}/view-vlsi/sdk"), client.ServiceUri);
         Assert.True(HoldsSdkPrivilege(client, FindUser(client, HorizonViewServer.AdminUser)));
      }

      [Fact]
      public void Login_GroupAdminHoldsThePrivilegeThroughItsGroup()
      {
         var client = Login(HorizonViewServer.GroupAdminUser);
         var user = FindUser(client, HorizonViewServer.GroupAdminUser);

         // The group admin holds no role directly; the privilege must come through its single
         // group membership, checked next.
         Assert.False(HoldsSdkPrivilege(client, user));
         var groups = client.Services.ADUserOrGroup.ADUserOrGroup_Get(user).ExtendedData.GroupMemberships;
         Assert.True(HoldsSdkPrivilege(client, Assert.Single(groups)));
      }

      [Fact]
      public void Login_WrongPassword_FailsWithTheServersReasonAndNoSession()
      {
         var client = NewClient();
         var wrong = new EvteTo.Hv.SecureString { Utf8String = new byte[] { 0x78 } };

         var error = Assert.Throws<VimException>(() =>
            client.Services.AuthenticationManager.AuthenticationManager_Login(HorizonViewServer.AdminUser, wrong, HorizonViewServer.Domain));
         Assert.Contains("password", error.Message);
         // The server's SOAP fault is wrapped in a VimException. The failed login leaves no
         // session secret on the client and no session on the server.
         Assert.IsAssignableFrom<FaultException>(error.InnerException);
         Assert.Null(client.SessionSecret);
         Assert.Equal(0, _server.SessionCount);
      }

      [Fact]
      public void ADDomainsAndContainers_AreListed()
      {
         var services = Login(HorizonViewServer.AdminUser).Services;

         var domain = Assert.Single(services.ADDomain.ADDomain_List());
         Assert.Equal(HorizonViewServer.Domain, domain.DnsName);
         var containers = services.ADContainer.ADContainer_ListByDomain(domain.Id);
         Assert.Equal(new[] { "CN=Computers", "OU=Desktops" }, containers.Select(c => c.Rdn));
         var byAdministrator = services.ADContainer.ADContainer_ListByViewComposerDomainAdministrator(
            new ViewComposerDomainAdministratorId { Id = "vcda-1" });
         // Listing by a View Composer domain administrator returns two containers here, the same
         // count as listing by the domain.
         Assert.Equal(2, byAdministrator.Length);
         // An unknown domain id is rejected by the server, and the client surfaces that as a
         // VimException.
         Assert.Throws<VimException>(() => services.ADContainer.ADContainer_ListByDomain(new ADDomainId { Id = "other" }));
      }

      [Fact]
      public void SessionSecret_IsReusedByAnotherClient_UntilLogout()
      {
         var client = Login(HorizonViewServer.AdminUser);
         // The second client never logs in; it sends the first client's secret and is accepted as
         // the same session.
         var reused = NewClient(client.SessionSecret);
         Assert.Single(reused.Services.ConnectionServer.ConnectionServer_List());

         // Logging out through the original client ends the shared session, so the reusing
         // client's next call fails and the server holds no sessions.
         client.Services.AuthenticationManager.AuthenticationManager_Logout();

         Assert.Equal(0, _server.SessionCount);
         Assert.Throws<VimException>(() => reused.Services.ConnectionServer.ConnectionServer_List());
      }

      [Fact]
      public void Certificate_WithoutCallback_AnUntrustedCertificateIsRefused()
      {
         ServicePointManager.ServerCertificateValidationCallback = null;

         Assert.ThrowsAny<CommunicationException>(() => Login(HorizonViewServer.AdminUser));
         Assert.Equal(0, _server.SessionCount);
      }
   }
}
