/*
 * Turns a view-layer exception into an OMException with Unknown category and Error severity,
 * keeping the original as the inner exception and passing the connection id through.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.vROps.Impl.Resources;
using EvteTo.VimAutomation.vROps.Types.V1;
using EvteTo.VimAutomation.VROps.Views;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Util
{
   internal class ExceptionHelper
   {
      public static OMException ConvertViewException(string errorId, EvteTo.VimAutomation.VROps.Views.ViewException ex, string connectionId = null)
      {
         _ = ex ?? throw new ArgumentNullException(nameof(ex));

         string errorMessage;
         string responseBody = null;

         // With no structured server error but an HTTP failure underneath, the HTTP message is
         // wrapped in a resource format string and the raw response body goes into details.
         // Otherwise the view exception's own message is used and details stays null.
         if (ex.ServerError == null && ex.InnerException is HttpResponseException innerException)
         {
            errorMessage = string.Format(Strings.OM_ExceptionHelper_ViewException_DefaultMessage, innerException.Message);
            
            // Contains the response body.
            responseBody = innerException.GetResponseBodyAsString();
         }
         else
         {
            errorMessage = ex.Message;
         }

         return new OMException(errorId, ErrorCategory.Unknown, errorMessage, 
            VimExceptionSeverity.Error, innerException: ex, connectionId: connectionId, details: responseBody);
      }
   }
}
