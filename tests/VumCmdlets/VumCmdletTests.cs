// The update-manager cmdlets (EvteTo.VumAutomation) through the module, connected with Connect-VIServer to the vim stand-in whose
// extension record points at the update-manager stand-in.
namespace EvteTo.VimAutomation.Tests.VumCmdlets
{
   using System;
   using System.Linq;
   using System.Management.Automation;
   using EvteTo.VimAutomation.Tests.Sdk;
   using StandIn.Servers;
   using Xunit;

   /// <summary>
   /// The stand-ins and one connected runspace, shared by the tests of the class.
   /// </summary>
   public sealed class VumStandIns : IDisposable
   {
      /// <summary>
      /// Public so that tests can reach the servers; they are started in the constructor and
      /// disposed with the fixture.
      /// </summary>
      public readonly VimServer Vim = new VimServer(0);
      public readonly VumServer Vum = new VumServer(0);
      /// <summary>
      /// One runspace connected to Vim, reused by every test of the class.
      /// </summary>
      internal readonly ModuleRunspace Shell;

      public VumStandIns()
      {
         // Both servers are started and linked before the runspace connects, so the connection
         // finds the update-manager extension record.
         Vum.Start();
         Vim.Start();
         Vim.Link(Vum);
         Shell = new ModuleRunspace();
         Shell.Invoke("Connect-VIServer -Server 127.0.0.1 -Port $args[0] -Protocol http -User $args[1] -Password $args[2]",
                      Vim.Port, VimServer.UserName, VimServer.Password);
      }

      public void Dispose()
      {
         // The runspace is disposed first, then the servers.
         Shell.Dispose();
         Vim.Dispose();
         Vum.Dispose();
      }
   }

   /// <summary>
   /// xUnit builds VumStandIns once for the class and passes the same instance to every test, so
   /// baselines, attachments and compliance left by one test are seen by the others, whatever order
   /// they run in.
   /// </summary>
   public class VumCmdletTests : IClassFixture<VumStandIns>
   {
      private const string Host = "host-01.stand-in.local";
      private readonly VumStandIns _standIns;

      public VumCmdletTests(VumStandIns standIns)
      {
         _standIns = standIns;
      }

      /// <summary>
      /// Runs a script in the shared runspace and returns the unwrapped base objects, so tests work
      /// with the module's .NET objects.
      /// </summary>
      private object[] Run(string script, params object[] args)
      {
         return _standIns.Shell.Invoke(script, args).Select(o => o.BaseObject).ToArray();
      }

      private static object Prop(object obj, string name)
      {
         // AsPSObject accepts plain objects as well as PSObjects, so properties can be read from
         // what Run returns, including nested values.
         return PSObject.AsPSObject(obj).Properties[name].Value;
      }

      private static string[] Names(object[] objects)
      {
         // Names are sorted so that comparisons do not depend on output order; each object must
         // have a string Name.
         return objects.Select(o => (string)Prop(o, "Name")).OrderBy(n => n).ToArray();
      }

      #region Baselines

      [Fact]
      public void GetBaseline_FiltersByNameAndTargetType()
      {
         // The check is at least four, not exactly four, since other tests in the shared fixture
         // may add baselines.
         Assert.True(Run("Get-Baseline").Length >= 4);
         // Name wildcards ignore case and match from the start: 'critical*' finds the Critical
         // baseline but not Non-Critical Host Patches.
         Assert.Equal(new[] { "Critical Host Patches (Predefined)" }, Names(Run("Get-Baseline -Name 'critical*'")));
         // -Name and -TargetType combine, so only the two VM upgrade baselines among the
         // predefined ones match.
         Assert.Equal(new[] { "VM Hardware Upgrade to Match Host (Predefined)", "VM Tools Upgrade to Match Host (Predefined)" },
                      Names(Run("Get-Baseline -Name '*(Predefined)' -TargetType VM")));
         // A later command that stops the pipeline ends the cmdlet without an error.
         Assert.Single(Run("Get-Baseline | Select-Object -First 1"));
      }

      [Fact]
      public void GetBaseline_NameThatMatchesNothing_WritesObjectNotFound()
      {
         var ex = Assert.ThrowsAny<Exception>(() => Run("Get-Baseline -Name 'No such baseline'"));
         // The not-found error names the requested name.
         Assert.Contains("No such baseline", ex.Message);
      }

