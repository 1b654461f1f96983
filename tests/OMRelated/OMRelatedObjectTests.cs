namespace EvteTo.VimAutomation.Tests.OMRelated
{
   using System;
   using System.Linq;
   using EvteTo.VimAutomation.Tests.OMCmdlets;
   using StandIn.Servers;
   using Xunit;

   /// <summary>
   /// OM resources and the vim inventory objects they stand for, through the module: the OM stand-in's
   /// central-server resources carry the vim stand-in's instance uuid and object ids. Runs with the OM cmdlet
   /// tests, apart from the others, since the vim connections of the process are all asked.
   /// </summary>
   [Collection(OMCmdletCollection.Name)]
   public sealed class OMRelatedObjectTests : IDisposable
   {
      private readonly OMCmdletSession _session = new OMCmdletSession();
      private readonly VimServer _vim = new VimServer(0);

      public OMRelatedObjectTests()
      {
         _vim.Start();
         // Connections left by other tests (to stand-ins gone by now) would be asked too.
         _session.Invoke("$cm = [EvteTo.VimAutomation.ViCore.Interop.V1.ViCoreServiceFactory]::ViCoreService.ClientManager;" +
                         " foreach ($s in @($cm.ConnectedServerList)) { try { $cm.Disconnect($s, $true) } catch { } }");
         _session.Connect();
         _session.Invoke("$global:vi = Connect-VIServer 127.0.0.1 -Port $args[0] -Protocol http -User $args[1] -Password $args[2]",
                         _vim.Port, VimServer.UserName, VimServer.Password);
         Assert.Empty(_session.Errors);
      }

      public void Dispose()
      {
         _session.Invoke("Disconnect-VIServer -Server $global:vi -Force -Confirm:$false");
         _session.Dispose();
         _vim.Dispose();
      }

      [Fact]
      public void ResourceResolvesToItsObjectAndTheObjectFindsItsResource()
      {
         var s = _session;
         Assert.Equal(new[] { "host-01.stand-in.local HostSystem-host-10" },
                      s.Values("$global:h = @((Get-OMResource host-01.stand-in.local).ToVMHost()); $h | % { $_.Name + ' ' + $_.Id }"));
         Assert.Equal(new[] { "Datacenter" }, s.Values("(Get-OMResource Datacenter).ToDatacenter() | % Name"));
         Assert.Equal(new[] { "datastore1" }, s.Values("(Get-OMResource datastore1).ToDatastore() | % Name"));

         Assert.Equal(new[] { "r-vc-host1" }, s.Values("Get-OMResource -Entity $h | % Id"));
         Assert.Equal(new[] { "vc.stand-in.local" }, s.Values("$vi | Get-OMResource | % Name"));
         Assert.Empty(s.Errors);
      }

      [Fact]
      public void ObjectsWithoutResourceAndResourcesOfUnconnectedServersGiveNothing()
      {
         var s = _session;
         // A new datastore of the connected server has no resource: nothing, and no error.
         Assert.Empty(s.Values("New-Datastore -Nfs -VMHost host-02.stand-in.local -Name nfs-new -Path /export -NfsHost nfs.local | Get-OMResource"));
         Assert.Empty(s.Errors);

         // A resource of a server not connected fails with that, and resolves to nothing.
         Assert.Empty(s.Values("(Get-OMResource host-03.other.local).ToVMHost()"));
         Assert.Contains("'host-03.other.local' is not connected", Assert.Single(s.Errors).Exception.Message);
      }
   }
}
