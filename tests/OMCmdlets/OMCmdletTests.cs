/*
 * Each test gets a new OMCmdletSession, because xUnit builds a new instance per test, and disposes
 * it afterwards. The tests run PowerShell text through the session and read back objects, single
 * values and value lists. They check the session's collected Errors and Warnings, and the prompts,
 * input queue and printed lines of its host. Most tests call s.Connect first. The connect tests
 * instead run Connect-OMServer against s.Target with their own options. The expected names, ids
 * and numbers are the fixed data the OM server is asserted to hold, e.g. users admin and operator,
 * resources vm-1 to vm-3 and host-1, and alerts a-1 and a-2.
 */
namespace EvteTo.VimAutomation.Tests.OMCmdlets
{
   using System;
   using System.Linq;
   using Xunit;

   /// <summary>
   /// Each OM cmdlet through the imported module against the OM stand-in, as a user runs it.
   /// </summary>
   [Collection(OMCmdletCollection.Name)]
   public sealed class OMCmdletTests : IDisposable
   {
      private readonly OMCmdletSession _session = new OMCmdletSession();

      public void Dispose()
      {
         _session.Dispose();
      }

      [Fact]
      public void ConnectOMServerSetsDefaultServersExceptWithNotDefault()
      {
         var s = _session;
         // With -Force, connecting as admin returns the server object and makes it the only
         // default connection.
         var server = s.Invoke("Connect-OMServer " + s.Target + " -User admin -Password admin -Force")[0];
         Assert.Equal("admin", server.Properties["User"].Value);
         Assert.Equal(1, int.Parse(s.Value("$global:DefaultOMServers.Count")));

         // -NotDefault still returns the connection, here kept in $global:op, but leaves
         // DefaultOMServers at one entry.
         s.Invoke("$global:op = Connect-OMServer " + s.Target + " -Credential (New-Object PSCredential operator," +
                  "(ConvertTo-SecureString operator -AsPlainText -Force)) -Force -NotDefault");
         Assert.Equal("operator", s.Value("$op.User"));
         Assert.Equal(1, int.Parse(s.Value("$global:DefaultOMServers.Count")));

         // A session opened elsewhere is joined by its secret, without a login.
         var token = new EvteTo.VimAutomation.VROps.Views.OMClient(s.Server.Address + "api-root/", (sender, certificate, chain, errors) => true)
            .Connect("admin", "admin", null).Token;
         // The token is passed as $args[0] and not pasted into the script text. A connection
         // joined this way knows no user name, so User is null. Get-OMUser still works through it.
         s.Invoke("$global:bySecret = Connect-OMServer " + s.Target + " -SessionSecret $args[0] -Force -NotDefault", token);
         Assert.Null(s.Value("$bySecret.User"));
         Assert.Equal(new[] { "admin", "operator" }, s.Values("Get-OMUser -Server $bySecret | % Name"));
         Assert.Empty(s.Errors);
      }

