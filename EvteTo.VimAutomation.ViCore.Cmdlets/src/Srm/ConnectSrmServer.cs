using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Management.Automation.Host;
using System.Net;
using System.Net.Security;
using System.Security;
using EvteTo.VimAutomation.Sdk.Interop.V1.Certificate;
using EvteTo.VimAutomation.Sdk.Types.V1.PrincipleConnection;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
using EvteTo.VimAutomation.ViCore.Interop.V1.Srm;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Srm;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Certificate;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Srm
{
   /// <summary>
   /// <para type="synopsis">Creates a new connection to an SRM server.</para>
   /// <para type="description">The Connect-SrmServer cmdlet creates a new connection to an SRM server.</para>
   /// </summary>
   /// <example>
   ///   <code>PS C:\> Connect-SrmServer -SrmServerAddress SrmServerAddress -Port Port -User User1 -Password Password1 -RemoteUser RemoteUser1 -RemotePassword RemotePassword1</code>
   ///   <para>The command creates connection to SRM server with the given credentials.</para>
   /// </example>
   [Cmdlet(VerbsCommunications.Connect, "SrmServer", DefaultParameterSetName = ViParamSet,
      ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(SrmServer))]
   public partial class ConnectSrmServer : BaseCmdlet
   {
      public const string DefaultSrmServerVariableName = "DefaultSrmServers";
      public const string ManualParamSet = "ManualConnect";
      public const string ViParamSet = "Default";

      /// <summary>
      /// The variable lives in the global scope, so connections added here stay visible to other
      /// commands after this one returns.
      /// </summary>
      private readonly PSSessionManager<SrmServerInterop> _sessionManager =
         new PSSessionManager<SrmServerInterop>(String.Format("global:{0}", DefaultSrmServerVariableName));

      private string _protocol;

      /// <summary>
      /// SRM server user. If not specified, current Windows user will be used.
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      [Alias("Username")]
      public string User { get; set; }

      /// <summary>
      /// SRM server password.
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      [SecureStringArgumentTransformation]
      public SecureString Password { get; set; }

      /// <summary>
      /// SRM server address as: host, IP address, host:port or IP address:port. If host and/or protocol
      /// are not specified, local host and HTTPS protocol will be assumed.
      /// </summary>
      [Parameter(ParameterSetName=ManualParamSet, Position = 0, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string SrmServerAddress { get; set; }

      /// <summary>
      /// Specifies the IP port to use when the command connects to the server.
      /// </summary>
      [Parameter]
      [ValidateNotNull]
      [ValidateRange(0, 65535)]
      public int? Port { get; set; }

      /// <summary>
      /// Specifies whether to use the standard HTTP or secure HTTPS connection to the server.
      /// </summary>
      /// <value>
      /// This property returns the target endpoint protocol in lowercase.
      /// </value>
      [Parameter]
      [ValidateSet("http", "https", IgnoreCase = true)]
      public string Protocol
      {
         get { return _protocol; }
         // The set of accepted values is checked without regard to case, so the lowercase form is
         // what reaches the connect call in the manual parameter set.
         set { _protocol = value.ToLower(); }
      }

      /// <summary>
      /// SRM server credential. If not specified, current user credential will be used.
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public PSCredential Credential { get; set; }

      /// <summary>
      /// Remote VC server credential. If not specified, current user specified with "User" is used.
      /// </summary>
      [Parameter]
      public PSCredential RemoteCredential { get; set; }

      /// <summary>
      /// Remote VC server user name. If not specified, current user specified with "User" is used.
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      [Alias("RemoteUsername")]
      public string RemoteUser { get; set; }

      /// <summary>
      /// Remote VC server password.
      /// </summary>
      [Parameter]
      [SecureStringArgumentTransformation]
      public SecureString RemotePassword { get; set; }

      /// <summary>
      /// If specified, will not add this SRM server instance to $DefaultSrmServers in the session state.
      /// </summary>
      [Parameter]
      public SwitchParameter NotDefault { get; set; }
      
      /// <summary>
      /// Specifies the ISO 3166 two-character country/region code that is used to localize server responses.
      /// </summary>
      [Parameter(ParameterSetName = ManualParamSet)]
      [ValidateNotNullOrEmpty]
      public string Locale { get; set; }

      /// <summary>
      /// If specified, the cmdlet will not abort the connection procedure if there are invalid certificates.
      /// </summary>
      [Parameter]
      public SwitchParameter IgnoreCertificateErrors { get; set; }

      /// <summary>
      /// Specifies the servers to be used instead of the ones stored in the $DefaultSrmServer variable.
      /// </summary>
      [Parameter(ParameterSetName = ViParamSet, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override void ProcessRecordErrorHandled()
      {
         // The manual parameter set connects straight to the given address and skips the base
         // per-server loop; the default set runs that loop, which calls DoWork once per management
         // server connection.
         if (ParameterSetName == ManualParamSet)
         {
            ProcessManualParamset();
            return;
         }

         base.ProcessRecordErrorHandled();
      }

      private void ProcessManualParamset()
      {
         // Here a prompt is allowed, so a missing credential is reported only after the user
         // cancels the prompt and it yields null.
         var srmCredentials = GetCredentials(true);
         if (srmCredentials == null)
         {
             throw new Exception(Strings.ConnectSrmServer_ProcessDefaultParamset_NoCredentialSpecified);
         }

         var srmRemoteCredentials = GetRemoteCredentials();

         SrmServerInterop srmServer;
         // Remote credentials are optional; without them the shorter overload is used and the
         // server picks its own remote login.
         if (srmRemoteCredentials != null)
         {
            srmServer = ViCoreServiceFactory.ViCoreService.SrmComponent.ConnectSrmServers(SrmServerAddress, Port,
                                          _protocol, srmCredentials.UserName, srmCredentials.Password,
                                          srmRemoteCredentials.UserName, srmRemoteCredentials.Password, Locale);
         }
         else
         {
            srmServer = ViCoreServiceFactory.ViCoreService.SrmComponent.ConnectSrmServers(SrmServerAddress, Port,
                                          _protocol, srmCredentials.UserName, srmCredentials.Password, Locale);
         }

         ProcessSrmServerResult(srmServer);
      }

      private PSCredential GetRemoteCredentials()
      {
         PSCredential srmRemoteCredentials;

         if (RemoteCredential != null)
         {
            // A full remote credential excludes the separate user and password, so the same login
            // can never come from two places.
            if (RemotePassword != null || RemoteUser != null)
            {
               throw new VimException("ConnectSrmServer_GetCredentials_BothCredentialAndUserOrPassSpecified",
                  VimErrorCategory.InvalidArgument,
                  Strings.ConnectSrmServer_GetCredentials_BothCredentialAndUserOrPassSpecified,
                  VimExceptionSeverity.Terminating);
            }

            // Leading backslashes are removed, so a name typed as "\admin" becomes "admin".
            srmRemoteCredentials =
               new PSCredential(RemoteCredential.UserName.TrimStart(new[] { '\\' }), RemoteCredential.Password);
         }
         else
         {
            // The exclusive or is true when exactly one of the two is given, such as a user with
            // no password, which is rejected and not passed on half filled.
            if ((RemoteUser == null) ^ (RemotePassword == null))
            {
               throw new VimException("ConnectSrmServer_GetRemoteCredentials_PartialRemoteCredentials",
                  VimErrorCategory.InvalidArgument,
                  Strings.ConnectSrmServer_GetRemoteCredentials_PartialRemoteCredentials,
                  VimExceptionSeverity.Terminating);
            }

            if (RemoteUser != null && RemotePassword != null)
            {
               srmRemoteCredentials = new PSCredential(RemoteUser, RemotePassword);
            }
            else
            {
               // No remote credentials are specified
               srmRemoteCredentials = null;
            }
         }
         
         return srmRemoteCredentials;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // No prompt in this path; null credentials let the related service connect without an
         // explicit SRM login.
         var srmCredentials = GetCredentials(false);
         var srmRemoteCredentials = GetRemoteCredentials();

         IEnumerable<SrmServerInterop> result;
         // The SRM service tied to this management server connection may yield several SRM
         // servers, and each one is emitted.
         var relatedSrmService = ViCoreServiceFactory.ViCoreService.SrmComponent.GetRelatedSrmService(client);
         if (srmCredentials != null)
         {
            if (srmRemoteCredentials != null)
            {
               result = relatedSrmService.ConnectSrmServers(Port, Protocol, srmCredentials.UserName, srmCredentials.Password,
                  srmRemoteCredentials.UserName, srmRemoteCredentials.Password);
            }
            else
            {
               result = relatedSrmService.ConnectSrmServers(Port, Protocol, srmCredentials.UserName, srmCredentials.Password);
            }
         }
         else
         {
            if (srmRemoteCredentials != null)
            {
               result = relatedSrmService.ConnectSrmServers(Port, Protocol, null, null,
                  srmRemoteCredentials.UserName, srmRemoteCredentials.Password);
            }
            else
            {
               result = relatedSrmService.ConnectSrmServers(Port, Protocol);
            }
         }

         foreach (var srmServer in result)
         {
            ProcessSrmServerResult(srmServer);
         }

         // Nothing is returned because the connections are written to the pipeline as they are
         // made, not handed back as tasks.
         return null;
      }

      private void ProcessSrmServerResult(SrmServerInterop srmServer)
      {
         // The use count is taken before the server is published, so a later disconnect without
         // Force treats it as still in use.
         srmServer.BeginConnectionUse();
         // With NotDefault the server is still written to output but stays out of the default
         // servers variable.
         if (!NotDefault)
         {
            _sessionManager.AddServerToDefaultServersPSVariables(srmServer, SessionState, Host);
         }

         WriteObject(srmServer);
      }

      private PSCredential GetCredentials(bool requireCredentials)
      {
         // credentials defined as a PSCredential object take precedence over simple credentials
         if (Credential != null)
         {
            // Mixing the credential object with User or Password is refused instead of one
            // silently winning over the other.
            if (Password != null || User != null)
            {
               throw new Exception(Strings.ConnectSrmServer_GetCredentials_BothCredentialAndUserOrPassSpecified);
            }

            // strip leading backslashes from the user name
            return new PSCredential(Credential.UserName.TrimStart(new[] { '\\' }), Credential.Password);
         }

         // if no full credential are specified, only simple credentials
         if (User != null && Password != null)
         {
            return new PSCredential(User, Password);
         }

         PSCredential psCredential;

         if (requireCredentials)
         {
            // SrmServerAddress is used as the prompt target and is null in the default parameter
            // set, but this branch runs only when credentials are required, which happens only in
            // the manual set.
            psCredential = Host.UI.PromptForCredential(Strings.ConnectSrmServer_GetCredentials_OperationName,
               String.Format(Strings.ConnectSrmServer_GetCredentials_PromptForCred, SrmServerAddress),
               User, SrmServerAddress, PSCredentialTypes.Generic, PSCredentialUIOptions.Default);
         }
         else
         {
            psCredential = null;
         }

         if (psCredential == null)
         {
            return null;
         }

         // strip leading backslashes from the user name
         return new PSCredential(psCredential.UserName.TrimStart(new[] { '\\' }), psCredential.Password);
      }

      protected override void BeginProcessingErrorHandled()
      {
         // The certificate scope is opened before base processing so that connections made during
         // the cmdlet use it; EndProcessingErrorHandled restores the earlier callback.
         BeginCertificateHandlingScope();
         base.BeginProcessingErrorHandled();
      }

      protected override void EndProcessingErrorHandled()
      {
         EndCertificateHandlingScope();

         base.EndProcessingErrorHandled();
      }

      private bool PromptForInvalidCertificateActionCallback(BadCertificateAction badCertificateAction,
         IServerCertificateValidationManager certificateValidator)
      {
         // The switch overrides the configured action for this call alone; the caller's argument
         // is not changed.
         if (IgnoreCertificateErrors.IsPresent)
         {
            badCertificateAction = BadCertificateAction.Ignore;
         }

         return SharedCertificateHelper.PromptForInvalidCertificateActionCallback(badCertificateAction,
            certificateValidator);
      }

      private void MessageWriter(string s)
      {
         WriteWarning(s);
      }

      /// <summary>
      /// MEDIATOR for the interactive callback of the core cert-handling logic.
      /// Message mediator that will capture any messages from the EvteTo.VimAutomation.ViCore.Interop packages
      /// and will return a default action to proceed (or not) in case of an invalid certificate
      /// </summary>
      private class ErrorMessageMediator : IInvalidCertificateMediator
      {
         private readonly Action<string> _messageWriter;
         private readonly PSHostUserInterface _hostUI;

         public ErrorMessageMediator(Action<string> messageWriter, PSHostUserInterface hostUi)
         {
            _messageWriter = messageWriter;
            _hostUI = hostUi;
         }
         
         // Retained for interface compatibility, but not used
         public IInvalidCertificateUiEventRequest UiEventRequest
         {
            // This mediator answers only synchronous prompts and warnings; the polling and request
            // members throw if they are ever called.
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
            return SharedCertificateHelper.PromptForInvalidCertificateAction(_hostUI);
         }

         public void WriteValidationWarning(string warningMessage)
         {
            _messageWriter(warningMessage);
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

      // Certificate handling for the cmdlet scope: the certificate validation callback that was
      // active before the cmdlet ran is restored on the service point manager when processing ends.
      #region Cert Callback
      /// <summary>
      /// The certificate validation callback that was active before the cmdlet started
      /// </summary>
      private RemoteCertificateValidationCallback _previousHandler;

      /// <summary>
      /// Restores the stored certificate validation callback at the end of the cmdlet's execution
      /// </summary>
      private void EndCertificateHandlingScope()
      {
         // The callback is process wide on ServicePointManager, so skipping this restore would
         // leave this cmdlet's handling active for every later HTTPS call.
         ServicePointManager.ServerCertificateValidationCallback = _previousHandler;
      }
      #endregion
   }
}
