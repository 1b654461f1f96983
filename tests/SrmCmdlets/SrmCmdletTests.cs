namespace EvteTo.VimAutomation.Tests.SrmCmdlets
{
   using System;
   using System.IO;
   using System.Linq;
   using EvteTo.VimAutomation.Tests.Sdk;
   using EvteTo.VimAutomation.Tests.TaggingCmdlets;
   using StandIn.Servers;
   using Xunit;

   /// <summary>
   /// Connect-SrmServer by address and Disconnect-SrmServer of a shared connection through the
   /// module, against the SRM stand-in; and a vim server with no SRM server registered. (The
   /// connect through the VIServer's extension record is in tests/ViCore.)
   /// </summary>
   [Collection(TaggingSrmCollection.Name)]
   public class SrmCmdletTests : IDisposable
   {
      /// <summary>
      /// A script fragment, not a value: it turns the third script argument into a SecureString
      /// inside the runspace.
      /// </summary>
      private const string Password = "(ConvertTo-SecureString $args[2] -AsPlainText -Force)";

      private readonly string _previousDataFolder = Environment.GetEnvironmentVariable("EVTETO_VIMAUTOMATION_DATA");
      private readonly string _dataFolder = Path.Combine(Path.GetTempPath(), "srm-cmdlets-" + Guid.NewGuid().ToString("N"));
      /// <summary>
      /// Created with port 0; the tests read the actual listening port from _srm.Port after Start.
      /// </summary>
      private readonly SrmServer _srm = new SrmServer(0);
      private readonly ModuleRunspace _runspace;

      public SrmCmdletTests()
      {
         Directory.CreateDirectory(_dataFolder);
         // Must come before the ModuleRunspace is created so that the module import sees the new
         // folder.
         Environment.SetEnvironmentVariable("EVTETO_VIMAUTOMATION_DATA", _dataFolder);
         _srm.Start();
         _runspace = new ModuleRunspace();
      }

      public void Dispose()
      {
         _runspace.Dispose();
         _srm.Dispose();
         Environment.SetEnvironmentVariable("EVTETO_VIMAUTOMATION_DATA", _previousDataFolder);
         Directory.Delete(_dataFolder, true);
      }

      [Fact]
      public void ConnectByAddressTwice_TheConnectionIsSharedUntilAForcedDisconnect()
      {
         // Both sites' logins, with a credential object; not a default server.
         var srm = _runspace.Invoke(
            "Connect-SrmServer 127.0.0.1 -Port $args[0] -Protocol HTTPS -Credential (New-Object PSCredential $args[1], " + Password + ") " +
            "-RemoteUser user1 -RemotePassword Passw0rd! -NotDefault -IgnoreCertificateErrors -WarningAction SilentlyContinue",
            _srm.Port, VimServer.UserName, VimServer.Password).Single();
         Assert.True((bool)srm.Properties["IsConnected"].Value);
         Assert.Equal(VimServer.UserName, srm.Properties["User"].Value);
         // -NotDefault keeps the first connection out of $global:DefaultSrmServers.
         Assert.Null(_runspace.Invoke("$global:DefaultSrmServers").SingleOrDefault());

         // The same user on the same server gets the same connection, now a default one.
         var again = _runspace.Invoke(
            "Connect-SrmServer -SrmServerAddress 127.0.0.1 -Port $args[0] -User $args[1] -Password " + Password + " -IgnoreCertificateErrors -WarningAction SilentlyContinue",
            _srm.Port, VimServer.UserName, VimServer.Password).Single();
         // Same object, not merely equal: the second connect reuses the first connection, and
         // without -NotDefault it now becomes the default.
         Assert.Same(srm.BaseObject, again.BaseObject);
         Assert.Single(_runspace.Invoke("$global:DefaultSrmServers"));

         // One of two uses ends: it stays connected; -Force ends it.
         _runspace.Invoke("Disconnect-SrmServer -Server $args[0] -Confirm:$false", srm);
         // The connection is now held by two connects, so a disconnect without -Force releases
         // only one of them.
         Assert.True((bool)srm.Properties["IsConnected"].Value);
         _runspace.Invoke("Disconnect-SrmServer -Server $args[0] -Force -Confirm:$false", srm);
         Assert.False((bool)srm.Properties["IsConnected"].Value);
         // The forced disconnect also removes the connection from the default list.
         Assert.Null(_runspace.Invoke("$global:DefaultSrmServers").SingleOrDefault());
      }

      [Fact]
      public void Errors_NoSrmServerRegisteredAndHalfARemoteLogin()
      {
         using (var vim = new VimServer(0))
         {
            vim.Start();
            _runspace.Invoke("Connect-VIServer 127.0.0.1 -Port $args[0] -Protocol http -User $args[1] -Password $args[2]",
                             vim.Port, VimServer.UserName, VimServer.Password);
            var error = Assert.ThrowsAny<Exception>(() => _runspace.Invoke("Connect-SrmServer -Port $args[0]", _srm.Port));
            Assert.Contains("No SRM server is registered", error.Message);
         }

         // -RemoteUser without -RemotePassword is refused, and the message names the missing
         // parameter.
         var partial = Assert.ThrowsAny<Exception>(() => _runspace.Invoke(
            "Connect-SrmServer 127.0.0.1 -Port $args[0] -User $args[1] -Password " + Password + " -RemoteUser user1 -IgnoreCertificateErrors",
            _srm.Port, VimServer.UserName, VimServer.Password));
         Assert.Contains("RemotePassword", partial.Message);
      }
   }
}
