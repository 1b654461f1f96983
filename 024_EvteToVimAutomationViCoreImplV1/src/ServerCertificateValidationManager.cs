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
   /// those two kinds are accepted. A certificate accepted despite its errors is remembered for the
   /// process (the certificate error history), so the later calls to the server accept it too.
   /// </summary>
   public class ServerCertificateValidationManager : IServerCertificateValidationManager
   {
      #region Fields

      private static readonly object _historyLock = new object();

      /// <summary>"host|thumbprint" of the certificates accepted despite their errors.</summary>
      private static readonly HashSet<string> _acceptedCertificates = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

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
            lock (_historyLock)
               _acceptedCertificates.Add(Key(Host, CertificateThumbprint));
         }
         return approved;
      }

      #endregion

      #region Certificate error history

      /// <summary>
      /// Forgets the certificates accepted despite their errors for the host of the address, so
      /// the next connect checks them again.
      /// </summary>
      public static void ClearCertificateErrorHistory(Uri serverUri)
      {
         if (serverUri == null)
            return;

         lock (_historyLock)
            _acceptedCertificates.RemoveWhere(k => k.StartsWith(serverUri.Host + "|", StringComparison.OrdinalIgnoreCase));
      }

      /// <summary>
      /// The process-wide certificate check between connects: it accepts a certificate without
      /// errors and one accepted before (history or stored exception).
      /// </summary>
      internal static bool AcceptKnownCertificates(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
      {
         if (sslPolicyErrors == SslPolicyErrors.None)
            return true;

         var host = GetHost(sender);
         var thumbprint = new X509Certificate2(certificate).Thumbprint;
         return IsAccepted(host, thumbprint) || TrustedCertificateStore.HasCertificateException(host, thumbprint);
      }

      private static bool IsAccepted(string host, string thumbprint)
      {
         lock (_historyLock)
            return _acceptedCertificates.Contains(Key(host, thumbprint));
      }

      private static string Key(string host, string thumbprint)
      {
         return host + "|" + thumbprint;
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
