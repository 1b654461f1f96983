/*
 * Connects to each server named in -Server, one after another. For each one, GetCredentials
 * supplies the user and password from -Credential, from -User/-Password or from an interactive
 * prompt. The client manager then connects, with this cmdlet's certificate callback and a new
 * mediator for that server. Certificate warnings raised during the TLS check wait in the mediator
 * and are written only after Connect returns or throws. A failed connect goes to the error service
 * and the loop moves on; a successful one joins the default server variables unless -NotDefault is
 * set, and is then written out.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Connection
{
   using System;
   using System.Collections.Concurrent;
   using System.Management.Automation;
   using System.Management.Automation.Host;
   using System.Security;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Util10Ps.Certificate;
   using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

   /// <summary>
   /// Connects to vim servers. Each connection is written out and, unless -NotDefault, becomes the
   /// default server ($global:DefaultVIServer, first of $global:DefaultVIServers) that the other
   /// cmdlets work on.
   /// </summary>
   [Cmdlet(VerbsCommunications.Connect, "VIServer")]
   [OutputType(typeof(VIServer))]
   public class ConnectVIServer : ErrorCallbackCmdletBase
   {
      #region Parameters

      /// <summary>
      /// Mandatory, so the loop below always has at least one entry.
      /// </summary>
      [Parameter(Mandatory = true, Position = 0)]
      [ValidateNotNullOrEmpty]
      public string[] Server { get; set; }

      /// <summary>
      /// Left at 0 when not given, because the range forbids 0; ProcessRecordErrorHandled picks the
      /// default port from the protocol.
      /// </summary>
      [Parameter]
      [ValidateRange(1, 65535)]
      public int Port { get; set; }

      [Parameter]
      [ValidateSet("http", "https")]
      public string Protocol { get; set; }

      [Parameter]
      public PSCredential Credential { get; set; }

      [Parameter]
      [Alias("Username")]
      public string User { get; set; }

      [Parameter]
      public string Password { get; set; }

      [Parameter]
      public SwitchParameter NotDefault { get; set; }

      /// <summary>
      /// Accepts a certificate with errors (with a warning), whatever the setting says.
      /// </summary>
      [Parameter]
      public SwitchParameter Force { get; set; }

      #endregion

      /// <summary>
      /// Follows the global setting, not any parameter of this cmdlet.
      /// </summary>
      protected override bool DisplayObsoleteWarnings
      {
         get { return SettingsManager.DisplayObsoleteWarnings; }
      }

      protected override void ProcessRecordErrorHandled()
      {
         // Lowercased so that the "http" comparison on the next line also matches input such as
         // "HTTP".
         var protocol = string.IsNullOrEmpty(Protocol) ? "https" : Protocol.ToLowerInvariant();
         // Worked cases: -Protocol http with no -Port gives 80; no protocol and no port gives
         // https on 443; -Port 8443 is used for either protocol.
         var port = Port != 0 ? Port : protocol == "http" ? 80 : 443;

         foreach (var server in Server)
         {
            string user;
            string password;
            // Called outside the try below, so an exception thrown here is not handled per server
            // and ends the loop.
            GetCredentials(server, out user, out password);

            VIServerInterop viServer;
            // Created per server, so queued warnings from one server are never written with
            // another server's result.
            var mediator = new CertificateMessageMediator(Host.UI);
            try
            {
               viServer = ViCoreServiceFactory.ViCoreService.ClientManager.Connect(
                  protocol, server, port, user, password, PromptForInvalidCertificateActionCallback, mediator);
            }
            catch (VimException ex)
            {
               // The queued warnings are written before the error is processed, so certificate
               // warnings still show when the connect fails; continue skips the default-server
               // update and the output for this server.
               mediator.WriteWarnings(WriteWarning);
               CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
               continue;
            }
            // On success the queued warnings are also flushed before the server is written out.
            mediator.WriteWarnings(WriteWarning);

            // With -NotDefault the server is still written to the pipeline but is not added to the
            // default server variables.
            if (!NotDefault)
               SessionStateManager.AddServerToDefaultServersPSVariables(viServer, SessionState, Host);
            WriteObject(viServer);
         }
      }

      /// <summary>
      /// The user and password from -Credential, or -User and -Password; when neither was given,
      /// the user is asked in an interactive session.
      /// </summary>
      private void GetCredentials(string server, out string user, out string password)
      {
         // -Credential wins over -User and -Password when both are given.
         if (Credential != null)
         {
            user = Credential.UserName;
            password = CommonUtil.ConvertSecureStringToString(Credential.Password);
            return;
         }

         user = User;
         password = Password;
         // The user is prompted only when -User was not given and the session is interactive;
         // -Password on its own does not stop the prompt.
         if (user == null && SharedParameterHelper.InInteractiveMode(Host.UI))
         {
            SecureString securePassword = null;
            SharedParameterHelper.PromptForCredential(ref user, ref securePassword, server, Host.UI);
            // The prompt's answer replaces any -Password value; an empty answer leaves password
            // null.
            password = securePassword == null ? null : CommonUtil.ConvertSecureStringToString(securePassword);
         }

         // An empty user, given directly or returned by the prompt, ends the cmdlet with a
         // terminating error that names the server.
         if (string.IsNullOrEmpty(user))
         {
            throw new VimException("ViCore_ConnectVIServer_NoCredentials", ErrorCategory.InvalidArgument,
               string.Format("No credentials were given for the server '{0}'. Specify the Credential parameter or the User and Password parameters.", server),
               VimExceptionSeverity.Terminating, server);
         }
      }

      private bool PromptForInvalidCertificateActionCallback(BadCertificateAction badCertificateAction,
                                                             IServerCertificateValidationManager certificateValidator)
      {
         // -Force replaces whatever action the caller passed in with Ignore before the shared
         // helper decides.
         if (Force.IsPresent)
            badCertificateAction = BadCertificateAction.Ignore;

         return SharedCertificateHelper.PromptForInvalidCertificateActionCallback(badCertificateAction, certificateValidator);
      }

      /// <summary>
      /// Carries the certificate warnings to the cmdlet and asks the user through the host. The
      /// check runs on the thread that opens the TLS connection, where the cmdlet cannot write, so
      /// the warnings wait until the connect returns to the pipeline thread.
      /// </summary>
      private class CertificateMessageMediator : IInvalidCertificateMediator
      {
         /// <summary>
         /// A concurrent queue, because WriteValidationWarning can run on the TLS thread while
         /// WriteWarnings drains the queue on the pipeline thread.
         /// </summary>
         private readonly ConcurrentQueue<string> _warnings = new ConcurrentQueue<string>();
         private readonly PSHostUserInterface _hostUI;

         public CertificateMessageMediator(PSHostUserInterface hostUi)
         {
            _hostUI = hostUi;
         }

         /// <summary>
         /// Writes the waiting warnings; call on the pipeline thread.
         /// </summary>
         public void WriteWarnings(Action<string> writeWarning)
         {
            string warning;
            // Drains the whole queue, so a second call writes only warnings added since the first.
            while (_warnings.TryDequeue(out warning))
               writeWarning(warning);
         }

         /// <summary>
         /// This member and the others below that throw InvalidOperationException have no behaviour
         /// in this mediator.
         /// </summary>
         public IInvalidCertificateUiEventRequest UiEventRequest
         {
            get { throw new InvalidOperationException("Operation is not supported for this mediator."); }
         }

         public int TimeoutMs
         {
            get { throw new InvalidOperationException("Operation is not supported for this mediator."); }
         }

         public IInvalidCertificateUiEventRequest PollForRequest()
         {
            throw new InvalidOperationException("Operation is not supported for this mediator.");
         }

         public PromptAction PromptInvalidCertificateAction(string warningMessage)
         {
            // Writes through the host UI at once instead of queueing, since the user's answer is
            // needed before the check can return.
            _hostUI.WriteWarningLine(warningMessage);
            return SharedCertificateHelper.PromptForInvalidCertificateAction(_hostUI);
         }

         public void WriteValidationWarning(string warningMessage)
         {
            // Empty or null messages are dropped and never reach WriteWarning.
            if (!string.IsNullOrEmpty(warningMessage))
               _warnings.Enqueue(warningMessage);
         }

         public void ReportWriteWarningCompleted()
         {
            throw new InvalidOperationException("Operation is not supported for this mediator.");
         }

         public void ReportRequestCompleted(PromptAction promptAction)
         {
            throw new InvalidOperationException("Operation is not supported for this mediator.");
         }
      }
   }
}
