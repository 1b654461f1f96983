/*
 * These tests check, through the OM cmdlets, which failures end a cmdlet and which only add an
 * error. They also check the error given without a connection, name lookup for each pipeline
 * record, and the Uid names of objects. Outcome adds -ErrorAction SilentlyContinue, which silences
 * non-terminating errors. Only a terminating error then reaches catch, so the result tells the two
 * kinds apart. Each test gets a new OMCmdletSession, disposed afterwards, and runs in the OM
 * cmdlet collection.
 */
namespace EvteTo.VimAutomation.Tests.OMCmdlets
{
   using System;
   using System.Linq;
   using Xunit;

   /// <summary>
   /// The rules of the cmdlet framework the OM cmdlets rest on, seen through the OM cmdlets.
   /// </summary>
   [Collection(OMCmdletCollection.Name)]
   public sealed class OMFrameworkRuleTests : IDisposable
   {
      private readonly OMCmdletSession _session = new OMCmdletSession();

      public void Dispose()
      {
         _session.Dispose();
      }

      /// <summary>Runs the command; "ended" when it threw a terminating error, else "went on".</summary>
      private string Outcome(string command)
      {
         // The appended -ErrorAction binds to the last command of a pipeline, e.g. Set-OMAlert
         // when an alert is piped into it.
         return _session.Value("try { " + command + " -ErrorAction SilentlyContinue; 'went on' } catch { 'ended' }");
      }

      [Fact]
      public void ANameNotFoundEndsTheCmdletOnlyForCriticalParameters()
      {
         var s = _session;
         s.Connect();
         // Resource is critical for Get-OMAlert and Key for Get-OMStat: an unknown name ends the
         // cmdlet.
         Assert.Equal("ended", Outcome("Get-OMAlert -Resource no-such-resource"));
         Assert.Equal("ended", Outcome("Get-OMStat -Resource vm-1 -Key no-such-key"));

         // Get-OMStatKey's Resource is not critical: the other name is still served.
         Assert.Equal(new[] { "cpu|usage_average" }, s.Values("Get-OMStatKey -Resource no-such-resource,vm-1 -Name cpu* | % Name").Distinct());
         // The unknown name leaves exactly one non-terminating error, of category ObjectNotFound,
         // with the name as its target. Distinct is used because the matching key can come back
         // more than once.
         var error = Assert.Single(s.Errors);
         Assert.Equal(System.Management.Automation.ErrorCategory.ObjectNotFound, error.CategoryInfo.Category);
         Assert.Equal("no-such-resource", error.TargetObject);
      }

      [Fact]
      public void IdsNotFoundAreNonTerminatingButInvalidArgumentsEndTheCmdlet()
      {
         var s = _session;
         s.Connect();
         // The missing id only adds an error that quotes it; a-1 is still returned.
         Assert.Equal(new[] { "a-1" }, s.Values("Get-OMAlert -Id a-1,a-404 | % Id"));
         Assert.Contains("'a-404'", Assert.Single(s.Errors).Exception.Message);

         // A suspension of 0 minutes is an invalid argument and ends the cmdlet before any change,
         // so a-2 stays Open.
         Assert.Equal("ended", Outcome("Get-OMAlert 'Host*' | Set-OMAlert -SuspendMinutes 0 -Confirm:$false"));
         Assert.Equal("Open", s.Value("(Get-OMAlert -Id a-2).ControlState"));
      }

      [Fact]
      public void AWrongPasswordOrNoConnectionGivesTheirErrors()
      {
         var s = _session;
         s.Invoke("Connect-OMServer " + s.Target + " -User admin -Password wrong -Force");
         // A wrong password gives exactly one error mentioning the password, and no default server
         // is added.
         Assert.Contains("password", Assert.Single(s.Errors).Exception.Message);
         Assert.Equal("0", s.Value("@($global:DefaultOMServers | ? { $_ }).Count"));

         // With no connection at all, Get-OMUser ends with an error whose id starts with
         // Core_BaseCmdlet_NotConnectedError; the catch prints that id.
         Assert.StartsWith("Core_BaseCmdlet_NotConnectedError", s.Value("try { Get-OMUser; 'went on' } catch { $_.FullyQualifiedErrorId }"));
      }

      [Fact]
      public void NamesAreResolvedAgainForEveryPipelineRecord()
      {
         var s = _session;
         s.Connect();

         // The key name is looked up in the context of each record's resource; a key resolved
         // for the machine would match no key of the host.
         var resources = s.Values("'vm-1','host-1' | Get-OMStat -Key 'cpu|usage_average' | % { $_.Resource.Name }");
         // The order of the records is not fixed, so names are made distinct and sorted before
         // comparing.
         Assert.Equal(new[] { "host-1", "vm-1" }, resources.Distinct().OrderBy(n => n));
         Assert.Empty(s.Errors);
      }

      [Fact]
      public void ObjectsAreNamedByDistinguishedNamesUnderTheirConnection()
      {
         var s = _session;
         s.Connect();
         // The second login has no -NotDefault, so DefaultOMServers holds both the admin and
         // operator connections.
         s.Invoke("Connect-OMServer " + s.Target + " -User operator -Password operator -Force");
         // The same resource id is read through each of the two connections.
         var uids = s.Values("foreach ($server in $global:DefaultOMServers) { (Get-OMResource -Id r-vm1 -Server $server).Uid }");

         // A Uid has the form /OMServer=user@host:port/OMResource=id/. The same id, r-vm1, gets
         // two distinct Uids because the user differs.
         Assert.Equal(new[] {
               "/OMServer=admin@127.0.0.1:" + s.Server.Port + "/OMResource=r-vm1/",
               "/OMServer=operator@127.0.0.1:" + s.Server.Port + "/OMResource=r-vm1/" },
            uids.OrderBy(u => u));
         Assert.Equal("/OMServer=admin@127.0.0.1:" + s.Server.Port + "/",
                      s.Value("[EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName]::GetConnectionDn((Get-OMAlert -Id a-1 -Server ($global:DefaultOMServers | ? User -eq admin)).Uid)"));
      }
   }
}
