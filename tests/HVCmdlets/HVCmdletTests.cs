/*
 * Runs the server connect and disconnect cmdlets as script text through an HVCmdletSession, then
 * checks the returned objects, global variables, warnings, errors, host prompts and the number of
 * sessions open on the test server. Each test builds a new session in a field initializer and
 * releases it in Dispose, so no connection or default-server entry carries over between tests.
 * Most connect commands append the shared Login suffix, which also supplies -Force. The Error
 * rules region checks that each refused login leaves no server session and no registered
 * connection behind.
 */
namespace EvteTo.VimAutomation.Tests.HVCmdlets
{
   using System;
   using System.Linq;
   using Xunit;

   /// <summary>
   /// Connect-HVServer and Disconnect-HVServer through the imported module against the Horizon view
   /// stand-in, as a user runs them.
   /// </summary>
   [Collection(HVCmdletCollection.Name)]
   public sealed class HVCmdletTests : IDisposable
   {
      /// <summary>
      /// Appended to most connect commands; its -Force is what yields the certificate warning in
      /// the first test, so tests that need other certificate behaviour spell out their own
      /// arguments.
      /// </summary>
      private const string Login = " -Password 'Horizon!1' -Force";

      /// <summary>The HV connections registered in the process.</summary>
      private const string HVConnectionCount =
         "@([EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory]::CoreService.ConnectionService.ConnectionList |" +
         " ? { $_ -is [EvteTo.VimAutomation.HorizonView.Types.V1.ViewServer] }).Count";

      /// <summary>
      /// xUnit constructs the class once per test, so each test gets a fresh session.
      /// </summary>
      private readonly HVCmdletSession _session = new HVCmdletSession();

      public void Dispose()
      {
         _session.Dispose();
      }

      #region Connect-HVServer

      [Fact]
      public void ConnectHVServer_UserPasswordDomain_ConnectsAndSetsTheDefaultServer()
      {
         var s = _session;
         // Run returns the pipeline output; element 0 is the server object whose properties are
         // checked below.
         var server = s.Run("Connect-HVServer $target -User administrator -Domain evteto.local" + Login)[0];

         Assert.Equal("administrator", server.Properties["User"].Value);
         Assert.Equal("evteto.local", server.Properties["Domain"].Value);
         Assert.Equal("127.0.0.1", server.Properties["Name"].Value);
         Assert.Equal(true, server.Properties["IsConnected"].Value);
         // Without -NotDefault the new connection is added to the global default-server list.
         Assert.Equal("administrator", s.Value("$global:DefaultHVServers[0].User"));
         Assert.Equal(1, s.Server.SessionCount);
         // -Force accepts the stand-in's self-signed certificate with a warning.
         Assert.Contains(s.Server.Certificate.Thumbprint, Assert.Single(s.Warnings));
      }

      [Fact]
      public void ConnectHVServer_DomainInTheUserNameOrCredential_IsSplitOff()
      {
         var s = _session;
         // groupadmin holds the SDK privilege only through its group.
         s.Run("$global:a = Connect-HVServer $target -User administrator@evteto.local" + Login);
         // -NotDefault keeps this connection out of the default list, which is why only
         // administrator is listed at the end.
         s.Run("$global:g = Connect-HVServer $target -User 'evteto.local\\groupadmin' -NotDefault" + Login);
         // The credential carries the domain prefix in its user name, and -Force is given here
         // because Login is not appended.
         s.Run("$global:c = Connect-HVServer $target -Credential (New-Object PSCredential 'evteto.local\\groupadmin'," +
               " (ConvertTo-SecureString 'Horizon!1' -AsPlainText -Force)) -Force -NotDefault");

         Assert.Equal("administrator evteto.local", s.Value("\"$($a.User) $($a.Domain)\""));
         Assert.Equal("groupadmin evteto.local", s.Value("\"$($g.User) $($g.Domain)\""));
         // The same user on the same server is one connection counted twice.
         Assert.Equal("2 True", s.Value("\"$($c.RefCount) $($c.Uid -eq $g.Uid)\""));
         // Only $a was connected without -NotDefault, so the default list holds just
         // administrator.
         Assert.Equal("administrator", s.Value("$global:DefaultHVServers.User"));
      }

