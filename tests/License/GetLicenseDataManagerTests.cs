namespace EvteTo.VimAutomation.Tests.License
{
   using System;
   using System.Linq;
   using EvteTo.Vim;
   using EvteTo.VimAutomation.Tests.Sdk;
   using StandIn.Servers;
   using Xunit;

   /// <summary>
   /// Get-LicenseDataManager (License.Commands) through the module in a runspace, connected with Connect-VIServer
   /// to the vim stand-in, and the calls on the manager it writes.
   /// </summary>
   public class GetLicenseDataManagerTests : IDisposable
   {
      private readonly VimServer _server = new VimServer(0);
      private readonly ModuleRunspace _runspace = new ModuleRunspace();

      public GetLicenseDataManagerTests()
      {
         _server.Start();
         // The extra Invoke arguments bind to $args in order: port, user, password. Out-Null keeps
         // the connection object out of the output; the connection is still kept as
         // $global:DefaultVIServer.
         _runspace.Invoke("Connect-VIServer 127.0.0.1 -Port $args[0] -Protocol http -User $args[1] -Password $args[2] | Out-Null",
                          _server.Port, VimServer.UserName, VimServer.Password);
      }

      public void Dispose()
      {
         _runspace.Dispose();
         _server.Dispose();
      }

      [Fact]
      public void GetLicenseDataManager_UpdateOnTheDatacenter_IsEffectiveOnItsHost()
      {
         // The script's last line writes three values in order: the manager's Uid, the associated
         // data of datacenter-2 and the effective data of host-20. These become result[0] to
         // result[2].
         var result = _runspace.Invoke(
            "$m = Get-LicenseDataManager -Server $global:DefaultVIServer\n" +
            "$dc = New-Object EvteTo.Vim.ManagedObjectReference 'Datacenter', 'datacenter-2'\n" +
            "$vmhost = New-Object EvteTo.Vim.ManagedObjectReference 'HostSystem', 'host-20'\n" +
            "$entry = New-Object EvteTo.VimAutomation.License.Types.LicenseKeyEntry -Property @{ TypeId = 'esx.cpuPackage'; LicenseKey = 'DC-KEY' }\n" +
            "$m.UpdateAssociatedLicenseData($dc, (New-Object EvteTo.VimAutomation.License.Types.LicenseData -Property @{ LicenseKeys = @($entry) }))\n" +
            "$m.ApplyAssociatedLicenseData($dc)\n" +
            "$m.Uid; $m.QueryAssociatedLicenseData($dc).ToString(); $m.QueryEffectiveLicenseData($vmhost).ToString()").ToList();

         Assert.EndsWith("/LicenseDataManager=LicenseDataManager/", (string)result[0].BaseObject);
         Assert.Equal("(esx.cpuPackage: DC-KEY)", result[1].BaseObject);
         // No data was set on host-20 itself, so the test expects the key updated and applied on
         // datacenter-2 to be effective on that host.
         Assert.Equal("(esx.cpuPackage: DC-KEY)", result[2].BaseObject);
      }

      [Fact]
      public void GetLicenseDataManager_ConnectedToAHost_WritesANonTerminatingError()
      {
         using var host = new VimServer(0);
         host.AnswerAsHost();
         host.Start();
         var result = _runspace.Invoke(
            "$h = Connect-VIServer 127.0.0.1 -Port $args[0] -Protocol http -User $args[1] -Password $args[2] -NotDefault\n" +
            "$m = Get-LicenseDataManager -Server $h -ErrorVariable e -ErrorAction SilentlyContinue; $null -eq $m; $e.Count\n" +
            "$e[0].FullyQualifiedErrorId", host.Port, VimServer.UserName, VimServer.Password).ToList();
         Assert.True((bool)result[0].BaseObject);
         Assert.Equal(1, (int)result[1].BaseObject);
         Assert.StartsWith("Client20_GetLicenseDataManager_TryValidateVCenterConnection_NotConnectedToVC", (string)result[2].BaseObject);
      }

      [Fact]
      public void GetLicenseDataManager_ServerRefusesTheSession_WritesANonTerminatingError()
      {
         // The session of the default server ends on the server side.
         var client = new VimClientImpl();
         // A separate client loads the runspace's session secret and logs out. This ends that very
         // session on the server, while the runspace's default connection still holds it.
         client.Connect(_server.SdkUrl);
         client.LoadSession((string)_runspace.Invoke("$global:DefaultVIServer.SessionSecret").Single().BaseObject);
         client.Logout();

         var result = _runspace.Invoke(
            "$m = Get-LicenseDataManager -ErrorVariable e -ErrorAction SilentlyContinue; $null -eq $m; $e.Count\n" +
            "$e[0].Exception.Message; $e[0].CategoryInfo.Category.ToString(); $e[0].FullyQualifiedErrorId").ToList();
         Assert.True((bool)result[0].BaseObject);
         Assert.Equal(1, (int)result[1].BaseObject);
         Assert.Contains("not authenticated", (string)result[2].BaseObject);
         // The server's NotAuthenticated fault reached the ViCore error service as a security error.
         Assert.Equal("SecurityError", result[3].BaseObject);
         Assert.StartsWith("Client20_LicenseDataManager_GetInstance_Error,", (string)result[4].BaseObject);
      }
   }
}