      [Fact]
      public void GetBaseline_ConnectedToAHost_IsRefused()
      {
         // A separate server that answers as a host, disposed at the end of the method.
         using var host = new VimServer(0);
         host.AnswerAsHost();
         host.Start();
         // -NotDefault keeps the shared default connection in place; the catch block writes the
         // error id as output, so the test reads it instead of receiving an exception.
         var errorId = Run("$h = Connect-VIServer 127.0.0.1 -Port $args[0] -Protocol http -User $args[1] -Password $args[2] -NotDefault\n" +
                           "try { Get-Baseline -Server $h } catch { $_.FullyQualifiedErrorId }",
                           host.Port, VimServer.UserName, VimServer.Password);
         // The error id must start with NotSupportedConnectionType.
         Assert.StartsWith("NotSupportedConnectionType", (string)Assert.Single(errorId));
      }

      [Fact]
      public void GetPatchBaseline_GivesThePatchBaselinesWithTheirPatches()
      {
         var baseline = Assert.Single(Run("Get-PatchBaseline -Name 'Critical*'"));
         // The predefined baseline is system defined and currently holds patch 1001.
         Assert.True((bool)Prop(baseline, "IsSystemDefined"));
         Assert.Equal(new[] { 1001 }, ((Array)Prop(baseline, "CurrentPatches")).Cast<object>().Select(p => (int)Prop(p, "Id")).ToArray());
      }

      [Fact]
      public void NewPatchBaseline_StaticAndDynamic_ThenSetAndRemove()
      {
         // The phrase search finds patch 1002, which the static baseline includes.
         var created = Assert.Single(Run("New-PatchBaseline -Name StaticOne -Static -IncludePatch (Get-Patch -SearchPhrase 'storage driver')"));
         Assert.Equal("Static", Prop(created, "BaselineContentType").ToString());
         Assert.Equal(new[] { 1002 }, ((Array)Prop(created, "InclPatches")).Cast<object>().Select(p => (int)Prop(p, "Id")).ToArray());

         // A dynamic baseline built from the Moderate severity currently resolves to patch 1003.
         var dynamic = Assert.Single(Run("New-PatchBaseline -Name DynamicOne -Dynamic -SearchPatchSeverity Moderate"));
         Assert.Equal("Dynamic", Prop(dynamic, "BaselineContentType").ToString());
         Assert.Equal(new[] { 1003 }, ((Array)Prop(dynamic, "CurrentPatches")).Cast<object>().Select(p => (int)Prop(p, "Id")).ToArray());

         // Piping the baseline into Set-PatchBaseline renames it and changes its description in
         // one call.
         var changed = Assert.Single(Run("Get-PatchBaseline -Name StaticOne | Set-PatchBaseline -Name StaticTwo -Description changed"));
         Assert.Equal("changed", Prop(changed, "Description"));

         // Both created baselines are removed by their current names, leaving the shared fixture
         // as it was; the final Get uses SilentlyContinue because a name that matches nothing
         // writes an error.
         Run("Get-Baseline -Name StaticTwo, DynamicOne | Remove-Baseline -Confirm:$false");
         Assert.Empty(Run("Get-Baseline -Name 'StaticTwo', 'DynamicOne' -ErrorAction SilentlyContinue"));
      }

      [Fact]
      public void RemoveBaseline_SystemDefined_IsSkippedWithAWarning()
      {
         // 3>&1 sends the warning stream into the output, so Run returns the warning as its single
         // result.
         var warnings = Run("Get-Baseline -Name 'Critical*' | Remove-Baseline -Confirm:$false 3>&1");
         Assert.Contains("system defined", Assert.Single(warnings).ToString());
         // The baseline is still there after the skipped removal.
         Assert.Single(Run("Get-Baseline -Name 'Critical*'"));
      }

      [Fact]
      public void AddAndRemoveEntityBaseline_ChangeTheBaselinesOfTheHost()
      {
         Run("Add-EntityBaseline -Entity $args[0] -Baseline (Get-Baseline -Name 'Non-Critical*')", Host);
         // Get-Baseline -Entity lists what is attached to the host; it is checked after the attach
         // and again after the detach.
         Assert.Contains("Non-Critical Host Patches (Predefined)", Names(Run("Get-Baseline -Entity $args[0]", Host)));

         Run("Remove-EntityBaseline -Entity $args[0] -Baseline (Get-Baseline -Name 'Non-Critical*') -Confirm:$false", Host);
         Assert.DoesNotContain("Non-Critical Host Patches (Predefined)", Names(Run("Get-Baseline -Entity $args[0]", Host)));
      }

      #endregion

      #region Patches

