namespace EvteTo.VimAutomation.ViCore.Util10
{
   using System;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;

   /// <summary>
   /// Makes the ViCore errors.
   /// </summary>
   public static class ExceptionHelper
   {
      /// <summary>
      /// An InvalidArgument error about the parameter, with the given message (its id when none).
      /// </summary>
      public static InvalidArgument NewInvalidArgument(string errorId, string parameterName, string message)
      {
         return new InvalidArgument(errorId, ErrorCategory.InvalidArgument, message ?? errorId, VimExceptionSeverity.Error,
                                    parameterName, null, null, null);
      }

      /// <summary>
      /// An InvalidArgument error about the parameter, caused by the inner error.
      /// </summary>
      public static InvalidArgument NewInvalidArgument(string errorId, string parameterName, Exception innerException)
      {
         return new InvalidArgument(errorId, ErrorCategory.InvalidArgument,
                                    innerException == null ? errorId : innerException.Message, VimExceptionSeverity.Error,
                                    parameterName, innerException, null, null);
      }
   }
}
