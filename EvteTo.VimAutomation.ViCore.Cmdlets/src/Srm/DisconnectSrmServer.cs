using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1.Srm;
using EvteTo.VimAutomation.ViCore.Types.V1.Srm;
using VimErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Srm
{
   /// <summary>
   /// <para type="synopsis">Closes the connection to an SRM server.</para>
   /// <para type="description">The Disconnect-SrmServer cmdlet closes the connection to an SRM server.</para>
   /// </summary>
   /// <example>
   ///   <code>PS C:\> Disconnect-SrmServer</code>
   ///   <para>The command closes the default connection to an SRM server.</para>
   /// </example>
   /// <example>
   ///   <code>PS C:\> Disconnect-SrmServer -Server 10.23.112.235</code>
   ///   <para>The command closes the connection with the SRM server named "10.23.112.235".</para>
   /// </example>
   /// <example>
   ///   <code>PS C:\> Disconnect-SrmServer -Server SrmServerInstance1, SrmServerInstance2:9443</code>
   ///   <para>The command closes the connections to two SRM servers.</para>
   /// </example>
   [Cmdlet(VerbsCommunications.Disconnect, "SrmServer",
      SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(void))]
   public class DisconnectSrmServer : BaseSrmCmdlet
   {
      private bool _shouldProceed;

      private bool _isInUse;

      /// <summary>
      /// The connections that will be terminated.
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(SrmServer), Critical = true)]
      public SrmServer[] Server { get; set; }

      /// <summary>
      /// Forces disconnection of the servers, even if they are in use.
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public SwitchParameter Force { get; set; }

      //see comments for this property in the base class
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList,
         out string parameterName, out bool isScalarCmdlet)
      {
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(Server);
         parameterName = "Server";
         isScalarCmdlet = false;
      }

      /// <summary>
      /// Runs per connection before DoWork; the flags set here decide whether DoWork disconnects.
      /// </summary>
      protected override void BeforeDoWork(VIConnection connection, List<VIObjectCoreInterop> moList)
      {
         _isInUse = false;

         try
         {
            SrmServerInterop srmServerInterop;
            // With no Server given, only one default connection is allowed; with two or more the
            // target would be unclear, so the command stops. An empty list would throw when
            // indexed.
            if (moList == null)
            {
               var connections = TryGetDefaultConnectionList();
               if (connections.Count > 1)
               {
                  throw ExceptionHelper.MakeDistributedTerminatingError<VimException>(new VimException(
                     "Core_DisconnecSrmtServer_ServerNotSpecified",
                     VimErrorCategory.InvalidOperation,
                     Strings.Core_DisconnecSrmtServer_ServerNotSpecified,
                     VimExceptionSeverity.Terminating));
               }

               srmServerInterop = MoHelper.ConvertToVersion<SrmServerInterop>(connections[0]);
            }
            else
            {
               // Only the first of the given servers is checked here against ShouldProcess and its
               // use count.
               srmServerInterop =
                  CommonUtil.FirstOrDefault(MoHelper.ConvertToVersion<SrmServerInterop>(moList));
            }

            string target = String.Format(Strings.DisconnectSrmServer_BeforeDoWork_TargetName,
               srmServerInterop.Name);
            
            string operation = Strings.DisconnectSrmServer_BeforeDoWork_Operation;
            _shouldProceed = ShouldProcess(target, operation);

            if (_shouldProceed)
            {
               // tell the connection that it is no longer a default connection
               srmServerInterop.EndConnectionUse(Force);

               // The connection is closed only once no user is left; without Force,
               // EndConnectionUse may leave other users holding it.
               _isInUse = srmServerInterop.IsInUse;
            }
         }
         catch (ViServerConnectionException)
         {
            // the server connection is not available
         }
      }

      protected override List<TaskInterop> DoWork(SrmClientInterop client, List<VIObjectCoreInterop> moList)
      {
         // Both checks are needed: a declined confirmation, or a connection still held by others,
         // must stay open.
         if (_shouldProceed && !_isInUse)
         {
            try
            {
               // Initiate the disconnect
               client.ConnectivityService.Disconnect();
            }
            finally
            {
               // Removes the server from the default servers, also when the disconnect above throws an exception.
               SessionManager.RemoveServerFromDefaultServersPSVariables(
                  server => server.Id == client.ConnectionId,
                  SessionState, Host);
            }
         }

         return null;
      }
   }
}
