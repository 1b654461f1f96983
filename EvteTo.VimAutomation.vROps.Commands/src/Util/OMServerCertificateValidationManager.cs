/*
 * Decides whether a server certificate with TLS policy errors is accepted during an OM connection.
 * The handler records the thumbprint and accepts at once when there are no errors or the host
 * already has a stored certificate exception. Otherwise it builds the error list and sends it
 * through the mediator as a warning. It then leaves the final decision to the shared prompt
 * helper, which receives this manager with its thumbprint and host. The force flag given at
 * construction overrides the configured action.
 */
namespace EvteTo.VimAutomation.vROps.Commands.Util
{
   using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Util10.Certificate;
   using System.Net;
   using System.Net.Security;
   using System.Security.Cryptography.X509Certificates;
   using System.Text;
   using EvteTo.VimAutomation.ViCore.Util10Ps.Certificate;

   public class OMServerCertificateValidationManager : IServerCertificateValidationManager
   {
      private readonly bool _force;

      #region Constructor

      public OMServerCertificateValidationManager(IInvalidCertificateMediator mediator, bool force)
      {
         _force = force;
         Mediator = mediator;
      }
      #endregion Constructor

      #region Properties
      public string CertificateThumbprint { get; private set; }

      public string Host { get; private set; }

      public IInvalidCertificateMediator Mediator { get; private set; }

      public PromptAction PromptActionSelected { set; get; }

      public string WarningMessage { set; get; }

      #endregion Properties

      #region Public methods
      public bool RemoteCertificateValidationHandler(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
      {
         bool approved = true;
         var xcert = new X509Certificate2(certificate);
         // Set on every call, so the thumbprint reflects the last certificate checked, while Host
         // is only refreshed when policy errors occur.
         CertificateThumbprint = xcert.Thumbprint;

         if (sslPolicyErrors != SslPolicyErrors.None)
         {
            Host = GetHostname(sender);
            if(!TrustedCertificateStore.HasCertificateException(Host, CertificateThumbprint))
            {
               var sb = new StringBuilder();
               SslPolicyErrorsInformation.BuildErrorList(sslPolicyErrors, chain, xcert, SslPolicyErrors.None, sb);

               var action = SettingsManager.InvalidCertificateAction;

               // Force makes the action Ignore whatever the settings say, and an unset setting
               // falls back to Fail. For example, Unset without force becomes Fail, while a
               // configured Warn stays Warn.
               if (_force)
                  action = BadCertificateAction.Ignore;
               else if(action == BadCertificateAction.Unset)
                  action = BadCertificateAction.Fail;

               // The list of certificate problems is passed on for every action, Warn included. This
               // blocks until the UI reports that the warning was written.
               Mediator.WriteValidationWarning(sb.ToString());
               approved = SharedCertificateHelper.PromptForInvalidCertificateActionCallback(action, this);
            }
         }

         return approved;
      }

      private static string GetHostname(object sender)
      {
         var hostname = string.Empty;

         var webRequest = sender as HttpWebRequest;
         if (webRequest != null)
         {
            // Senders other than HttpWebRequest and HttpRequestMessage leave the host empty, so
            // exception lookup uses an empty name.
            hostname = webRequest.Address.Host;
         }

         // Checked after HttpWebRequest; for an HttpRequestMessage the host comes from its
         // RequestUri.
         var requestMessage = sender as System.Net.Http.HttpRequestMessage;
         if (requestMessage != null)
         {
            hostname = requestMessage.RequestUri.Host;
         }
         return hostname;
      }

      #endregion Public methods
   }
}
