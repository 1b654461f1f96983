/*
 * Checks that a task started directly on the update-manager SOAP service, and objects in the vim
 * inventory, are visible through the ViCore client object that Connect-VIServer creates. Each test
 * gets fresh servers and a fresh runspace; the vim server is linked to the update-manager server
 * before the runspace connects to it. The task test starts a download over the raw
 * IntegrityService proxy, then hands only the task's reference to PowerShell, where the client
 * looks the task up and waits for its result.
 */
namespace EvteTo.VimAutomation.Tests.ViCore
{
   using System;
   using System.Linq;
   using System.Net;
   using EvteTo.VimAutomation.Tests.Sdk;
   using IntegrityApi;
   using StandIn.Servers;
   using Xunit;

   /// <summary>
   /// The ViCore client's task and inventory services as the update-manager client calls them, against the vim
   /// stand-in linked with the update-manager stand-in.
   /// </summary>
   public class TaskTests : IDisposable
   {
      /// <summary>
      /// PowerShell prefix that puts the client for $global:DefaultVIServer into $client; it ends
      /// with "; " so a test script can be appended directly, and it needs the connection the
      /// constructor made.
      /// </summary>
      private const string ClientOfDefaultServer =
         "$client = [EvteTo.VimAutomation.ViCore.Interop.V1.ViCoreServiceFactory]::ViCoreService.ClientManager.GetClientByConnectionId($global:DefaultVIServer.Id); ";

      private readonly VimServer _vim = new VimServer(0);
      private readonly VumServer _vum = new VumServer(0);
      private readonly ModuleRunspace _runspace = new ModuleRunspace();

      public TaskTests()
      {
         _vim.Start();
         _vum.Start();
         _vim.Link(_vum);
         _runspace.Invoke("Connect-VIServer 127.0.0.1 -Port $args[0] -Protocol http -User $args[1] -Password $args[2]",
                          _vim.Port, VimServer.UserName, VimServer.Password);
      }

      public void Dispose()
      {
         _runspace.Dispose();
         _vum.Dispose();
         _vim.Dispose();
      }

      /// <summary>Starts the update manager's signature download, as Sync-Patch does, and returns the task's reference.</summary>
      private ManagedObjectReference StartDownloadTask()
      {
         // This callback is process-wide, so from here on every certificate is accepted for all
         // requests the process makes, not only for this proxy's requests.
         ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => true;
         // The CookieContainer keeps the session cookie from VciLogin so the download call that
         // follows is sent in that session; the proxy is disposed on return, but the task
         // reference it returns is used later.
         using (var service = new IntegrityService { Url = _vum.SdkUrl, CookieContainer = new CookieContainer() })
         {
            var content = service.RetrieveVcIntegrityContent(new ManagedObjectReference { type = "VcIntegrity", Value = "Integrity.VcIntegrity" });
            service.VciLogin(content.sessionManager, VimServer.UserName, "vc-session-key", "en");
            return service.DownloadUpdateSignatures_Task(content.updateManager, null);
         }
      }

      [Fact]
      public void UpdateManagerTask_IsListedByTheTaskServiceAndWaitedForWithItsResult()
      {
         var moRef = StartDownloadTask();

         // The task is found by an Id built as type, a dash and value; for example, type Task and
         // value task-7 give Task-task-7. The leading comma wraps WaitForTask's result in a
         // one-item array so PowerShell does not unroll it, which keeps the whole int array in
         // result[2].
         var result = _runspace.Invoke(ClientOfDefaultServer +
            "$task = $client.TaskService.GetTask($null) | Where-Object Id -eq $args[0]; $task.Name; $task.State; ,$client.TaskService.WaitForTask($task)",
            moRef.type + "-" + moRef.Value);

         Assert.Equal("DownloadUpdateSignatures_Task", result[0].BaseObject);
         // State is compared through ToString, so the check does not depend on its .NET type.
         Assert.Equal("Success", result[1].BaseObject.ToString());
         // Waiting returns the task's result, here the four keys the download produced.
         Assert.Equal(new[] { 1001, 1002, 1003, 1004 }, (int[])result[2].BaseObject);
      }

      [Fact]
      public void GetInventory_FindsObjectsByReferenceValueAndByLocation()
      {
         // The generic GetInventory is called with PowerShell's type-argument syntax; its
         // arguments are reference values, a name pattern, root objects and a flag, and @(...)
         // wraps each result so Count works for zero or one item.
         var result = _runspace.Invoke(ClientOfDefaultServer +
            "$inventory = $client.InventoryService; " +
            "$hostFolder = $inventory.GetInventory[EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectInterop](@('group-h4'), $null, $null, $true) | Select-Object -First 1; " +
            "$hostFolder.IsChildTypeComputeResource; $hostFolder.IsChildTypeVm; " +
            "($inventory.GetInventory[EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectInterop]($null, 'host-*', @($hostFolder), $false) | ForEach-Object Id) -join ','; " +
            "$datacenter = $inventory.GetInventory[EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectInterop](@('datacenter-2'), $null, $null, $true); " +
            "@($inventory.GetInventory[EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectInterop]($null, 'host-*', @($datacenter), $false)).Count; " +
            "@($inventory.GetInventory[EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectInterop]($null, 'host-*', @($datacenter), $true)).Count");

         Assert.True((bool)result[0].BaseObject);
         Assert.False((bool)result[1].BaseObject);
         // With the flag off, both hosts come back under the host folder, as ids in the same
         // type-dash-value form.
         Assert.Equal("HostSystem-host-10,HostSystem-host-20", result[2].BaseObject);
         // Under the datacenter, the same search finds nothing with the flag off and finds both
         // hosts only with it on.
         Assert.Equal(0, (int)result[3].BaseObject);
         Assert.Equal(2, (int)result[4].BaseObject);
      }
   }
}
