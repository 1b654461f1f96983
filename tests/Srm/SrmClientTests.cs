// The SRM binding (Srm.Views SrmClient) through its public calls against the SrmServer stand-in, as the SRM connect code
// makes them: a client on "/dr", the API version, login and logout.
using System;
using System.Net;
using System.Web.Services.Protocols;
using EvteTo.VimAutomation.Srm.Views;
using StandIn.Servers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Srm
{
   public sealed class SrmClientTests : IDisposable
   {
      private readonly SrmServer _server = new SrmServer(0);

      public SrmClientTests()
      {
         // The stand-in's certificate is made at start; the proxy asks the process-wide callback, as the cmdlet sets it.
         ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => true;
         _server.Start();
      }

      public void Dispose()
      {
         _server.Dispose();
      }

      private SrmClient NewClient(string path = "/dr")
      {
         return new SrmClient("127.0.0.1", _server.Port, "https", null, path, 60000);
      }

      [Fact]
      public void Login_OpensASessionThatLogoutEnds()
      {
         var client = NewClient();
         client.InitializeApiVersionForServerCalls();
         Assert.Equal(new Version(5, 8), client.ApiVersion);

         client.GetSrmServiceInstance().LoginLocale(VimServer.UserName, VimServer.Password, null);
         Assert.NotNull(client.SessionSecret);

         client.GetSrmServiceInstance().LogoutLocale();
         var again = Assert.Throws<SoapException>(() => client.GetSrmServiceInstance().LogoutLocale());
         Assert.Equal("NotAuthenticatedFault", again.Detail.FirstChild.LocalName);
      }

      [Fact]
      public void FailedLogins_AndAMissingApiPath_Throw()
      {
         var client = NewClient();

         var wrongPassword = Assert.Throws<SoapException>(() => client.GetSrmServiceInstance().LoginLocale(VimServer.UserName, "wrong", null));
         Assert.Equal("InvalidLoginFault", wrongPassword.Detail.FirstChild.LocalName);
         var wrongRemote = Assert.Throws<SoapException>(() =>
            client.GetSrmServiceInstance().SrmLoginSites(VimServer.UserName, VimServer.Password, "nobody", "x", null));
         Assert.Equal("InvalidLoginFault", wrongRemote.Detail.FirstChild.LocalName);
         Assert.Null(client.SessionSecret);

         // The connect code tries the next API path when the first one does not answer.
         Assert.Throws<WebException>(() => NewClient("/vcdr/extapi/sdk").InitializeApiVersionForServerCalls());
      }
   }
}
