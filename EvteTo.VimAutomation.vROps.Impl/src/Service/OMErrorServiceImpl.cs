using System;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.vROps.Impl.V1.Util;
using EvteTo.VimAutomation.vROps.Interop.V1.Service;
using EvteTo.VimAutomation.vROps.Types.V1;
using EvteTo.VimAutomation.VROps.Views;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Service
{
   /// <summary>
   /// Turns the errors of server calls into OMExceptions of the client's connection: a server
   /// error keeps the server's message (and its response body), an OMException stays as it is,
   /// anything else keeps its message.
   /// </summary>
   internal class OMErrorServiceImpl : OMErrorService
   {
      private readonly OMClientImpl _client;

      internal OMErrorServiceImpl(OMClientImpl client)
      {
         _client = client;
      }

      public OMException ConvertException(string errorId, Exception ex)
      {
         return ConvertException(errorId, ErrorCategory.Unknown, ex);
      }

      public OMException ConvertException(string errorId, ErrorCategory errorCategory, Exception ex)
      {
         if (ex is AggregateException && ex.InnerException != null)
            ex = ex.InnerException;

         var omException = ex as OMException;
         if (omException != null)
            return omException;

         var connectionId = _client.ConnectionService.ConnectionId;
         var viewException = ex as ViewException;
         if (viewException != null)
            return ExceptionHelper.ConvertViewException(errorId, viewException, connectionId);

         return new OMException(errorId, errorCategory, ex.Message, VimExceptionSeverity.Error,
                                innerException: ex, connectionId: connectionId);
      }
   }
}
