/*
 * Drives the ViCore cmdlets through a PowerShell runspace with the module loaded against a
 * VimServer. xUnit makes a new instance per test, so each test gets a freshly started server and
 * an unconnected runspace; tests that need a session call Connect first, while the connect tests
 * run Connect-VIServer themselves to check its output and its failures. Failures are caught with
 * ErrorOf and matched by a fragment of their message, so these tests pin the wording of the error
 * texts.
 */
namespace EvteTo.VimAutomation.Tests.ViCore
{
   using System;
   using System.Linq;
   using System.Management.Automation;
   using EvteTo.VimAutomation.Tests.Sdk;
   using StandIn.Servers;
   using Xunit;

   /// <summary>
   /// The ViCore cmdlets through the module in a runspace, against the vim stand-in: connect, the
   /// host cmdlets, the accounts, disconnect.
   /// </summary>
   public class ViCoreCmdletTests : IDisposable
   {
      /// <summary>
      /// Host name passed as -VMHost through $args[0]; the tests expect the server to know a host
      /// by this name.
      /// </summary>
      private const string Host1 = "host-01.stand-in.local";

      private readonly VimServer _server = new VimServer(0);
      private readonly ModuleRunspace _runspace = new ModuleRunspace();

      public ViCoreCmdletTests()
      {
         _server.Start();
      }

      public void Dispose()
      {
         _runspace.Dispose();
         _server.Dispose();
      }

      /// <summary>
      /// Uses plain http to the server's port with the server's own credential constants, so the
      /// login succeeds.
      /// </summary>
      private void Connect()
      {
         _runspace.Invoke("Connect-VIServer 127.0.0.1 -Port $args[0] -Protocol http -User $args[1] -Password $args[2]",
                          _server.Port, VimServer.UserName, VimServer.Password);
      }

      /// <summary>
      /// Returns the exception of any type that the action throws, so callers can inspect its
      /// message; the test fails if nothing is thrown.
      /// </summary>
      private static Exception ErrorOf(Action action)
      {
         return Assert.ThrowsAny<Exception>(action);
      }

      [Fact]
      public void ConnectThenDisconnect_SetsAndClearsTheDefaultServer()
      {
         var server = _runspace.Invoke("Connect-VIServer 127.0.0.1 -Port $args[0] -Protocol http -User $args[1] -Password $args[2]",
                                       _server.Port, VimServer.UserName, VimServer.Password).Single();
         Assert.True((bool)server.Properties["IsConnected"].Value);
         // Version is the version the server reports, read from the connection object.
         Assert.Equal("5.5.0", server.Properties["Version"].Value);
         Assert.Equal("127.0.0.1", _runspace.Invoke("$global:DefaultVIServer.Name").Single().BaseObject);

         _runspace.Invoke("Disconnect-VIServer -Confirm:$false");
         // SingleOrDefault gives null when the script writes nothing, which is what a cleared
         // default server produces; more than one output would throw.
         Assert.Null(_runspace.Invoke("$global:DefaultVIServer").SingleOrDefault());
         // After the disconnect, a cmdlet that needs a server must fail with the not-connected
         // message.
         Assert.Contains("not currently connected", ErrorOf(() => _runspace.Invoke("Get-VIAccount")).Message, StringComparison.OrdinalIgnoreCase);
      }

      [Fact]
      public void Connect_WithAWrongPassword_FailsAndSetsNoDefault()
      {
         var error = ErrorOf(() => _runspace.Invoke("Connect-VIServer 127.0.0.1 -Port $args[0] -Protocol http -User $args[1] -Password wrong",
                                                    _server.Port, VimServer.UserName));
         // The error text and the absence of a default server are both checked, so a failed login
         // leaves no connection set as the default.
         Assert.Contains("incorrect user name or password", error.Message);
         Assert.Null(_runspace.Invoke("$global:DefaultVIServer").SingleOrDefault());
      }

      [Fact]
      public void Connect_OverHttpsWithAnUntrustedCertificate_ForceAcceptsItWithAWarning()
      {
         // A second server, made with true as its second argument for this https test, lives only
         // inside the using block; the per-test _server is not used here.
         using (var server = new VimServer(0, true))
         {
            server.Start();
            // Unlike the http connects, no -Protocol is given; -WarningVariable collects warnings
            // into $w while SilentlyContinue keeps them off the stream, and $w.Count comes out as
            // the second result.
            var result = _runspace.Invoke(
               "Connect-VIServer localhost -Port $args[0] -User $args[1] -Password $args[2] -Force -WarningVariable w -WarningAction SilentlyContinue; $w.Count",
               server.Port, VimServer.UserName, VimServer.Password);
            Assert.True((bool)result[0].Properties["IsConnected"].Value);
            // A count above zero shows that -Force accepted the certificate with at least one
            // warning rather than silently.
            Assert.True((int)result[1].BaseObject > 0);
         }
      }