      [Fact]
      public void ConnectOMServerWithoutForceWarnsAndAsksAboutTheCertificate()
      {
         var s = _session;
         // Warn connects and shows the certificate's errors.
         s.SetInvalidCertificateAction("Warn");
         s.Invoke("Connect-OMServer " + s.Target + " -User operator -Password operator -NotDefault");
         Assert.Empty(s.Errors);
         Assert.Contains(s.Warnings, w => w.Contains(s.Server.Certificate.Thumbprint));
         s.Warnings.Clear();

         // Unset refuses the certificate.
         s.SetInvalidCertificateAction("Unset");
         s.Invoke("Connect-OMServer " + s.Target + " -User operator -Password operator");
         // Unset with no -Force ends in an error whose id starts with
         // Core_InvalidCertificate_Fail.
         Assert.Contains(s.Errors, e => e.FullyQualifiedErrorId.StartsWith("Core_InvalidCertificate_Fail"));
         // "? { $_ }" drops null entries and @() makes the count zero even when the variable
         // itself is null.
         Assert.Equal("0", s.Value("@($global:DefaultOMServers | ? { $_ }).Count"));

         // Prompt shows the certificate's errors and asks; accepted for the session, it is not
         // asked about again.
         s.Errors.Clear();
         s.SetInvalidCertificateAction("Prompt");
         // This answers the certificate prompt with choice 1, which the assertions below show
         // accepts the certificate.
         s.Host.Choice = 1;
         s.Invoke("Connect-OMServer " + s.Target + " -User admin -Password admin");
         s.Invoke("Connect-OMServer " + s.Target + " -User operator -Password operator");
         Assert.Empty(s.Errors);
         Assert.Contains(s.Warnings, w => w.Contains(s.Server.Certificate.Thumbprint));
         // Two connects produce only one prompt, so the acceptance carries over to the second
         // connect. Both connects lack -NotDefault, so two defaults remain.
         Assert.Single(s.Host.Prompts);
         Assert.Equal("2", s.Value("$global:DefaultOMServers.Count"));
      }

      [Fact]
      public void ConnectOMServerFindsSavedCredentialsAndRecentServers()
      {
         var s = _session;
         // -SaveCredentials stores operator's credentials, so the next connect with no user or
         // password comes back as operator.
         s.Invoke("Connect-OMServer " + s.Target + " -User operator -Password operator -Force -SaveCredentials -NotDefault");
         Assert.Equal("operator", s.Value("(Connect-OMServer " + s.Target + " -Force).User"));

         // The menu gives the server (not the port) of a recent connection.
         s.Host.Input.Enqueue("1");
         s.Invoke("Connect-OMServer -Menu");
         Assert.Contains("[1] 127.0.0.1", s.Host.Lines);
      }

      [Fact]
      public void DisconnectOMServerByDefaultObjectOrNameAndAsksFirst()
      {
         var s = _session;
         s.Connect();
         s.Host.Choice = 2; // No
         s.Invoke("Disconnect-OMServer");
         // The prompt was answered No, so the default connection stays and exactly one prompt was
         // shown.
         Assert.Equal(1, int.Parse(s.Value("$global:DefaultOMServers.Count")));
         Assert.Single(s.Host.Prompts);

         s.Invoke("Disconnect-OMServer -Confirm:$false");
         // The expression is False both when the list is null and when it is empty.
         Assert.Equal("False", s.Value("$null -ne $global:DefaultOMServers -and $global:DefaultOMServers.Count -gt 0"));

         // Two connects share one connection: one disconnect keeps it, -Force closes it.
         s.Connect();
         s.Connect();
         s.Invoke("$global:om = $global:DefaultOMServers[0]; Disconnect-OMServer -Server $om -Confirm:$false");
         // A disconnect without -Force leaves the shared connection up while another connect still
         // holds it.
         Assert.Equal("True", s.Value("$om.IsConnected"));
         s.Invoke("Disconnect-OMServer -Server 127.0.0.1 -Force -Confirm:$false");
         Assert.Equal("False", s.Value("$om.IsConnected"));
         // After the forced disconnect the server reports no open sessions.
         Assert.Equal(0, s.Server.SessionCount);
         Assert.Empty(s.Errors);
      }

      [Fact]
      public void GetOMResourceFiltersByNameKindIdAndOrphaned()
      {
         var s = _session;
         s.Connect();
         // vm-orphan also matches vm*, yet is absent: the orphaned resource appears only with
         // -Orphaned.
         Assert.Equal(new[] { "vm-1", "vm-2", "vm-3" }, s.Values("Get-OMResource -Name vm* | % Name"));
         Assert.Equal(new[] { "host-1" }, s.Values("Get-OMResource -ResourceKind Host | % Name"));
         Assert.Equal(new[] { "Universe" }, s.Values("Get-OMResource -AdapterKind CONTAINER | % Name"));
         Assert.Equal(new[] { "vm-2" }, s.Values("Get-OMResource -Id r-vm2 | % Name"));
         Assert.Equal(new[] { "vm-orphan" }, s.Values("Get-OMResource -Orphaned | % Name"));
         // The resource name is given by position.
         Assert.Equal("Stopped", s.Value("(Get-OMResource vm-3).State"));
         Assert.Empty(s.Errors);
      }

