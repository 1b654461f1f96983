namespace EvteTo.VimAutomation.Tests.HVCmdlets
{
   using System;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;
   using System.IO;
   using System.Linq;
   using System.Management.Automation;
   using System.Management.Automation.Runspaces;
   using EvteTo.VimAutomation.Tests.OMCmdlets;
   using EvteTo.VimAutomation.Tests.Sdk;
   using StandIn.Servers;
   using Xunit;

   /// <summary>
   /// The HV cmdlet tests share the process-wide module state (connections, certificate callback,
   /// data folder): they run one at a time and apart from the other tests.
   /// </summary>
   [CollectionDefinition(Name, DisableParallelization = true)]
   public class HVCmdletCollection
   {
      public const string Name = "HV cmdlets";
   }

   /// <summary>
   /// The Horizon view stand-in, a fresh module data folder and a runspace with the module imported,
   /// on a host that answers prompts as told.
   /// </summary>
   internal sealed class HVCmdletSession : IDisposable
   {
      private readonly Runspace _runspace;
      private readonly string _dataFolder = Path.Combine(Path.GetTempPath(), "hv-cmdlets-" + Guid.NewGuid().ToString("N"));

      public HVCmdletSession()
      {
         Directory.CreateDirectory(_dataFolder);
         Environment.SetEnvironmentVariable("EVTETO_VIMAUTOMATION_DATA", _dataFolder);
         Server = new HorizonViewServer(0);
         Server.Start();
         Host = new TestHost();
         _runspace = RunspaceFactory.CreateRunspace(Host, InitialSessionState.CreateDefault2());
         _runspace.Open();
         Invoke("Import-Module $args[0] -ErrorAction Stop", ModuleRunspace.ManifestPath);
      }

      public HorizonViewServer Server { get; }

      public TestHost Host { get; }

      /// <summary>The -Server value of the stand-in ("127.0.0.1:port").</summary>
      public string Target
      {
         get { return "127.0.0.1:" + Server.Port; }
      }

      public List<ErrorRecord> Errors { get; } = new List<ErrorRecord>();

      public List<string> Warnings { get; } = new List<string>();

      /// <summary>Writes Settings.xml with the invalid-certificate action.</summary>
      public void SetInvalidCertificateAction(string action)
      {
         File.WriteAllText(Path.Combine(_dataFolder, "Settings.xml"),
                           "<Settings><InvalidCertificateAction>" + action + "</InvalidCertificateAction></Settings>");
      }

      /// <summary>Runs the script with $target set; its errors and warnings are added to Errors and Warnings.</summary>
      public Collection<PSObject> Invoke(string script, params object[] args)
      {
         using (var powerShell = PowerShell.Create())
         {
            powerShell.Runspace = _runspace;
            _runspace.SessionStateProxy.SetVariable("target", Target);
            powerShell.AddScript(script);
            foreach (var arg in args)
               powerShell.AddArgument(arg);

            var result = powerShell.Invoke();
            Errors.AddRange(powerShell.Streams.Error);
            Warnings.AddRange(powerShell.Streams.Warning.Select(w => w.Message));
            return result;
         }
      }

      /// <summary>The first result as a string.</summary>
      public string Value(string script)
      {
         var result = Invoke(script);
         return result.Count == 0 || result[0] == null ? null : result[0].ToString();
      }

      /// <summary>Runs the script and asserts that it wrote no error.</summary>
      public Collection<PSObject> Run(string script)
      {
         var result = Invoke(script);
         Assert.True(Errors.Count == 0, string.Join("\n", Errors.Select(e => e.Exception.ToString())));
         return result;
      }

      public void Dispose()
      {
         // Every HV connection of the process, so that none outlives its stand-in. A connection made
         // with a session id has no user and cannot be disconnected; it is only unregistered.
         Invoke("$all = @([EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory]::CoreService.ConnectionService.ConnectionList |" +
                " ? { $_ -is [EvteTo.VimAutomation.HorizonView.Types.V1.ViewServer] });" +
                " $all | ? User | % { Disconnect-HVServer -Server $_ -Force -Confirm:$false };" +
                " $all | ? { !$_.User } | % { [EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory]::CoreService.ConnectionService.UnregisterConnection($_.Id) }");
         _runspace.Dispose();
         Server.Dispose();
         Directory.Delete(_dataFolder, true);
      }
   }
}
