namespace EvteTo.VimAutomation.Sdk.Util10.ErrorHandling
{
   using System;
   using System.Globalization;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

   /// <summary>
   /// Creates the errors the products report, with their texts from the products' resources.
   /// </summary>
   public static class ExceptionHelper
   {
      #region Creating errors

      /// <summary>
      /// Creates an error found on the client side. The message is the resource text named by
      /// <paramref name="errorId"/>, formatted with <paramref name="args"/>; the error is of
      /// <paramref name="errorType"/> (a VimException type, VimException when null).
      /// </summary>
      public static VimException CreateClientSideException(string errorId,
                                                           ErrorCategory category,
                                                           object context,
                                                           Exception inner,
                                                           Type errorType,
                                                           ResourceService rs,
                                                           string connectionId,
                                                           params object[] args)
      {
         return CreateException(errorId, category, context, inner, errorType, GetMessage(errorId, rs, args), connectionId);
      }

      /// <summary>
      /// Creates an error that wraps one the server returned; the server's message follows the
      /// resource text.
      /// </summary>
      public static VimException CreateServerWrapperException(string errorId,
                                                              ErrorCategory category,
                                                              object context,
                                                              Exception inner,
                                                              Type errorType,
                                                              ResourceService rs,
                                                              string connectionId,
                                                              params object[] args)
      {
         var message = GetMessage(errorId, rs, args);
         if (inner != null && !string.IsNullOrEmpty(inner.Message))
            message = message + " " + inner.Message;
         return CreateException(errorId, category, context, inner, errorType, message, connectionId);
      }

      /// <summary>
      /// The server does not offer the named capability.
      /// </summary>
      public static VimException NewServerCapabilityUnavailableException(string capability, string server, string connectionId)
      {
         return new VimException("Core_ExceptionHelper_ServerCapabilityUnavailable",
                                 ErrorCategory.ResourceUnavailable,
                                 string.Format("{0} is not available on server '{1}'.", capability, server),
                                 connectionId: connectionId);
      }

      /// <summary>
      /// Marks the error so that it ends the whole cmdlet once all of its workers have finished. An
      /// error that is no VimException is wrapped in one.
      /// </summary>
      public static Exception MakeDistributedTerminatingError(Exception error)
      {
         var vimException = error as VimException;
         if (vimException == null)
            vimException = new VimException(error.GetType().Name, ErrorCategory.NotSpecified, error.Message,
                                            VimExceptionSeverity.Terminating, innerException: error);
         vimException.IsDistributedTerminating = true;
         return vimException;
      }

      public static T MakeDistributedTerminatingError<T>(T error) where T : VimException
      {
         error.IsDistributedTerminating = true;
         return error;
      }

      #endregion

      #region Warnings

      /// <summary>
      /// Reports a warning through the error service, so it reaches the running cmdlet.
      /// </summary>
      public static void WriteWarning(string warningId, string message)
      {
         CoreServiceFactory.CoreService.ErrorService.ProcessError(
            new VimException(warningId, ErrorCategory.NotSpecified, message, VimExceptionSeverity.Warning));
      }

      #endregion

      #region Private helpers

      private static string GetMessage(string errorId, ResourceService rs, object[] args)
      {
         var text = rs == null ? null : rs.GetString(errorId);
         if (text == null)
            return args == null || args.Length == 0 ? errorId : errorId + ": " + string.Join(", ", args);
         return args == null || args.Length == 0 ? text : string.Format(CultureInfo.CurrentCulture, text, args);
      }

      /// <summary>
      /// Creates the error through the usual VimException constructor of the type, or its
      /// (id, category, message, target, inner) one.
      /// </summary>
      private static VimException CreateException(string errorId, ErrorCategory category, object context, Exception inner,
                                                  Type errorType, string message, string connectionId)
      {
         if (errorType == null || !typeof(VimException).IsAssignableFrom(errorType))
            errorType = typeof(VimException);

         var fullConstructor = errorType.GetConstructor(new[]
            {
               typeof(string), typeof(ErrorCategory), typeof(string), typeof(VimExceptionSeverity), typeof(object),
               typeof(Exception), typeof(string), typeof(string)
            });
         if (fullConstructor != null)
            return (VimException)fullConstructor.Invoke(new object[]
               {
                  errorId, category, message, VimExceptionSeverity.Error, context, inner, null, connectionId
               });

         var shortConstructor = errorType.GetConstructor(new[]
            {
               typeof(string), typeof(ErrorCategory), typeof(string), typeof(object), typeof(Exception)
            });
         if (shortConstructor != null)
            return (VimException)shortConstructor.Invoke(new object[] { errorId, category, message, context, inner });

         return new VimException(errorId, category, message, VimExceptionSeverity.Error, context, inner, null, connectionId);
      }

      #endregion
   }
}
