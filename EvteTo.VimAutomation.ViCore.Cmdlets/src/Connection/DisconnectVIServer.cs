/*
 * Disconnects the given servers or, when none are given, the first default server. Each server is
 * disconnected through the client manager and then removed from the default server variables.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Connection
{
   using System.Collections.Generic;
   using System.Linq;
   using System.Management.Automation;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
   using SdkVIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;

   /// <summary>
   /// Ends connections to vim servers (the default server when none is given) and takes them out
   /// of the default servers. A connection shared by several connects ends with its last
   /// disconnect, or at once with -Force.
   /// </summary>
   [Cmdlet(VerbsCommunications.Disconnect, "VIServer", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   public class DisconnectVIServer : Commands.BaseCmdlet
   {
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      [Parameter]
      public SwitchParameter Force { get; set; }

      protected override void GetMoListFromCmdletParameter(out IList<SdkVIObjectCoreInterop> moList, out string parameterName,
                                                           out bool isServerParameterObnOnly)
      {
         var servers = Server;
         if (servers == null)
         {
            // Only the first default server is used, not every entry in the list; an empty list
            // raises the not-connected error instead.
            var defaults = SessionStateManager.GetDefaultVISeversFromPSVariable(SessionState);
            if (defaults.Length == 0)
               MessageHelper.ThrowNotConnectedError();
            servers = new[] { defaults[0] };
         }

         // OfType drops null entries and anything that is not a core object.
         moList = servers.OfType<SdkVIObjectCoreInterop>().ToList();
         parameterName = "Server";
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         foreach (var server in moList.OfType<VIServerInterop>())
         {
            // A server declined under -Confirm or -WhatIf stays connected and stays among the
            // defaults.
            if (!ShouldProcess(server.Name, "Disconnect"))
               continue;

            ViCoreServiceFactory.ViCoreService.ClientManager.Disconnect(server, Force.IsPresent);
            // Runs after every disconnect call, so the server leaves the defaults even when the
            // connection itself stays open for other users of it.
            SessionStateManager.RemoveServerFromDefaultServersPSVariables(server, SessionState, Host);
         }
         // Returns null because a disconnect creates no server task.
         return null;
      }
   }
}
