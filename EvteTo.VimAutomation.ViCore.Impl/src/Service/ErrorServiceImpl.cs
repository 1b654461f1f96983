/*
 * Converts an exception from a server call into the module's VimException. An exception that
 * already is one passes through unchanged. A SOAP fault is first turned into the binding's vim
 * exception, and the method fault it carries picks the error type and the default category. The
 * message joins the resource text for the error id, formatted with any arguments, to the
 * exception's own message. Each result is built with the converted exception and the client's
 * connection id. Both public overloads end in the one private method: one passes format arguments,
 * the other a fixed category.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using System.Web.Services.Protocols;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using ViCoreErrors = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
   using VimBinding = EvteTo.Vim;

   /// <summary>
   /// Turns what a server call threw into the module's errors: the fault of a vim error picks the
   /// error type and category, the text of the error id (if any, formatted with the arguments) goes
   /// before the server's message.
   /// </summary>
   public class ErrorServiceImpl : ErrorService
   {
      /// <summary>
      /// The client whose connection id is put on every error made here.
      /// </summary>
      private readonly VimClient _client;

      public ErrorServiceImpl(VimClient client)
      {
         _client = client;
      }

      /// <summary>
      /// Leaves the category open, so the fault decides it, and passes the arguments used to format
      /// the error id's text.
      /// </summary>
      public VimException ConvertRawServerException(string errorId, Exception exception, params object[] args)
      {
         return ConvertRawServerException(errorId, exception, null, args);
      }

      /// <summary>
      /// The given category overrides the fault's default in every branch. With no arguments, the
      /// error id's text is used unformatted.
      /// </summary>
      public VimException ConvertRawServerException(string errorId, ErrorCategory category, Exception exception)
      {
         return ConvertRawServerException(errorId, exception, category, null);
      }

      private VimException ConvertRawServerException(string errorId, Exception exception, ErrorCategory? category,
                                                     object[] args)
      {
         // An exception already of the module's type is returned as is, so neither the error id,
         // its text nor the category is applied to it.
         var vimException = exception as VimException;
         if (vimException != null)
            return vimException;

         // A SOAP fault is rewrapped so its method fault can be read below. From here on, the
         // rewrapped exception, not the SOAP one, goes into the result.
         var soapException = exception as SoapException;
         if (soapException != null)
            exception = VimBinding.VimException.FromSoapException(soapException);

         var text = ResourceHelper.ResourceService.GetString(errorId);
         // The text is formatted only when there is both text and at least one argument, so a text
         // with placeholders but no arguments stays as written.
         if (!string.IsNullOrEmpty(text) && args != null && args.Length > 0)
            text = string.Format(text, args);
         // Example: text T and server message M give "T M". With no text, M alone remains.
         var message = string.IsNullOrEmpty(text) ? exception.Message : text + " " + exception.Message;
         // Only a binding vim exception carries a fault. Any other exception leaves it null, which
         // leads past every typed branch to the last one.
         var fault = exception is VimBinding.VimException ? ((VimBinding.VimException)exception).MethodFault : null;
         var connectionId = _client.ConnectionId;

         // The first matching branch wins. Each uses the given category when there is one, else
         // the default written beside it.
         if (fault is VimBinding.InvalidArgument || fault is VimBinding.InvalidName)
            return new ViCoreErrors.InvalidArgument(errorId, category ?? ErrorCategory.InvalidArgument, message,
                                                    VimExceptionSeverity.Error, null, exception, null, connectionId);
         if (fault is VimBinding.ManagedObjectNotFound || fault is VimBinding.NotFound)
            return new ViCoreErrors.ManagedObjectNotFound(errorId, category ?? ErrorCategory.ObjectNotFound, message,
                                                          VimExceptionSeverity.Error, null, exception, null, connectionId);
         if (fault is VimBinding.SecurityError || fault is VimBinding.InvalidLogin)
            return new ViCoreErrors.SecurityError(errorId, category ?? ErrorCategory.SecurityError, message,
                                                  VimExceptionSeverity.Error, null, exception, null, connectionId);
         if (fault is VimBinding.NotSupported)
            return new ViCoreErrors.NotSupported(errorId, category ?? ErrorCategory.InvalidOperation, message,
                                                 VimExceptionSeverity.Error, null, exception, null, connectionId);
         // Objects that already exist, duplicate names and resources in use get the general error
         // type, with the invalid-operation category.
         if (fault is VimBinding.AlreadyExists || fault is VimBinding.DuplicateName || fault is VimBinding.ResourceInUse)
            return new ViError(errorId, category ?? ErrorCategory.InvalidOperation, message, VimExceptionSeverity.Error,
                               null, exception, null, connectionId);

         // With no matching branch, a fault of another kind counts as a server error and no fault
         // at all as a connection error, unless a category was given.
         return new ViError(errorId, category ?? (fault != null ? ErrorCategory.ServerError : ErrorCategory.ConnectionError),
                            message, VimExceptionSeverity.Error, null, exception, null, connectionId);
      }
   }
}