      [Fact]
      public void ConnectHVServer_SessionId_JoinsTheSessionOfAConnectedServer()
      {
         var s = _session;
         s.Run("$global:a = Connect-HVServer $target -User administrator -Domain evteto.local" + Login);
         // Joining by $a's session secret records no user name and opens no second server session.
         s.Run("$global:b = Connect-HVServer $target -SessionId $a.SessionSecret -Force -NotDefault");

         Assert.Null(s.Value("$b.User"));
         Assert.Equal(s.Value("$a.SessionSecret"), s.Value("$b.SessionSecret"));
         // A list call on the joined connection returning one item shows the reused session is
         // usable.
         Assert.Single(s.Run("$b.ExtensionData.ConnectionServer.ConnectionServer_List()"));
         Assert.Equal(1, s.Server.SessionCount);
         Assert.Equal("1", s.Value("$global:DefaultHVServers.Count"));
      }

      [Fact]
      public void ConnectHVServer_WithoutForce_TheInvalidCertificateActionDecides()
      {
         var s = _session;
         // With the Fail setting and no -Force, the connect errors and the message names the
         // certificate's thumbprint; Invoke is used where the command is expected to fail, and its
         // errors are then read from s.Errors.
         s.SetInvalidCertificateAction("Fail");
         s.Invoke("Connect-HVServer $target -User administrator -Password 'Horizon!1' -Domain evteto.local");
         Assert.Contains(s.Errors, e => e.Exception.Message.Contains(s.Server.Certificate.Thumbprint));
         Assert.Equal(0, s.Server.SessionCount);

         // Cleared so the prompt half is checked against its own errors only.
         s.Errors.Clear();
         s.SetInvalidCertificateAction("Prompt");
         s.Host.Choice = 1; // accept for this session
         s.Run("Connect-HVServer $target -User administrator -Password 'Horizon!1' -Domain evteto.local");
         // One prompt for the one connect; the accepted choice lets the login open a session.
         Assert.Single(s.Host.Prompts);
         Assert.Equal(1, s.Server.SessionCount);
      }

      #endregion

      #region Disconnect-HVServer

      [Fact]
      public void DisconnectHVServer_DefaultObjectOrName_ReleaseOneReferenceEach()
      {
         var s = _session;
         s.Run("$global:a = Connect-HVServer $target -User administrator -Domain evteto.local" + Login);
         s.Run("Connect-HVServer $target -User administrator@evteto.local" + Login);
         // The count is kept by the newest object of the connection.
         s.Run("$global:c = Connect-HVServer $target -User administrator@evteto.local -NotDefault" + Login);
         // Three connects of the same user to the same server give one connection with a count of
         // 3.
         Assert.Equal("3", s.Value("$c.RefCount"));

         s.Host.Choice = 2; // No
         // Without -Server the default server is targeted; answering No leaves the count
         // unchanged.
         s.Run("Disconnect-HVServer");
         Assert.Single(s.Host.Prompts);
         Assert.Equal("3", s.Value("$c.RefCount"));

         // -Confirm:$false skips the prompt; one reference is released (3 to 2) and the default
         // list is emptied.
         s.Run("Disconnect-HVServer -Confirm:$false");
         Assert.Equal("2", s.Value("$c.RefCount"));
         Assert.Equal("0", s.Value("$global:DefaultHVServers.Count"));
         // Releasing $a takes the count to 1 while the connection stays open.
         s.Run("Disconnect-HVServer -Server $a -Confirm:$false");
         Assert.Equal("1 True", s.Value("\"$($c.RefCount) $($c.IsConnected)\""));
         // Disconnecting by name releases the last reference, which closes the connection.
         s.Run("Disconnect-HVServer -Server 127.0.0.1 -Confirm:$false");

         Assert.Equal("0 False", s.Value("\"$($c.RefCount) $($c.IsConnected)\""));
         // HVConnectionCount counts the process's server connections, so 0 means the closed one
         // was also unregistered.
         Assert.Equal("0", s.Value(HVConnectionCount));
         // Each connect logged in a session of its own; each disconnect closed its object's.
         Assert.Equal(0, s.Server.SessionCount);
      }

