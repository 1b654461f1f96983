/*
 * Implements a cmdlet that disconnects OM servers, either the ones passed in or, when none are
 * given, the single default server from the session variables. GetMoListFromCmdletParameter
 * exposes the Server parameter as a list of core objects under the name "Server", and DoWork
 * disconnects each server in the list it receives. Each disconnect is confirmed through
 * ShouldProcess with high confirm impact, and a server whose reference count drops to zero is
 * removed from the default-server variables. No tasks are produced.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.vROps.Commands.Resources;
using static EvteTo.VimAutomation.vROps.Commands.Util.PSSession;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Types.V1;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using ObnArgumentTransformationAttribute = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.ObnArgumentTransformationAttribute;

namespace EvteTo.VimAutomation.vROps.Commands.Cmdlets
{
   [Cmdlet(VerbsCommunications.Disconnect, "OMServer", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof (void))]
   public class DisconnectOMServer : BaseCmdlet
   {
      /// <summary>
      /// Accepts servers from the pipeline; the transformation attribute converts arguments to
      /// OMServer objects.
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof (OMServer), Critical = true)]
      public OMServer[] Server { get; set; }

      [Parameter]
      public SwitchParameter Force { get; set; }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
                                                           out string parameterName,
                                                           out bool isScalarCmdlet)
      {
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(Server);
         parameterName = "Server";
         isScalarCmdlet = false;
      }

      /// <summary>
      /// A null list makes the default-server session variable the source of targets; an explicit
      /// list is cast straight to OMServerInterop.
      /// </summary>
      protected override List<TaskInterop> DoWork(OMClient client, List<VIObjectCoreInterop> moList)
      {
         var servers = new List<OMServerInterop>();
         if (null == moList)
         {
            var serverArray = ConnectionManager.GetDefaultSeversFromPSVariable(SessionState)
                            .Cast<VersionedObjectInterop>()
                            .Select(server => server.ConvertToVersion<OMServerInterop>())
                            .ToArray();
            // Exactly one default server is used; more than one is ambiguous and raises a
            // distributed terminating error, and none raises a not-connected error.
            if (serverArray.Length == 1)
            {
               servers.AddRange(serverArray);
            }
            else if (serverArray.Length > 1)
            {
               throw ExceptionHelper.MakeDistributedTerminatingError(
                  ExceptionHelper.CreateClientSideException(
                     "OM_DisconnectOMServer_ProcessRecordErrorHandled_ServerNotSpecified",
                     ErrorCategory.InvalidArgument,
                     null,
                     null,
                     typeof(OMException),
                     ResourceHelper.ResourceService,
                     null));
            }
            else
            {
               throw ExceptionHelper.CreateClientSideException("OM_DisconnectOMServer_ProcessRecordErrorHandled_NotConnectedError",
                                                               ErrorCategory.InvalidArgument,
                                                               null,
                                                               null,
                                                               typeof (OMException),
                                                               ResourceHelper.ResourceService,
                                                               null);
            }
         }
         else
            servers.AddRange(moList.Cast<OMServerInterop>());


         foreach (var server in servers)
         {
            // A server that is not connected is reported as a non-terminating error naming it, and
            // the loop goes on to the next one.
            if (!server.IsConnected)
            {
               _messageHelper.WriteNonTerminatingError(
                  ExceptionHelper.CreateClientSideException(
                     "OM_DisconnectOMServer_ProcessRecordErrorHandled_ServerNotConnected",
                     ErrorCategory.InvalidOperation,
                     server,
                     null,
                     typeof (OMException),
                     ResourceHelper.ResourceService,
                     null,
                     server.Name));

               continue;
            }

            // The confirmation text includes the user, name and port so the prompt identifies the
            // exact connection.
            string message = string.Format(Strings.DisconnectOMServer_ProcessRecordErrorHandled_ConfirmationMessage,
                                           server.User, server.Name, server.Port);

            if (ShouldProcess(message, Strings.DisconnectOMServer_OperationName))
            {
               try
               {
                  // An OMException here is reported as non-terminating, and the RefCount check
                  // below still runs.
                  OMCommandsComponentImpl.OMCoreComponentService.ClientManager.DisconnectOMServer(server, Force);
               }
               catch (OMException exception)
               {
                  WriteNonTerminatingEventToUi(exception);
               }

               // A server with a nonzero RefCount after the disconnect stays in the default-server
               // variables.
               if (server.RefCount == 0)
               {
                  ConnectionManager.RemoveServerFromDefaultServersPSVariables(server, SessionState, Host);
               }
            }
         }

         // Disconnecting creates no tasks, so an empty list is returned.
         return new List<TaskInterop>();
      }
   }
}