      [Fact]
      public void GetPatch_FiltersAreIntersected()
      {
         // Without filters, all four patches come back.
         Assert.Equal(4, Run("Get-Patch").Length);
         // The date cutoff keeps 1001 and 1002, and adding -Severity Critical leaves only 1001, so
         // each filter narrows the set further.
         Assert.Equal(new[] { 1001, 1002 }, Run("Get-Patch -Before 2026-02-01").Select(p => (int)Prop(p, "Id")).OrderBy(i => i).ToArray());
         Assert.Equal(1001, (int)Prop(Assert.Single(Run("Get-Patch -Before 2026-02-01 -Severity Critical")), "Id"));
         // -Id picks a single patch.
         Assert.Equal(1004, (int)Prop(Assert.Single(Run("Get-Patch -Id 1004")), "Id"));
      }

      [Fact]
      public void SyncPatch_GivesThePatchesOrTheTask()
      {
         // Waited for, the download task's patch keys come back as the patches.
         Assert.Equal(4, (int)Run("(Sync-Patch).Count")[0]);
         // With -RunAsync the task itself comes back, with an Id starting Task-.
         Assert.StartsWith("Task-", (string)Prop(Assert.Single(Run("Sync-Patch -RunAsync")), "Id"));
      }

      #endregion

      #region Compliance and remediation

      [Fact]
      public void ScanThenRemediate_MakesTheHostCompliant()
      {
         // host-02 rather than Host, so the Critical baseline and the scans here stay apart from
         // the attach test on host-01.
         const string host = "host-02.stand-in.local";
         Run("Add-EntityBaseline -Entity $args[0] -Baseline (Get-Baseline -Name 'Critical*')", host);
         // Before any scan, the attached baseline's status is Unknown.
         Assert.Equal("Unknown", Prop(Assert.Single(Run("Get-Compliance -Entity $args[0]", host)), "Status").ToString());

         // The async scan returns its task at once; the next check relies on the synchronous scan
         // that follows.
         Assert.StartsWith("Task-", (string)Prop(Assert.Single(Run("Test-Compliance -Entity $args[0] -RunAsync", host)), "Id"));
         Run("Test-Compliance -Entity $args[0]", host);
         var detailed = Assert.Single(Run("Get-Compliance -Entity $args[0] -Detailed", host));
         Assert.Equal("NotCompliant", Prop(detailed, "Status").ToString());
         // Detailed compliance lists 1001 as the patch that is not compliant.
         Assert.Equal(1001, (int)Prop(((Array)Prop(detailed, "NotCompliantPatches")).GetValue(0), "Id"));

         // Copy-Patch runs before Update-Entity remediates with the Critical baseline; after both,
         // the host reports Compliant.
         Run("Copy-Patch -Entity $args[0] -Confirm:$false", host);
         Run("Update-Entity -Entity $args[0] -Baseline (Get-Baseline -Name 'Critical*') -Confirm:$false", host);
         Assert.Equal("Compliant", Prop(Assert.Single(Run("Get-Compliance -Entity $args[0]", host)), "Status").ToString());
      }

      [Fact]
      public void Datacenter_TakesBaselinesAndGivesTheComplianceOfTheHostsAndMachinesBelowIt()
      {
         // The baselines are attached to the datacenter, and a scan of the datacenter reports
         // compliance for the hosts and machines below it.
         Run("Add-EntityBaseline -Entity Datacenter -Baseline (Get-Baseline -Name 'Non-Critical*', 'VM Tools*')");
         Run("Test-Compliance -Entity Datacenter");
         // The rows are narrowed to the two attached baselines, since other tests may have
         // attached more to these entities, and then turned into sorted "entity baseline status"
         // strings.
         var compliance = Run("Get-Compliance -Entity Datacenter")
            .Where(c => ((string)Prop(Prop(c, "Baseline"), "Name")).StartsWith("Non-Critical") || ((string)Prop(Prop(c, "Baseline"), "Name")).StartsWith("VM Tools"))
            .Select(c => Prop(Prop(c, "Entity"), "Name") + " " + Prop(Prop(c, "Baseline"), "Name") + " " + Prop(c, "Status"))
            .OrderBy(c => c);
         // The host baseline applies to both hosts and the VM Tools baseline only to vm-01, and
         // all three are NotCompliant.
         Assert.Equal(new[] {
            "host-01.stand-in.local Non-Critical Host Patches (Predefined) NotCompliant",
            "host-02.stand-in.local Non-Critical Host Patches (Predefined) NotCompliant",
            "vm-01 VM Tools Upgrade to Match Host (Predefined) NotCompliant"
         }, compliance);
      }

      #endregion
   }
}
