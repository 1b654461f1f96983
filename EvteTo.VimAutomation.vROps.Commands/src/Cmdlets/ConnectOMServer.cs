/*
 * Implements a PowerShell cmdlet that connects to one or more OM servers and writes each connected
 * server object to the pipeline. Unless a session secret is given, credentials for each server are
 * taken from parameters, the credential store or an interactive prompt, in that order. The
 * connection runs on a worker task while the cmdlet thread polls the certificate mediator and
 * shows its warnings and prompts on the host UI. After a successful connection the server may be
 * added to the default-server session variables, its credentials saved and its name recorded in
 * the recent-server list that the Menu parameter set reads back. Missing credentials and
 * OMException connection failures are written as non-terminating errors, so the remaining servers
 * are still tried.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Management.Automation;
using System.Security;
using System.Threading;
using System.Threading.Tasks;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10Ps.Certificate;
using EvteTo.VimAutomation.vROps.Commands.Resources;
using EvteTo.VimAutomation.vROps.Commands.Util;
using static EvteTo.VimAutomation.vROps.Commands.Util.PSSession;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Types.V1;
using PSCredential = System.Management.Automation.PSCredential;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;

namespace EvteTo.VimAutomation.vROps.Commands.Cmdlets
{
   /// <summary>
   /// Four parameter sets exist: Default (User/Password), SessionSecret, Credential and Menu;
   /// Default is chosen when the bound parameters fit more than one set.
   /// </summary>
   [Cmdlet(VerbsCommunications.Connect, "OMServer", ConfirmImpact = ConfirmImpact.None, DefaultParameterSetName = "Default")]
   [OutputType(typeof (OMServer))]
   public class ConnectOMServer : ErrorCallbackCmdletBase
   {
      #region Public Properties

      /// <summary>
      /// Mandatory in every set except Menu, where it is filled from the recent-server selection
      /// instead.
      /// </summary>
      [Parameter(Position = 0, ParameterSetName = DefaultParameterSetName, Mandatory = true)]
      [Parameter(Position = 0, ParameterSetName = SessionParameterSetName, Mandatory = true)]
      [Parameter(Position = 0, ParameterSetName = CredentialParameterSetName, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string[] Server { get; set; }

      [Parameter(ParameterSetName = DefaultParameterSetName)]
      [ValidateNotNullOrEmpty]
      [Alias("Username")]
      public string User { get; set; }

      [Parameter(ParameterSetName = DefaultParameterSetName)]
      [ValidateNotNullOrEmpty]
      [SecureStringArgumentTransformation]
      public SecureString Password { get; set; }

      [Parameter(ParameterSetName = DefaultParameterSetName)]
      [Parameter(ParameterSetName = CredentialParameterSetName)]
      [Alias("AuthenticationSource")]
      public string AuthSource { get; set; }

      /// <summary>
      /// Nullable so that an unbound port can be told apart from an explicit value;
      /// ProcessRecordErrorHandled falls back to DefaultPort (443) when it is null.
      /// </summary>
      [Parameter(ParameterSetName = DefaultParameterSetName)]
      [Parameter(ParameterSetName = SessionParameterSetName)]
      [Parameter(ParameterSetName = CredentialParameterSetName)]
      [DefaultValue(DefaultPort)]
      [ValidateNotNull]
      [ValidateRange(0, 65535)]
      public int? Port { get; set; }

      /// <summary>
      /// Accepts pipeline input; combining it with User or Password makes ExtractCredentials throw.
      /// </summary>
      [Parameter(ValueFromPipeline = true, ParameterSetName = CredentialParameterSetName, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public PSCredential Credential { get; set; }

      [Parameter(ParameterSetName = DefaultParameterSetName)]
      [Parameter(ParameterSetName = SessionParameterSetName)]
      [Parameter(ParameterSetName = CredentialParameterSetName)]
      public SwitchParameter NotDefault { get; set; }

      [Parameter(ParameterSetName = DefaultParameterSetName)]
      [Parameter(ParameterSetName = SessionParameterSetName)]
      [Parameter(ParameterSetName = CredentialParameterSetName)]
      public SwitchParameter Force { get; set; }

      /// <summary>
      /// After a successful connection the username and password are written to the credential
      /// store, and the username gets a "|authSource" suffix when the server reports an auth
      /// source, which ExtractCredentials later splits back apart.
      /// </summary>
      [Parameter(ParameterSetName = DefaultParameterSetName)]
      [Parameter(ParameterSetName = CredentialParameterSetName)]
      public SwitchParameter SaveCredentials { get; set; }

      /// <summary>
      /// When non-empty, credential resolution is skipped entirely and the secret alone is passed
      /// to the client manager.
      /// </summary>
      [Parameter(ParameterSetName = SessionParameterSetName, Mandatory = true)]
      public string SessionSecret { get; set; }

      [Parameter(Mandatory = true, ParameterSetName = MenuParameterSetName)]
      public SwitchParameter Menu { get; set; }

      #endregion

      /// <summary>
      /// The backup helper is created first because the message helper receives it.
      /// </summary>
      public ConnectOMServer()
      {
         _parameterBackupHelper = new ParameterBackupHelper(this);
         _messageHelper = new MessageHelper(this, _parameterBackupHelper);
      }

      protected override bool DisplayObsoleteWarnings
      {
         get { return SettingsManager.DisplayObsoleteWarnings; }
      }

      protected override void ProcessRecordErrorHandled()
      {
         // In the Menu set Server is unbound, so if nothing is picked it stays empty and the early
         // return below ends the call.
         if (Menu.IsPresent)
         {
            var serverFromRecentList = SelectServerFromRecentList();
            if (!string.IsNullOrEmpty(serverFromRecentList))
               Server = new[] { serverFromRecentList };
         }

         if (CommonUtil.IsEmpty(Server))
            return;

         var isSessionSecretSpecified = !CommonUtil.IsEmpty(SessionSecret);
         foreach (var s in Server)
         {
            PSCredential credentials = null;
            string authSource = null;
            if (!isSessionSecretSpecified)
            {
               // Prompting is allowed only on an interactive host and only without Force, so
               // non-interactive or forced runs rely on parameters and the store.
               credentials = ExtractCredentials(s, SharedParameterHelper.InInteractiveMode(Host.UI) && !Force,
                                                out authSource);

               if (CommonUtil.IsEmpty(credentials))
               {
                  _messageHelper.WriteNonTerminatingError(new OMException(
                                                             "OM_ConnectOMServer_SelectServerFromRecentList_CouldNotDetermineCredentials",
                                                             ErrorCategory.NotSpecified,
                                                             string.Format(Strings.OM_ConnectOMServer_SelectServerFromRecentList_CouldNotDetermineCredentials, s),
                                                             VimExceptionSeverity.Terminating));
                  continue;
               }
            }

            // A fresh validator and mediator are made for each server, and Force is handed to the
            // validator.
            var certificateValidator = new OMServerCertificateValidationManager(new OMInvalidCertificateMediator(TimeoutMs), Force);
            Func<string, string, PSCredential, string, int,
                 OMServerCertificateValidationManager, ConnectResult> connectDelegate = ConnectSingleServer;

            // An auth source found in the credential store takes precedence over the AuthSource
            // parameter.
            var async = Task.Run(() => connectDelegate(s, SessionSecret, credentials, authSource ?? AuthSource, Port ?? DefaultPort, certificateValidator));

            var stopping = false;
            // The worker connects while this thread services the mediator's requests, so
            // certificate warnings and prompts are written from the cmdlet's own thread.
            while (!async.IsCompleted)
            {
               if (Stopping)
               {
                  stopping = true;
                  break;
               }

               // Check for UI events
               var invalidCertificateUiEventRequest = certificateValidator.Mediator.PollForRequest();
               if (invalidCertificateUiEventRequest != null)
               {
                  _messageHelper.WriteWarningMessage(invalidCertificateUiEventRequest.Warning);
                  certificateValidator.Mediator.ReportWriteWarningCompleted();

                  if (invalidCertificateUiEventRequest.PromptInvalidCertificateAction)
                      certificateValidator.Mediator.ReportRequestCompleted(
                         SharedCertificateHelper.PromptForInvalidCertificateAction(Host.UI));
               }

               // With TimeoutMs at 100 this waits 100 * 2 + 50 = 250 ms between polls.
               Thread.Sleep(TimeoutMs * 2 + 50);
            }

            // On Stopping, the loop leaves without waiting for the result. Remaining servers are not
            // tried.
            if (stopping)
               break;

            // The server and the exception are checked independently, so whichever of them is set
            // gets handled.
            var connection = async.GetAwaiter().GetResult();
            if (connection.OMServer != null)
               ProcessConnectedOMServer(connection.OMServer, s, credentials);

            if (connection.Exception != null)
               _messageHelper.WriteNonTerminatingError(connection.Exception);
         }
      }

      /// <summary>
      /// Picks the session-secret overload when a secret is present; otherwise it reads
      /// credential.UserName, which the caller guarantees is set by skipping servers whose
      /// credentials could not be found.
      /// </summary>
      private ConnectResult ConnectSingleServer(string server, string sessionSecret, PSCredential credential, string authSource, int port,
                                                OMServerCertificateValidationManager certificateValidator)
      {
         var result = new ConnectResult();
         // Only OMException is captured into the result. Any other exception from the worker
         // thread is rethrown on this thread when the result is taken.
         try
         {
            if (!CommonUtil.IsEmpty(sessionSecret))
               result.OMServer = OMCommandsComponentImpl.OMCoreComponentService.ClientManager.ConnectOMServer(server, port, sessionSecret,
                  certificateValidator.RemoteCertificateValidationHandler);
            else
               result.OMServer = OMCommandsComponentImpl.OMCoreComponentService.ClientManager.ConnectOMServer(server, port, credential.UserName,
                  credential.Password, authSource, certificateValidator.RemoteCertificateValidationHandler);
         }
         catch (OMException ex)
         {
            result.Exception = ex;
         }
         return result;
      }

      /// <summary>
      /// Force turns any requested action into Ignore before the shared helper is called.
      /// </summary>
      private bool PromptForInvalidCertificateActionCallback(BadCertificateAction badCertificateAction,
                                                             IServerCertificateValidationManager certificateValidator)
      {
         if (Force)
            badCertificateAction = BadCertificateAction.Ignore;

         return SharedCertificateHelper.PromptForInvalidCertificateActionCallback(badCertificateAction, certificateValidator);
      }

      protected override void WriteNonTerminatingEventToUi(VimException ex)
      {
         _messageHelper.WriteNonTerminatingEventToUi(ex);
      }

      #region Private Methods

      /// <summary>
      /// Resolution order is the Credential parameter, then User plus Password, then the credential
      /// store, then the UI prompt when requireCredentials is true; the first non-null result wins,
      /// and authSource is set only by a store entry carrying a "|" suffix.
      /// </summary>
      private PSCredential ExtractCredentials(string server, bool requireCredentials, out string authSource)
      {
         authSource = null;

         //PSCredential and User\Password specified
         PSCredential credential = null;
         if (null != Credential)
         {
            if (null != Password || null != User)
               throw new OMException("OM_ConnectOMServer_ExtractCredentials_BothCredentialAndUserOrPassSpecified",
                                     ErrorCategory.NotSpecified,
                                     Strings.OM_ConnectOMServer_ExtractCredentials_BothCredentialAndUserOrPassSpecified,
                                     VimExceptionSeverity.Terminating);

            credential = Credential;
         }

         if (null == credential && null != User && null != Password)
            credential = new PSCredential(User, Password);

         if (null == credential)
         {
            if (null == User || null == Password)
            {
               credential = GetCredentialFromStore(server);
               // The pipe must not be the first character; "alice|LDAP" yields user "alice" and
               // authSource "LDAP", and in "a|b|c" only "a" and "b" are used.
               if (null != credential && credential.UserName.IndexOf('|') > 0)
               {
                  var splitUsername = credential.UserName.Split('|');
                  authSource = splitUsername[1];
                  credential = new PSCredential(splitUsername[0], credential.Password);
               }
            }
         }

         if (null == credential && requireCredentials)
            credential = GetCredentialFromUi();

         if (null == credential)
            return null;

         // Leading backslashes are stripped from the username, so "\admin" becomes "admin"; the
         // password is reused as is.
         return new PSCredential(credential.UserName.TrimStart('\\'), credential.Password);
      }

      /// <summary>
      /// Uses the User parameter as the lookup name when set; otherwise a name is taken only when
      /// the store holds exactly one username for this server, so zero or several matches give
      /// null.
      /// </summary>
      private PSCredential GetCredentialFromStore(string server)
      {
         PSCredential credential = null;
         var credentialStore = EvteTo.Security.CredentialStore.CredentialStoreFactory.CreateCredentialStore();

         var retrievedUsername = User;
         SecureString retrievedPassword = null;
         if (string.IsNullOrEmpty(retrievedUsername))
         {
            var authenticationSourceUsernames = new List<string>(credentialStore.GetUsernames(server));
            if (authenticationSourceUsernames.Count == 1)
               retrievedUsername = authenticationSourceUsernames[0];
         }

         if (!string.IsNullOrEmpty(retrievedUsername))
         {
            var passwordArray = credentialStore.GetPassword(server, retrievedUsername);
            if (passwordArray != null)
            {
               retrievedPassword = CommonUtil.ConvertStringToSecureString(passwordArray);
               // Overwrites the plain-text character copy once the secure string has been built
               // from it.
               Array.Clear(passwordArray, 0, passwordArray.Length);
            }
         }

         if (!string.IsNullOrEmpty(retrievedUsername) && retrievedPassword != null)
            credential = new PSCredential(retrievedUsername, retrievedPassword);

         return credential;
      }

      /// <summary>
      /// Returns null unless the prompt supplies both a username and a password.
      /// </summary>
      private PSCredential GetCredentialFromUi()
      {
         PSCredential credential = null;
         string userName = null;
         SecureString password = null;

         SharedParameterHelper.PromptForCredential(ref userName, ref password, "server", Host.UI);
         if (null != userName && null != password)
            credential = new PSCredential(userName, password);

         return credential;
      }

      /// <summary>
      /// Steps run in order: add to default servers unless NotDefault is set, write to the
      /// pipeline, optionally save credentials, then record the recent-server hit; a failure in
      /// that last step only produces a warning.
      /// </summary>
      private void ProcessConnectedOMServer(OMServerInterop omServer, string serverAddress, PSCredential credentialUsed)
      {
         if (omServer == null)
            return;

         if (!NotDefault)
         {
            ConnectionManager.AddServerToDefaultServersPSVariables(omServer, SessionState, Host);
         }

         WriteObject(omServer);

         if (SaveCredentials && null != credentialUsed)
         {
            var credentialStore = EvteTo.Security.CredentialStore.CredentialStoreFactory.CreateCredentialStore();
            string username = credentialUsed.UserName;
            // Example: user "alice" with auth source "LDAP" is stored as "alice|LDAP" under the
            // address that was typed.
            if (omServer.AuthSource != null)
               username = string.Format("{0}|{1}", username, omServer.AuthSource);

            credentialStore.AddPassword(serverAddress,
                                        username,
                                        CommonUtil.ConvertSecureStringToString(
                                           credentialUsed.Password).ToCharArray());
         }

         try
         {
            // Records the server's Name, not the address that was typed, and groups it under "OM".
            RecentServerManager.RegisterRecentServerHit(omServer.Name, RecentOMServersGroupName);
         }
         catch (Exception exception)
         {
            WriteWarning(exception.Message);
         }
      }

      private const string RecentOMServersGroupName = "OM";
      private const string MenuParameterSetName = "Menu";

      /// <summary>
      /// Returns null when the recent list can't be read, is empty, the host has no UI, or input
      /// ends (ReadLine returns null); otherwise it reprompts until a valid 1-based number is
      /// entered.
      /// </summary>
      private string SelectServerFromRecentList()
      {
         string selectedValue = null;

         string[] recentServers = null;
         try
         {
            recentServers = RecentServerManager.GetRecentServerList(RecentOMServersGroupName);
         }
         catch (Exception)
         {
            return selectedValue;
         }

         if (CommonUtil.IsEmpty(recentServers))
            WriteWarning(Strings.ConnectServer_SelectServerFromRecentList_NoRecentServerEntries);
         else if (null == Host.UI)
            WriteWarning(Strings.ConnectServer_SelectServerFromRecentList_HostUINotAvailable);
         else
         {
            int number;

            while (true)
            {
               Host.UI.WriteLine(Strings.ConnectServer_SelectServerFromRecentList_SelectSeverFromList);

               for (int i = 0; i < recentServers.Length; i++)
               {
                  Host.UI.WriteLine("[" + (i + 1) + "] " + recentServers[i]);
               }

               var input = Host.UI.ReadLine();

               if (input == null)
                  return selectedValue;

               if (int.TryParse(input, out number))
               {
                  // Converts the 1-based choice to an index: typing "2" selects recentServers[1],
                  // and "0" or numbers past the list length fail the range check and reprompt.
                  --number;

                  if (number >= 0 && number < recentServers.Length)
                     break;
               }
            }

            selectedValue = recentServers[number];
         }

         return selectedValue;
      }

      /// <summary>
      /// Carries either the connected server or the captured OMException from the worker task back
      /// to the polling loop.
      /// </summary>
      private class ConnectResult
      {
         public OMServerInterop OMServer
         {
            get; set;
         }

         public OMException Exception
         {
            get; set;
         }
      }

      #endregion

      #region Private Helper Fields

      private const string DefaultParameterSetName = "Default";

      private const string SessionParameterSetName = "SessionSecret";

      private const string CredentialParameterSetName = "Credential";

      /// <summary>
      /// Passed to the mediator and also used to derive the poll interval.
      /// </summary>
      private const int TimeoutMs = 100;

      private const int DefaultPort = 443;

      private readonly MessageHelper _messageHelper;

      private readonly ParameterBackupHelper _parameterBackupHelper;

      #endregion
   }
}
