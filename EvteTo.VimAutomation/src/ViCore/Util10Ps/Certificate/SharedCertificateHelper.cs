/*
 * Decides what happens when a server certificate fails validation, turning a configured
 * BadCertificateAction into a flag that says whether the connection may continue. The callback
 * dispatches on that action: Fail reports an invalid-certificate error, Prompt asks the
 * validator's mediator for a choice and applies it through DoPromptAction, Ignore writes a
 * combined warning, and UnSet behaves like Ignore plus an extra notice.
 * PromptForInvalidCertificateAction builds the option list, shows it through the PowerShell host
 * UI and casts the chosen index back to a PromptAction. Accepted choices record a host and
 * thumbprint exception in TrustedCertificateStore at session, user or all-users scope.
 */
using System;
using System.Management.Automation.Host;
using System.Collections.ObjectModel;
using System.Security.Principal;
using EvteTo.VimAutomation.Common.Util10Ps.Resources;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
using EvteTo.VimAutomation.ViCore.Util10.Certificate;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;


namespace EvteTo.VimAutomation.ViCore.Util10Ps.Certificate
{
   /// <summary>
   /// The class holds no state of its own; lasting effects go only to TrustedCertificateStore and
   /// the core error service.
   /// </summary>
   public static class SharedCertificateHelper
   {
      #region Public Methods - Execution Control

      /// <summary>
      /// A callback method to act upon Certificate validation errors.
      /// </summary>
      /// <param name="badCertificateAction">Action that should be performed for invalid certificates.</param>
      /// <param name="certificateValidator">Contains contextual information from the certificate processing round.</param>
      /// <returns>Flag to abort the connection if the caller runs with RaiseError == false.</returns>
      public static Boolean PromptForInvalidCertificateActionCallback(
         BadCertificateAction badCertificateAction,
         IServerCertificateValidationManager certificateValidator)
      {
         // Starting at true means Ignore, Ignored and any value without a case let the connection
         // proceed; only Fail, or a prompt that resolves to Deny, turns it false.
         var continueWithConnection = true;

         switch (badCertificateAction)
         {
            case BadCertificateAction.Fail:
               // If ProcessError throws, nothing is returned; the false below only matters when
               // error processing returns normally.
               FailWithInvalidCertificate(certificateValidator.Host, certificateValidator.CertificateThumbprint);
               continueWithConnection = false;
               break;

            case BadCertificateAction.Prompt:
            {
               // The selection is stored on the validator, so it stays readable after this
               // callback, before it is applied to this host and thumbprint.
               certificateValidator.PromptActionSelected =
                  certificateValidator.Mediator.PromptInvalidCertificateAction(certificateValidator.WarningMessage);
               continueWithConnection = DoPromptAction(certificateValidator.PromptActionSelected, certificateValidator.Host, certificateValidator.CertificateThumbprint);
               break;
            }

            case BadCertificateAction.Ignore:
            {
               // The validator's own message comes first, and the generic warning follows on a new
               // line.
               var warningMessage =
                       String.Format("{0}\n{1}", certificateValidator.WarningMessage,
                                     Strings.Core_InvalidCertificate_Warning);
               certificateValidator.Mediator.WriteValidationWarning(warningMessage);
               break;
            }

            case BadCertificateAction.UnSet:
            {
               // This recursive call takes the Ignore branch, which always yields true and writes
               // the combined warning, so the unset-action notice is written after it.
               continueWithConnection = PromptForInvalidCertificateActionCallback(BadCertificateAction.Ignore,
                                                                                  certificateValidator);
               certificateValidator.Mediator.WriteValidationWarning(Strings.Core_InvalidCertificate_UnsetAction);
               break;
            }

            // Already-ignored certificates continue silently, with no further warning.
            case BadCertificateAction.Ignored:
            {
               break;
            }
         }

         return continueWithConnection;
      }

