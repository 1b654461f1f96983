/*
 * Represents a refused server certificate as a VimException whose severity is always Error. It
 * adds the host and the certificate's thumbprint, so a handler can report or act on the
 * certificate without parsing the message.
 */
namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   using System;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

   /// <summary>
   /// A server's certificate was refused; names the host and the certificate's thumbprint.
   /// </summary>
   public class InvalidCertificateException : VimException
   {
      public InvalidCertificateException(string errorId,
                                         ErrorCategory errorCategory,
                                         string message,
                                         object targetObject,
                                         Exception innerException,
                                         string recommendedAction,
                                         string connectionId,
                                         string host,
                                         string thumbprint)
         : base(errorId, errorCategory, message, VimExceptionSeverity.Error, targetObject, innerException, recommendedAction, connectionId)
      {
         // Host and Thumbprint are stored as given, with no null check. They are set only here,
         // since their setters are private.
         Host = host;
         Thumbprint = thumbprint;
      }

      public string Host { get; private set; }

      public string Thumbprint { get; private set; }
   }
}