      [Fact]
      public void NewVirtualSwitchThenPortGroup_CreatesThemOnTheHost()
      {
         Connect();
         // vmnic1 is passed twice on purpose; the next assertions expect the switch to list it
         // once and to keep the MTU of 9000.
         var vswitch = _runspace.Invoke("New-VirtualSwitch -VMHost $args[0] -Name vSwitch1 -Nic vmnic1,vmnic1 -Mtu 9000", Host1).Single();
         Assert.Equal("vSwitch1", vswitch.Properties["Name"].Value);
         Assert.Equal(new[] { "vmnic1" }, (string[])vswitch.Properties["Nic"].Value);
         Assert.Equal(9000, vswitch.Properties["Mtu"].Value);

         // The inner New-VirtualSwitch creates vSwitch2 and its output is bound to -VirtualSwitch,
         // so the port group lands on that new switch.
         var portGroup = _runspace.Invoke(
            "New-VirtualPortGroup -VirtualSwitch (New-VirtualSwitch -VMHost $args[0] -Name vSwitch2) -Name PG10 -VLanId 10", Host1).Single();
         Assert.Equal("vSwitch2", portGroup.Properties["VirtualSwitchName"].Value);
         Assert.Equal(10, portGroup.Properties["VLanId"].Value);
      }

      [Fact]
      public void NewVirtualSwitch_Failures()
      {
         // Every case below runs with a live connection, so each error comes from the cmdlet or
         // the server rather than from being disconnected.
         Connect();
         // Without -VMHost a vCenter connection has no host to default to.
         Assert.Contains("VMHost", ErrorOf(() => _runspace.Invoke("New-VirtualSwitch -Name vSwitch1")).Message);
         // A host name that matches no host.
         Assert.Contains("nosuchhost", ErrorOf(() => _runspace.Invoke("New-VirtualSwitch -VMHost nosuchhost -Name vSwitch1")).Message);
         // A NIC name that is not on the host.
         ErrorOf(() => _runspace.Invoke("New-VirtualSwitch -VMHost $args[0] -Name vSwitch1 -Nic vmnic9", Host1));
         // The server refuses a second switch of the same name.
         var duplicate = ErrorOf(() => _runspace.Invoke("New-VirtualSwitch -VMHost $args[0] -Name vSwitch0", Host1)).Message;
         Assert.Contains("already exists", duplicate);
         // vSwitch0 exists on the host before the test adds anything; the message must quote both
         // the switch name and the host name.
         Assert.Contains("'vSwitch0' on host '" + Host1 + "'", duplicate);
      }

      [Fact]
      public void NewDatastore_NfsAndVmfs()
      {
         Connect();
         // For an NFS datastore created without asking for a version, FileSystemVersion comes back
         // as the string "3".
         var nfs = _runspace.Invoke("New-Datastore -Nfs -VMHost $args[0] -Name nfs1 -NfsHost nas.local -Path /export/nfs1", Host1).Single();
         Assert.Equal("NFS", nfs.Properties["Type"].Value);
         Assert.Equal("3", nfs.Properties["FileSystemVersion"].Value);

         // For -Vmfs, -Path takes the disk's device name rather than a remote export path.
         var vmfs = _runspace.Invoke("New-Datastore -Vmfs -VMHost $args[0] -Name vmfs1 -Path naa.600508b1001c00010000000000000001", Host1).Single();
         Assert.Equal("VMFS", vmfs.Properties["Type"].Value);
      }

      [Theory]
      [InlineData("-Nfs -NfsHost nas.local -Kerberos", "Kerberos")]
      [InlineData("-Nfs -NfsHost nas1,nas2", "NFS 4.1")]
      [InlineData("-Nfs -NfsHost nas.local -FileSystemVersion 4.1", "not supported by host")]
      [InlineData("-Vmfs -BlockSizeMB 3", "Block size")]
      [InlineData("-Vmfs -FileSystemVersion 4", "not valid")]
      public void NewDatastore_RefusesWhatTheHostOrFileSystemCannotDo(string arguments, string message)
      {
         Connect();
         // Every row runs the same base command with -Path /export/ds and appends its own
         // switches, so a VMFS row still passes that path. The expected fragment ties each refusal
         // to its cause, for example two -NfsHost values needing NFS 4.1, or a block size of 3 MB
         // being refused.
         var error = ErrorOf(() => _runspace.Invoke("New-Datastore -VMHost $args[0] -Name ds -Path /export/ds " + arguments, Host1));
         Assert.Contains(message, error.Message);
      }

      [Fact]
      public void GetVIAccount_UsersGroupsAndNotFound()
      {
         Connect();
         // With neither switch, users and groups come together.
         var accounts = _runspace.Invoke("Get-VIAccount");
         // The logged-in user appears by its Id in the combined list of users and groups.
         Assert.Contains(accounts, u => (string)u.Properties["Id"].Value == VimServer.UserName);
         // TypeNames.First() is the object's most-derived type name, which is used here to tell
         // group accounts from user accounts.
         Assert.Contains(accounts, a => a.TypeNames.First().Contains("VIGroupAccount"));
         var users = _runspace.Invoke("Get-VIAccount -User");
         // -User alone must return only user accounts.
         Assert.All(users, u => Assert.Contains("VIUserAccount", u.TypeNames.First()));

         var groups = _runspace.Invoke("Get-VIAccount -Group");
         // NotEmpty guards the All below, which would also pass on an empty list.
         Assert.NotEmpty(groups);
         Assert.All(groups, g => Assert.Contains("VIGroupAccount", g.TypeNames.First()));

         // A user's id is found without a not-found error for the groups; the server knows no domain
         // of that name, and no account of that id.
         _runspace.Invoke("Get-VIAccount -Id $args[0] -User -Group", VimServer.UserName);
         // An unknown domain and an unknown id each fail with a message that names the bad value.
         Assert.Contains("nodomain", ErrorOf(() => _runspace.Invoke("Get-VIAccount -Domain nodomain")).Message);
         Assert.Contains("nosuchuser", ErrorOf(() => _runspace.Invoke("Get-VIAccount -Id nosuchuser")).Message);
      }
   }
}
