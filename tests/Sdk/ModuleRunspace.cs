namespace EvteTo.VimAutomation.Tests.Sdk
{
   using System;
   using System.Collections.ObjectModel;
   using System.IO;
   using System.Linq;
   using System.Management.Automation;
   using System.Management.Automation.Runspaces;

   /// <summary>
   /// A runspace with the module imported from the test output folder, where the test project
   /// copies the module folder (see the CopyModuleFolder target).
   /// </summary>
   internal sealed class ModuleRunspace : IDisposable
   {
      private readonly Runspace _runspace;

      public ModuleRunspace()
      {
         _runspace = RunspaceFactory.CreateRunspace(InitialSessionState.CreateDefault2());
         _runspace.Open();
         Invoke("Import-Module $args[0] -ErrorAction Stop", ManifestPath);
      }

      public static string ManifestPath
      {
         get { return Path.Combine(AppContext.BaseDirectory, "EvteTo.VimAutomation.psd1"); }
      }

      /// <summary>
      /// Runs the script; throws the first error it wrote.
      /// </summary>
      public Collection<PSObject> Invoke(string script, params object[] args)
      {
         using (var powerShell = PowerShell.Create())
         {
            powerShell.Runspace = _runspace;
            powerShell.AddScript(script);
            foreach (var arg in args)
               powerShell.AddArgument(arg);

            var result = powerShell.Invoke();
            if (powerShell.Streams.Error.Count > 0)
               throw powerShell.Streams.Error.First().Exception;
            return result;
         }
      }

      public void Dispose()
      {
         _runspace.Dispose();
      }
   }
}
