namespace EvteTo.VimAutomation.ViCore.Interop.V1.Certificate
{
   using System.Net.Security;
   using System.Security.Cryptography.X509Certificates;
   using EvteTo.VimAutomation.ViCore.Types.V1;

   /// <summary>
   /// Checks a server's certificate during a connect, which runs on a worker thread; what must be
   /// shown to the user goes through the <see cref="Mediator"/> to the pipeline thread.
   /// </summary>
   public interface IServerCertificateValidationManager
   {
      string CertificateThumbprint { get; }

      string Host { get; }

      IInvalidCertificateMediator Mediator { get; }

      PromptAction PromptActionSelected { get; set; }

      string WarningMessage { get; set; }

      /// <summary>
      /// The TLS callback: true accepts the certificate.
      /// </summary>
      bool RemoteCertificateValidationHandler(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors);
   }

   /// <summary>
   /// Carries certificate warnings and prompts from the connecting thread to the pipeline thread
   /// and the answers back.
   /// </summary>
   public interface IInvalidCertificateMediator
   {
      IInvalidCertificateUiEventRequest UiEventRequest { get; }

      int TimeoutMs { get; }

      /// <summary>
      /// Pipeline thread: the waiting request, or null after the timeout.
      /// </summary>
      IInvalidCertificateUiEventRequest PollForRequest();

      /// <summary>
      /// Connecting thread: asks the user and waits for the answer.
      /// </summary>
      PromptAction PromptInvalidCertificateAction(string warningMessage);

      /// <summary>
      /// Connecting thread: shows the warning and waits until it is shown.
      /// </summary>
      void WriteValidationWarning(string warningMessage);

      void ReportWriteWarningCompleted();

      void ReportRequestCompleted(PromptAction promptAction);
   }

   /// <summary>
   /// A warning to show, and whether the user is to be asked what to do.
   /// </summary>
   public interface IInvalidCertificateUiEventRequest
   {
      string Warning { get; set; }

      bool PromptInvalidCertificateAction { get; set; }
   }

   /// <summary>
   /// How a connection authenticates.
   /// </summary>
   public enum AuthenticationType
   {
      Invalid,
      Password,
      SSPI,
      SoapSessionId
   }
}