      [Fact]
      public void GetOMStatReadsSamplesByNamesInRangeWithRollup()
      {
         var s = _session;
         s.Connect();
         // The key holds a "|", so it is single-quoted. Values are printed in the invariant
         // culture so the decimal point is "." whatever the test machine's culture. Without a
         // range, all four samples come back.
         Assert.Equal(new[] { "10.5", "11.5", "12.5", "13.5" },
                      s.Values("Get-OMStat -Resource vm-1 -Key 'cpu|usage_average' | % { $_.Value.ToString([cultureinfo]::InvariantCulture) }"));

         // The window starts 4 minutes after the first sample (a Unix time in milliseconds, turned
         // into local time) and ends 7 minutes later. With 5-minute Max rollups it is expected to
         // give two values, 21.5 and 22.5. The dates go in as $args so no date text has to be
         // parsed.
         var from = DateTimeOffset.FromUnixTimeMilliseconds(StandIn.Servers.OMServer.FirstSampleTime).LocalDateTime.AddMinutes(4);
         var samples = s.Invoke("Get-OMStat -Resource vm-1 -Key 'mem|usage_average' -From $args[0] -To $args[1] -IntervalType Minutes -IntervalCount 5 -RollupType Max",
                                from, from.AddMinutes(7));
         Assert.Equal(new[] { 21.5, 22.5 }, samples.Select(p => (double)p.Properties["Value"].Value));
         Assert.Equal("Max", samples[0].Properties["RollupType"].Value.ToString());
         Assert.Empty(s.Errors);
      }

      [Fact]
      public void GetOMStatKeyListsKeysOfKindsAndOfResources()
      {
         var s = _session;
         s.Connect();
         Assert.Equal(new[] { "cpu|usage_average", "mem|usage_average" }, s.Values("Get-OMStatKey -AdapterKind SERVERS -ResourceKind Host | % Name"));
         // The expected output lists mem|usage_average twice for vm-1, so any removal of
         // duplicates here would break this assert.
         Assert.Equal(new[] { "mem|usage_average", "mem|usage_average" }, s.Values("Get-OMResource vm-1 | Get-OMStatKey -Name mem*| % Name"));
         Assert.Empty(s.Errors);
      }

      [Fact]
      public void GetOMUserFiltersByNameIdEnabledAndEmail()
      {
         var s = _session;
         s.Connect();
         Assert.Equal(new[] { "operator" }, s.Values("Get-OMUser -Name op* | % Name"));
         Assert.Equal(new[] { "admin" }, s.Values("Get-OMUser -Id u-admin | % Name"));
         // Only operator is disabled; admin matches -Enabled $true.
         Assert.Equal(new[] { "operator" }, s.Values("Get-OMUser -Enabled $false | % Name"));
         Assert.Equal(new[] { "admin" }, s.Values("Get-OMUser -Email admin@example.test | % Name"));
         Assert.Empty(s.Errors);
      }

