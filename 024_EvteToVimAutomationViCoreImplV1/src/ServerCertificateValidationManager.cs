namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   using System;
   using System.Collections.Generic;
   using System.Net;
   using System.Net.Http;
   using System.Net.Security;
   using System.Security.Cryptography.X509Certificates;
   using System.Text;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Util10;
   using EvteTo.VimAutomation.ViCore.Util10.Certificate;

   /// <summary>
   /// Checks a server's certificate for a connect. A certificate without errors, or one with a
   /// stored exception, is accepted; otherwise the setting InvalidCertificateAction decides, through
   /// the prompt callback (which may ask the user through the mediator). Without a callback only
   /// those two kinds are accepted. A certificate accepted despite its errors is remembered by the
   /// check, so the further TLS handshakes of the same connect accept it without asking or warning
   /// again.
   /// </summary>
   public class ServerCertificateValidationManager : IServerCertificateValidationManager
   {
      #region Fields

      /// <summary>"host|thumbprint" of the certificates this check accepted despite their errors.</summary>
      private readonly HashSet<string> _accepted = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

      private readonly Func<BadCertificateAction, IServerCertificateValidationManager, bool> _promptCallback;

      #endregion

      #region Constructors

      public ServerCertificateValidationManager()
      {
      }

      public ServerCertificateValidationManager(Func<BadCertificateAction, IServerCertificateValidationManager, bool> promptCallback,
                                                IInvalidCertificateMediator mediator)
      {
         _promptCallback = promptCallback;
         Mediator = mediator;
      }

      #endregion

      #region IServerCertificateValidationManager

      public string CertificateThumbprint { get; private set; }

      public string Host { get; private set; }

      public IInvalidCertificateMediator Mediator { get; private set; }

      public PromptAction PromptActionSelected { get; set; }

      public string WarningMessage { get; set; }

      public bool RemoteCertificateValidationHandler(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
      {
         var certificate2 = new X509Certificate2(certificate);
         CertificateThumbprint = certificate2.Thumbprint;
         if (sslPolicyErrors == SslPolicyErrors.None)
            return true;

         Host = GetHost(sender);
         if (IsAccepted(Host, CertificateThumbprint) || TrustedCertificateStore.HasCertificateException(Host, CertificateThumbprint))
            return true;

         if (_promptCallback == null)
            return false;

         var errors = new StringBuilder();
         SslPolicyErrorsInformation.BuildErrorList(sslPolicyErrors, chain, certificate2, SslPolicyErrors.None, errors);
         WarningMessage = errors.ToString();

         var approved = _promptCallback(SettingsManager.InvalidCertificateAction, this);
         if (approved)
         {
            lock (_accepted)
               _accepted.Add(Host + "|" + CertificateThumbprint);
         }
         return approved;
      }

      #endregion

      #region Helpers

      private bool IsAccepted(string host, string thumbprint)
      {
         lock (_accepted)
            return _accepted.Contains(host + "|" + thumbprint);
      }

      /// <summary>
      /// The host the certificate came from: the sender is a web request or an HTTP request message.
      /// </summary>
      private static string GetHost(object sender)
      {
         var webRequest = sender as HttpWebRequest;
         if (webRequest != null)
            return webRequest.Address.Host;

         var requestMessage = sender as HttpRequestMessage;
         if (requestMessage != null && requestMessage.RequestUri != null)
            return requestMessage.RequestUri.Host;

         return string.Empty;
      }

      #endregion
   }
}
