/*
 * Connects to the SRM server in two ways through a PowerShell runspace that has the module loaded:
 * by way of an already connected VI server, and directly by address with a bad password. xUnit
 * builds a new instance for each test, so the constructor starts and links both servers before
 * every test and Dispose stops them after it, leaving each test an empty SRM connection list.
 */
namespace EvteTo.VimAutomation.Tests.ViCore
{
   using System;
   using System.Linq;
   using EvteTo.VimAutomation.Tests.Sdk;
   using StandIn.Servers;
   using Xunit;

   /// <summary>
   /// Connect-SrmServer and Disconnect-SrmServer through the module, against the SRM stand-in that
   /// the vim stand-in lists as its extension.
   /// </summary>
   public class SrmCmdletTests : IDisposable
   {
      private readonly VimServer _vim = new VimServer(0);
      private readonly SrmServer _srm = new SrmServer(0);
      private readonly ModuleRunspace _runspace = new ModuleRunspace();

      public SrmCmdletTests()
      {
         _vim.Start();
         _srm.Start();
         // The first test depends on this link, since it gives Connect-SrmServer no server
         // address, only the port.
         _vim.Link(_srm);
      }

      public void Dispose()
      {
         // The runspace, which holds the connections, is disposed before the servers.
         _runspace.Dispose();
         _srm.Dispose();
         _vim.Dispose();
      }

      [Fact]
      public void ConnectThroughTheVIServerThenDisconnect()
      {
         _runspace.Invoke("Connect-VIServer 127.0.0.1 -Port $args[0] -Protocol http -User $args[1] -Password $args[2]",
                          _vim.Port, VimServer.UserName, VimServer.Password);
         var srm = _runspace.Invoke("Connect-SrmServer -Port $args[0] -IgnoreCertificateErrors -WarningAction SilentlyContinue", _srm.Port).Single();
         Assert.True((bool)srm.Properties["IsConnected"].Value);
         // Piping through Measure-Object yields 0 rather than null when the global list is empty
         // or unset, so the same count check works before and after the disconnect.
         Assert.Equal(1, _runspace.Invoke("($global:DefaultSrmServers | Measure-Object).Count").Single().BaseObject);

         _runspace.Invoke("Disconnect-SrmServer -Confirm:$false");
         // srm was captured before the disconnect; reading IsConnected again shows that the cmdlet
         // updated that same connection object.
         Assert.False((bool)srm.Properties["IsConnected"].Value);
         Assert.Equal(0, _runspace.Invoke("($global:DefaultSrmServers | Measure-Object).Count").Single().BaseObject);
      }

      [Fact]
      public void ConnectByAddress_AWrongPasswordFails()
      {
         var error = Assert.ThrowsAny<Exception>(() => _runspace.Invoke(
            "Connect-SrmServer -SrmServerAddress 127.0.0.1 -Port $args[0] -User $args[1] -Password (ConvertTo-SecureString wrong -AsPlainText -Force) -IgnoreCertificateErrors -WarningAction SilentlyContinue",
            _srm.Port, VimServer.UserName));
         // The second argument is only the failure text, carrying the exception type and message
         // so an unexpected error is readable.
         Assert.True(error.Message.Contains("login", StringComparison.OrdinalIgnoreCase), error.GetType() + ": " + error.Message);
         // A failed login must not leave an entry in the global SRM list.
         Assert.Equal(0, _runspace.Invoke("($global:DefaultSrmServers | Measure-Object).Count").Single().BaseObject);
      }
   }
}
