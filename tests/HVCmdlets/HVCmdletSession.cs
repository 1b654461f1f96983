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
   /// The Horizon view stand-in and a runspace with the module imported (see CmdletSession); scripts
   /// see the stand-in's -Server value as $target.
   /// </summary>
   internal sealed class HVCmdletSession : CmdletSession<HorizonViewServer>
   {
      public HVCmdletSession()
         : base(new HorizonViewServer(0))
      {
         SetVariable("target", Target);
      }

      /// <summary>The -Server value of the stand-in ("127.0.0.1:port").</summary>
      public string Target
      {
         get { return "127.0.0.1:" + Server.Port; }
      }

      // A connection made with a session id has no user and cannot be disconnected; it is only unregistered.
      protected override string DisconnectAllScript =>
         "$all = @([EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory]::CoreService.ConnectionService.ConnectionList |" +
         " ? { $_ -is [EvteTo.VimAutomation.HorizonView.Types.V1.ViewServer] });" +
         " $all | ? User | % { Disconnect-HVServer -Server $_ -Force -Confirm:$false };" +
         " $all | ? { !$_.User } | % { [EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory]::CoreService.ConnectionService.UnregisterConnection($_.Id) }";

      /// <summary>Runs the script and asserts that it wrote no error.</summary>
      public Collection<PSObject> Run(string script)
      {
         var result = Invoke(script);
         Assert.True(Errors.Count == 0, string.Join("\n", Errors.Select(e => e.Exception.ToString())));
         return result;
      }
   }
}
