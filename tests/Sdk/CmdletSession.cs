namespace EvteTo.VimAutomation.Tests.Sdk
{
   using System;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;
   using System.IO;
   using System.Linq;
   using System.Management.Automation;
   using System.Management.Automation.Runspaces;
   using EvteTo.VimAutomation.Tests.OMCmdlets;
   using StandIn.Servers;

   /// <summary>
   /// A stand-in, a fresh module data folder and a runspace with the module imported, on a host that
   /// answers prompts as told. Dispose disconnects what the tests left connected (DisconnectAllScript).
   /// </summary>
   internal abstract class CmdletSession<TServer> : IDisposable where TServer : StandInServer
   {
      private const string DataFolderVariable = "EVTETO_VIMAUTOMATION_DATA";

      private readonly Runspace _runspace;
      private readonly string _previousDataFolder = Environment.GetEnvironmentVariable(DataFolderVariable);
      private readonly string _dataFolder = Path.Combine(Path.GetTempPath(), "cmdlets-" + Guid.NewGuid().ToString("N"));

      protected CmdletSession(TServer server)
      {
         Directory.CreateDirectory(_dataFolder);
         Environment.SetEnvironmentVariable(DataFolderVariable, _dataFolder);
         Server = server;
         Server.Start();
         Host = new TestHost();
         _runspace = RunspaceFactory.CreateRunspace(Host, InitialSessionState.CreateDefault2());
         _runspace.Open();
         Invoke("Import-Module $args[0] -ErrorAction Stop", ModuleRunspace.ManifestPath);
      }

      public TServer Server { get; }

      public TestHost Host { get; }

      public List<ErrorRecord> Errors { get; } = new List<ErrorRecord>();

      public List<string> Warnings { get; } = new List<string>();

      /// <summary>Disconnects every connection of this stack in the process, so that none outlives its stand-in.</summary>
      protected abstract string DisconnectAllScript { get; }

      /// <summary>Writes Settings.xml with the invalid-certificate action.</summary>
      public void SetInvalidCertificateAction(string action)
      {
         File.WriteAllText(Path.Combine(_dataFolder, "Settings.xml"),
                           "<Settings><InvalidCertificateAction>" + action + "</InvalidCertificateAction></Settings>");
      }

      /// <summary>Sets a variable of the runspace.</summary>
      protected void SetVariable(string name, object value)
      {
         _runspace.SessionStateProxy.SetVariable(name, value);
      }

      /// <summary>Runs the script; its errors and warnings are added to Errors and Warnings.</summary>
      public Collection<PSObject> Invoke(string script, params object[] args)
      {
         using (var powerShell = PowerShell.Create())
         {
            powerShell.Runspace = _runspace;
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

      public void Dispose()
      {
         Invoke(DisconnectAllScript);
         _runspace.Dispose();
         Server.Dispose();
         Environment.SetEnvironmentVariable(DataFolderVariable, _previousDataFolder);
         Directory.Delete(_dataFolder, true);
      }
   }
}