      /// <summary>
      /// Prompts the user for choosing a course of action in dealing with invalid certificates
      /// coming from the server.
      /// </summary>
      /// <param name="hostUi">The input/output that will prompt and take input from the user.</param>
      /// <returns>The user choice of how to deal with the bad certificate.</returns>
      public static PromptAction PromptForInvalidCertificateAction(PSHostUserInterface hostUi)
      {
        // The list has three entries, or four when the current user is an administrator.
        var userChoices = FillUserChoices();
        // Deny is both the default highlighted for the host and the result when hostUi is null,
        // the host throws, or the response is zero or negative.
        var userChoice = PromptAction.Deny;

        if (null != hostUi)
        {
          try
          {
              var responseChoice = hostUi.PromptForChoice(Strings.Common_SharedCertificateHelper_PromptForInvalidCertificate_Title,
                  Strings.Common_SharedCertificateHelper_PromptForInvalidCertificate,
                  new Collection<ChoiceDescription>(userChoices),
                  (int)userChoice);

              // The index is cast straight to PromptAction, so the order of entries in
              // FillUserChoices must match the enum's numeric values; for example, picking the
              // second entry gives index 1 and the PromptAction whose value is 1.
              if (responseChoice > 0)
              {
                  userChoice = (PromptAction)responseChoice;
              }
          }
          catch (Exception e)
          {
              // The host failure becomes the inner exception of a VimException and goes to the
              // error service; if that call returns, Deny is returned.
              var vimException =
                  new VimException(
                      "Core_InvalidCertificate_InvalidUserChoice",
                      ErrorCategory.InvalidExecutionContext,
                      Strings.Core_InvalidCertificate_InvalidUserChoice,
                      VimExceptionSeverity.Fatal,
                      null,
                      e,
                      null,
                      null);

              CoreServiceFactory.CoreService.ErrorService.ProcessErrorEnsureNonTerminating(vimException);
          }
        }

        return userChoice;
      }
      #endregion

      #region Private Methods
      private static Boolean DoPromptAction(PromptAction selectedAction, string host, string certificateThumbprint)
      {
         // A selection outside the four cases continues the connection without recording any
         // exception.
         var continueWithConnection = true;

         switch (selectedAction)
         {
            case PromptAction.Deny:
               FailWithInvalidCertificate(host,
                                          certificateThumbprint);
               continueWithConnection = false;
               break;

            case PromptAction.AcceptSession:
               // Session scope: the acceptance is kept only for the current session.
               TrustedCertificateStore.AddSessionCertificateException(host, certificateThumbprint);
               break;

            case PromptAction.AcceptCurrentUserAlways:
               TrustedCertificateStore.AddUserCertificateException(host, certificateThumbprint);
               break;

            // This choice is offered in the list only when IsCurrentUserAdministrator returned
            // true.
            case PromptAction.AcceptAllUsers:
               TrustedCertificateStore.AddCertificateExceptionForAllUsers(host, certificateThumbprint);
               break;
         }

         return continueWithConnection;
      }

      private static void FailWithInvalidCertificate(String host, String certificateThumbprint)
      {
         // Host and thumbprint go into the formatted message and are also passed as separate
         // exception arguments.
         var message = String.Format(Strings.Core_InvalidCertificate_Fail,
                                     host,
                                     certificateThumbprint);
          CoreServiceFactory.CoreService.ErrorService.ProcessError(
              new InvalidCertificateException("Core_InvalidCertificate_Fail",
                  ErrorCategory.InvalidCertificate,
                  message,
                  null,
                  null,
                  null,
                  null,
                  host,
                  certificateThumbprint));
      }

      private static ChoiceDescription[] FillUserChoices()
      {
         // For administrators this three-slot array is replaced before any entry is filled, so the
         // shared entries below land in either size.
         ChoiceDescription[] userChoices = new ChoiceDescription[3];
         if (IsCurrentUserAdministrator())
         {
            userChoices = new ChoiceDescription[4];
            userChoices[3] = new ChoiceDescription(Strings.Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptForAllUsers,
                                                   Strings.Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptForAllUsers_Help);
         }

         // Slots 0 to 2 must stay in PromptAction order, because the prompt result is cast by
         // position.
         userChoices[0] = new ChoiceDescription(Strings.Common_SharedCertificateHelper_PromptForInvalidCertificate_Deny,
                                                Strings.Common_SharedCertificateHelper_PromptForInvalidCertificate_Deny_Help);
         userChoices[1] = new ChoiceDescription(Strings.Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptOnce,
                                                Strings.Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptOnce_Help);
         userChoices[2] = new ChoiceDescription(Strings.Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptPermanently,
                                                Strings.Common_SharedCertificateHelper_PromptForInvalidCertificate_AcceptPermanently_Help);

         return userChoices;
      }

      private static bool IsCurrentUserAdministrator()
      {
         // Returning false here means the all-users option is never offered on other platforms.
         if (!OperatingSystem.IsWindows()) return false; // Windows principals exist only on Windows.
         // Setting this policy on the app domain makes Thread.CurrentPrincipal a WindowsPrincipal,
         // which the cast on the next line requires; the setting affects the whole domain, not
         // just this call.
         System.Threading.Thread.GetDomain().SetPrincipalPolicy(System.Security.Principal.PrincipalPolicy.WindowsPrincipal);
         return ((System.Security.Principal.WindowsPrincipal)System.Threading.Thread.CurrentPrincipal).IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
      }

      #endregion
   }
}
