namespace EvteTo.VimAutomation.ViCore.Util10.Certificate
{
   using System.Net.Security;
   using System.Security.Cryptography.X509Certificates;
   using System.Text;

   /// <summary>
   /// Describes why a certificate failed validation, for the warning shown to the user.
   /// </summary>
   public static class SslPolicyErrorsInformation
   {
      /// <summary>
      /// Appends one line per error in <paramref name="errors"/> that is not among
      /// <paramref name="ignoredErrors"/>; chain errors list the chain's status entries.
      /// </summary>
      public static void BuildErrorList(SslPolicyErrors errors, X509Chain chain, X509Certificate2 certificate,
                                        SslPolicyErrors ignoredErrors, StringBuilder builder)
      {
         var reported = errors & ~ignoredErrors;
         if (reported == SslPolicyErrors.None)
            return;

         builder.AppendLine(string.Format("Invalid server certificate{0}.",
                                          certificate == null ? string.Empty : " '" + certificate.Subject + "' (thumbprint " + certificate.Thumbprint + ")"));

         if ((reported & SslPolicyErrors.RemoteCertificateNotAvailable) != 0)
            builder.AppendLine("The server did not present a certificate.");

         if ((reported & SslPolicyErrors.RemoteCertificateNameMismatch) != 0)
            builder.AppendLine("The certificate's name does not match the server's name.");

         if ((reported & SslPolicyErrors.RemoteCertificateChainErrors) != 0)
         {
            builder.AppendLine("The certificate chain is not trusted:");
            if (chain != null)
            {
               foreach (var status in chain.ChainStatus)
                  builder.AppendLine("  " + status.Status + ": " + status.StatusInformation.Trim());
            }
         }
      }
   }
}
