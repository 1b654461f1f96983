namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   using System;
   using System.Collections.Concurrent;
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
   /// those two kinds are accepted. The check remembers its decision about a certificate (the
   /// certificate error history), so the further TLS handshakes it checks do not ask or warn again
   /// until the history of the host is cleared.
   /// </summary>
   public class ServerCertificateValidationManager : IServerCertificateValidationManager
   {
      #region Fields

      /// <summary>
      /// How often the certificate error history of each host was cleared; a decision made before
      /// the last clearing of its host no longer counts.
      /// </summary>
      private static readonly ConcurrentDictionary<string, int> _historyGenerations =
         new ConcurrentDictionary<string, int>(StringComparer.OrdinalIgnoreCase);

      /// <summary>
      /// This check's decisions about certificates with errors, by "host|thumbprint": whether it was
      /// accepted, and the host's history generation then.
      /// </summary>
      private readonly Dictionary<string, KeyValuePair<bool, int>> _decisions =
         new Dictionary<string, KeyValuePair<bool, int>>(StringComparer.OrdinalIgnoreCase);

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
         if (TrustedCertificateStore.HasCertificateException(Host, CertificateThumbprint))
            return true;

         if (_promptCallback == null)
            return false;

         var key = Host + "|" + CertificateThumbprint;
         var generation = _historyGenerations.GetOrAdd(Host, 0);
         lock (_decisions)
         {
            KeyValuePair<bool, int> decision;
            if (_decisions.TryGetValue(key, out decision) && decision.Value == generation)
               return decision.Key;
         }

         var errors = new StringBuilder();
         SslPolicyErrorsInformation.BuildErrorList(sslPolicyErrors, chain, certificate2, SslPolicyErrors.None, errors);
         WarningMessage = errors.ToString();

         var approved = _promptCallback(SettingsManager.InvalidCertificateAction, this);
         lock (_decisions)
            _decisions[key] = new KeyValuePair<bool, int>(approved, generation);
         return approved;
      }

      #endregion

      #region Certificate error history

      /// <summary>
      /// Makes the checks decide again about the certificates of the host of the address, e.g.
      /// after a connection attempt failed, so a later attempt asks or validates anew.
      /// </summary>
      public static void ClearCertificateErrorHistory(Uri serverUri)
      {
         if (serverUri != null)
            _historyGenerations.AddOrUpdate(serverUri.Host, 1, (host, generation) => generation + 1);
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