      [Fact]
      public void DisconnectHVServer_Force_ClosesEveryReference()
      {
         var s = _session;
         s.Run("Connect-HVServer $target -User administrator -Domain evteto.local" + Login);
         s.Run("$global:c = Connect-HVServer $target -User administrator@evteto.local" + Login);

         // -Force drops both references in one call instead of one, closing the connection at
         // once.
         s.Run("Disconnect-HVServer -Server $c -Force -Confirm:$false");

         Assert.Equal("0 False", s.Value("\"$($c.RefCount) $($c.IsConnected)\""));
         Assert.Equal("0", s.Value("$global:DefaultHVServers.Count"));
         Assert.Equal("0", s.Value(HVConnectionCount));
      }

      #endregion

      [Fact]
      public void ExtensionData_ListsTheADDomainsAndTheirContainers()
      {
         var s = _session;
         s.Run("$global:a = Connect-HVServer $target -User administrator -Domain evteto.local" + Login);

         // $d is stored so the next line can list containers for its first domain's Id.
         Assert.Equal("evteto.local", s.Value("$global:d = $a.ExtensionData.ADDomain.ADDomain_List(); $d.DnsName"));
         // Container Rdn values are compared in the order the server returns them.
         Assert.Equal(new[] { "CN=Computers", "OU=Desktops" },
                      s.Run("$a.ExtensionData.ADContainer.ADContainer_ListByDomain($d[0].Id) | % Rdn").Select(r => r.ToString()));
      }

      #region Error rules

      [Fact]
      public void ConnectHVServer_UserWithoutThePrivilege_IsRefusedAndLoggedOut()
      {
         var s = _session;
         // The user lacks the privilege named in the expected message, so the connect fails after
         // the login.
         s.Invoke("Connect-HVServer $target -User plainuser -Domain evteto.local" + Login);

         Assert.Contains("GLOBAL_ADMIN_SDK_INTERACTIVE", Assert.Single(s.Errors).Exception.Message);
         // No open session remains, so the refused login was also logged out on the server.
         Assert.Equal(0, s.Server.SessionCount);
         Assert.Equal("0", s.Value(HVConnectionCount));
      }

      [Fact]
      public void ConnectHVServer_WrongPassword_IsRefused()
      {
         var s = _session;
         // No Login suffix because the password is deliberately wrong; -Force is passed on its
         // own.
         s.Invoke("Connect-HVServer $target -User administrator -Password wrong -Domain evteto.local -Force");

         Assert.Contains("password", Assert.Single(s.Errors).Exception.Message);
         Assert.Equal(0, s.Server.SessionCount);
      }

      [Fact]
      public void ConnectHVServer_DomainParameterMustMatchTheUserNamesDomain()
      {
         var s = _session;
         s.Invoke("Connect-HVServer $target -Credential (New-Object PSCredential administrator@evteto.local," +
                  " (ConvertTo-SecureString 'Horizon!1' -AsPlainText -Force)) -Domain other.local -Force");
         // The comparison is case-sensitive.
         s.Invoke("Connect-HVServer $target -Credential (New-Object PSCredential 'evteto.local\\administrator'," +
                  " (ConvertTo-SecureString 'Horizon!1' -AsPlainText -Force)) -Domain EVTETO.LOCAL -Force");
         // A credential without a domain needs -Domain.
         s.Invoke("Connect-HVServer $target -Credential (New-Object PSCredential administrator," +
                  " (ConvertTo-SecureString 'Horizon!1' -AsPlainText -Force)) -Force");

         // Each message is reduced to a tag so the order of the three failures can be compared; an
         // unexpected message is kept whole so the failure shows it.
         Assert.Equal(new[] { "does not match", "does not match", "domain is required" },
                      s.Errors.Select(e => e.Exception.Message.Contains("does not match") ? "does not match"
                                         : e.Exception.Message.Contains("domain is required") ? "domain is required" : e.Exception.Message));
         // None of the three attempts left a session open on the server.
         Assert.Equal(0, s.Server.SessionCount);
      }

      #endregion
   }
}
