namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   using System;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

   /// <summary>
   /// An argument the server or the module refuses.
   /// </summary>
   public class InvalidArgument : ViError
   {
      public InvalidArgument(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
                             object targetObject, Exception innerException, string recommendedAction, string connectionId)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId)
      {
      }
   }

   /// <summary>
   /// An object that is not (or no longer) on the server.
   /// </summary>
   public class ManagedObjectNotFound : ViError
   {
      public ManagedObjectNotFound(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
                                   object targetObject, Exception innerException, string recommendedAction, string connectionId)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId)
      {
      }
   }

   /// <summary>
   /// The user may not do what was asked.
   /// </summary>
   public class SecurityError : ViError
   {
      public SecurityError(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
                           object targetObject, Exception innerException, string recommendedAction, string connectionId)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId)
      {
      }
   }

   /// <summary>
   /// The server does not support what was asked.
   /// </summary>
   public class NotSupported : VimException
   {
      public NotSupported(string errorId, ErrorCategory errorCategory, string message, VimExceptionSeverity severity,
                          object targetObject, Exception innerException, string recommendedAction, string connectionId)
         : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId)
      {
      }
   }

   /// <summary>
   /// The secure channel to the server could not be set up.
   /// </summary>
   public class ViSecurityNegotiationException : VimException
   {
      public ViSecurityNegotiationException(string errorId, string message, string connectionId, Exception innerException)
         : base(errorId, ErrorCategory.SecurityError, message, VimExceptionSeverity.Error, null, innerException, null, connectionId)
      {
      }
   }

   /// <summary>
   /// The server's version has no single sign-on the module can use.
   /// </summary>
   public class SsoVcVersionNotSupportedException : VimException
   {
      public SsoVcVersionNotSupportedException(string connectionId)
         : base("ViCore_Sso_VcVersionNotSupported", ErrorCategory.InvalidOperation,
                "Single sign-on is not supported by the version of the server.", VimExceptionSeverity.Error,
                null, null, null, connectionId)
      {
      }
   }

   /// <summary>
   /// The connection has no single sign-on token.
   /// </summary>
   public class SsoNotAuthenticatedException : VimException
   {
      public SsoNotAuthenticatedException(string connectionId)
         : base("ViCore_Sso_NotAuthenticated", ErrorCategory.SecurityError,
                "The connection is not authenticated with single sign-on.", VimExceptionSeverity.Error,
                null, null, null, connectionId)
      {
      }
   }
}