      [Fact]
      public void GetOMAlertFiltersAndLinksItsObjects()
      {
         var s = _session;
         s.Connect();
         Assert.Equal(new[] { "Memory usage is high" }, s.Values("Get-OMAlert -Criticality Critical | % Name"));
         Assert.Equal(new[] { "Host is not responding" }, s.Values("Get-OMAlert -Resource host-1 | % Name"));
         // The wildcard type filter and the Impact filter combine, leaving only the host alert.
         Assert.Equal(new[] { "Host is not responding" }, s.Values("Get-OMAlert -Type 'Virtualization*' -Impact Risk | % Name"));
         Assert.Equal(new[] { "Memory usage is high" }, s.Values("Get-OMAlert -AlertDefinition 'Memory*' -Subtype Performance | % Name"));
         // The three statements print in order. Resource and AlertDefinition are linked objects
         // whose Name is read through the alert.
         Assert.Equal(new[] { "vm-1", "Memory usage is high", "Active" },
                      s.Values("$a = Get-OMAlert -Id a-1; $a.Resource.Name; $a.AlertDefinition.Name; $a.Status"));
         Assert.Empty(s.Errors);
      }

      [Fact]
      public void GetOMAlertDefinitionTypeAndSubTypeList()
      {
         var s = _session;
         s.Connect();
         Assert.Equal(new[] { "Memory usage is high" }, s.Values("Get-OMAlertDefinition -Impact Health | % Name"));
         Assert.Equal(new[] { "Host is not responding" }, s.Values("Get-OMAlertDefinition -Id def-down | % Name"));
         Assert.Equal(new[] { "Application Alert", "Virtualization/Hypervisor Alert" }, s.Values("Get-OMAlertType | % Name"));
         Assert.Equal(new[] { "Performance", "Capacity" }, s.Values("Get-OMAlertSubType -AlertType 'Application Alert' | % Name"));
         Assert.Empty(s.Errors);
      }

      [Fact]
      public void GetOMRecommendationByIdAlertAndDefinition()
      {
         var s = _session;
         s.Connect();
         Assert.Equal(new[] { "rec-2" }, s.Values("Get-OMRecommendation -Id rec-2 | % Id"));
         // A piped alert yields each of its recommendations, and each links back to that alert.
         Assert.Equal(new[] { "rec-1 Memory usage is high", "rec-2 Memory usage is high" },
                      s.Values("Get-OMAlert -Id a-1 | Get-OMRecommendation | % { $_.Id + ' ' + $_.Alert.Name }"));
         Assert.Equal(new[] { "rec-1", "rec-2" }, s.Values("Get-OMRecommendation -AlertDefinition 'Memory*' | % Id"));
         // A definition with no recommendations gives empty output and no error.
         Assert.Empty(s.Values("Get-OMAlertDefinition -Id def-down | Get-OMRecommendation"));
         Assert.Empty(s.Errors);
      }

      [Fact]
      public void SetOMAlertChangesTheAlertOnTheServer()
      {
         var s = _session;
         s.Connect();
         // -Alert takes a wildcard. Taking ownership assigns the alert to the connected user,
         // admin, and sets ControlState to Assigned.
         Assert.Equal("Assigned admin", s.Value("Set-OMAlert -Alert 'Host*' -TakeOwnership -Confirm:$false | % { \"$($_.ControlState) $($_.AssignedUser.Name)\" }"));
         Assert.Equal("Host is not responding", s.Value("Get-OMAlert -AssignedUser admin | % Name"));
         Assert.Equal("Open", s.Value("Get-OMAlert 'Host*' | Set-OMAlert -ReleaseOwnership -Confirm:$false | % ControlState"));
         Assert.Equal("Suspended", s.Value("Get-OMAlert 'Host*' | Set-OMAlert -SuspendMinutes 10 -Confirm:$false | % ControlState"));
         // Ten minutes of suspension is checked against nine, which leaves slack for the time the
         // calls take.
         Assert.Equal("True", s.Value("(Get-OMAlert -Id a-2).SuspendedUntil -gt (Get-Date).AddMinutes(9)"));
         s.Invoke("Set-OMAlert -Alert 'Host*' -Cancel -Confirm:$false");
         // Cancelling sets a-2, the host alert, to Inactive.
         Assert.Equal("Inactive", s.Value("(Get-OMAlert -Id a-2).Status"));
         Assert.Empty(s.Errors);
         Assert.Empty(s.Warnings);
      }
   }
}
