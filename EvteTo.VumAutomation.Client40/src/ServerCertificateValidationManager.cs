using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VumAutomation.Client40.Resources;
using System;
using System.Net.Security;
using System.Text;
using System.Security.Cryptography.X509Certificates;

namespace EvteTo.VumAutomation.Client40 {
   /// <summary>
   /// Provides callback method for server certificate validation.
   /// </summary>
   public static class ServerCertificateValidationManager {
      /// <summary>
      /// Invoked by validation mechanism for the certificate chain of a client 
      /// Web Services request. If there are any errors that occurred during validation, 
      /// the callback will display information about the errors that occurred and still 
      /// validate the certificate. If there are no errors, then the certificate is 
      /// said to be valid.
      /// </summary>
      /// <param name="sender">An object that contains state information for this validation.</param>
      /// <param name="certificate">The certificate used to authenticate the remote party.</param>
      /// <param name="chain">The chain of certificate authorities associated with the remote certificate.</param>
      /// <param name="sslPolicyErrors">One or more errors associated with the remote certificate.</param>
      /// <returns>Always returns true as in PowerCLI.</returns>
      public static bool CertificateValidationCallback(Object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
      {
         // With no policy errors nothing is reported and the certificate is accepted silently.
         if (sslPolicyErrors != SslPolicyErrors.None)
         {
            StringBuilder message = new StringBuilder();

            // The heading and a blank line come first, so every item below starts on its own line.
            message.AppendLine(StringResources.ServerCertificateValidationManager_CertificateValidationCallback_CertificateProblem);
            message.AppendLine();

            // The policy error flags can combine, and each one is checked on its own. A single
            // call can therefore list chain problems, a name mismatch and a missing certificate
            // together, always in that order.
            if ((sslPolicyErrors & SslPolicyErrors.RemoteCertificateChainErrors) == SslPolicyErrors.RemoteCertificateChainErrors)
            {
               // Only entries carrying a real status are listed. A chain error with no such entry
               // leaves this section empty, but the heading and the warning remain.
               foreach (X509ChainStatus status in chain.ChainStatus)
               {
                  if (status.Status != X509ChainStatusFlags.NoError)
                  {
                     // Get the description of the ChainStatus flag, set the indentation and add it to the string builder
                     message.AppendLine("* " + GetChainStatusDescription(status.Status));
                     // The blank line after each item keeps entries separated in the final
                     // message.
                     message.AppendLine();
                  }
               }
            }

            if ((sslPolicyErrors & SslPolicyErrors.RemoteCertificateNameMismatch) == SslPolicyErrors.RemoteCertificateNameMismatch)
            {
               message.AppendLine("* " + StringResources.ServerCertificateValidationManager_CertificateValidationCallback_CertificateCnMismatch);
               message.AppendLine();
            }

            if ((sslPolicyErrors & SslPolicyErrors.RemoteCertificateNotAvailable) == SslPolicyErrors.RemoteCertificateNotAvailable)
            {
               message.AppendLine("* " + StringResources.ServerCertificateValidationManager_CertificateValidationCallback_CertificateNotAvailable);
               message.AppendLine();
            }

            // The exception is handed to the error service as a Warning rather than thrown, so
            // validation carries on and the callback still returns true below.
            Exception ex = new VimException("EvteTo.VumAutomation.Client40.ServerCertificateValidationManagerCertificateValidationCallback_Warning", EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.ServiceDown, message.ToString(), VimExceptionSeverity.Warning);
            CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
         }
         // The result is true whether or not errors were found; errors surface only through the
         // warning processed above.
         return true;
      }

      /// <summary>
      /// Invoked by internal validation mechanism. Always returns true.
      /// </summary>
      /// <param name="sender">An object that contains state information for this validation.</param>
      /// <param name="certificate">The certificate used to authenticate the remote party.</param>
      /// <param name="chain">The chain of certificate authorities associated with the remote certificate.</param>
      /// <param name="sslPolicyErrors">One or more errors associated with the remote certificate.</param>
      /// <returns>True</returns>
      public static bool AllowAllCertificateValidationCallback(Object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
      {
         // Unlike CertificateValidationCallback, this one neither inspects the errors nor reports
         // them.
         return true;
      }

      /// <summary>
      /// Return the description of flag X509ChainStatusFlags. 
      /// </summary>
      /// <param name="chainStatus">Flag to be checked.</param>
      /// <returns>Descripton of the flag.</returns>
      private static string GetChainStatusDescription(X509ChainStatusFlags chainStatus)
      {
         // The match is on exact values. A status holding several flags at once, or one not listed
         // here, falls through to the Unknown text.
         switch (chainStatus)
         {
            case X509ChainStatusFlags.CtlNotSignatureValid:
               return StringResources.ServerCertificateValidationManager_CtlNotSignatureValid;
            case X509ChainStatusFlags.CtlNotTimeValid:
               return StringResources.ServerCertificateValidationManager_CtlNotTimeValid;
            case X509ChainStatusFlags.CtlNotValidForUsage:
               return StringResources.ServerCertificateValidationManager_CtlNotValidForUsage;
            case X509ChainStatusFlags.Cyclic:
               return StringResources.ServerCertificateValidationManager_Cyclic;
            case X509ChainStatusFlags.HasExcludedNameConstraint:
               return StringResources.ServerCertificateValidationManager_HasExcludedNameConstraint;
            case X509ChainStatusFlags.HasNotDefinedNameConstraint:
               return StringResources.ServerCertificateValidationManager_HasNotDefinedNameConstraint;
            case X509ChainStatusFlags.HasNotPermittedNameConstraint:
               return StringResources.ServerCertificateValidationManager_HasNotPermittedNameConstraint;
            case X509ChainStatusFlags.HasNotSupportedNameConstraint:
               return StringResources.ServerCertificateValidationManager_HasNotSupportedNameConstraint;
            case X509ChainStatusFlags.InvalidBasicConstraints:
               return StringResources.ServerCertificateValidationManager_InvalidBasicConstraints;
            case X509ChainStatusFlags.InvalidExtension:
               return StringResources.ServerCertificateValidationManager_InvalidExtension;
            case X509ChainStatusFlags.InvalidNameConstraints:
               return StringResources.ServerCertificateValidationManager_InvalidNameConstraints;
            case X509ChainStatusFlags.InvalidPolicyConstraints:
               return StringResources.ServerCertificateValidationManager_InvalidPolicyConstraints;
            case X509ChainStatusFlags.NoIssuanceChainPolicy:
               return StringResources.ServerCertificateValidationManager_NoIssuanceChainPolicy;
            case X509ChainStatusFlags.NotSignatureValid:
               return StringResources.ServerCertificateValidationManagerNotSignatureValid;
            case X509ChainStatusFlags.NotTimeNested:
               return StringResources.ServerCertificateValidationManager_NotTimeNested;
            case X509ChainStatusFlags.NotTimeValid:
               return StringResources.ServerCertificateValidationManager_NotTimeValid;
            case X509ChainStatusFlags.NotValidForUsage:
               return StringResources.ServerCertificateValidationManager_NotValidForUsage;
            case X509ChainStatusFlags.OfflineRevocation:
               return StringResources.ServerCertificateValidationManager_OfflineRevocation;
            case X509ChainStatusFlags.PartialChain:
               return StringResources.ServerCertificateValidationManager_PartialChain;
            case X509ChainStatusFlags.RevocationStatusUnknown:
               return StringResources.ServerCertificateValidationManager_RevocationStatusUnknown;
            case X509ChainStatusFlags.Revoked:
               return StringResources.ServerCertificateValidationManager_Revoked;
            case X509ChainStatusFlags.UntrustedRoot:
               return StringResources.ServerCertificateValidationManager_UntrustedRoot;
         }
         // Reached for NoError, unlisted flags and combined flag values.
         return StringResources.ServerCertificateValidationManager_Unknown;
      }
   }
}
