using System;
using System.IO;
using System.Xml;
using EvteTo.VimAutomation.VROps.Views.Util;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   /// <summary>
   /// A failed REST call. When the server sent an error message body, ServerError holds it and Message is its
   /// text; otherwise Message is the HTTP failure's. The HTTP exception is the inner exception.
   /// </summary>
   public class ViewException : Exception
   {
      public ViewException(string message, ErrorMessage serverError, Exception innerException)
         : base(message, innerException)
      {
         ServerError = serverError;
      }

      /// <summary>The error message the server sent, or null.</summary>
      public ErrorMessage ServerError { get; }

      /// <summary>
      /// Turns an HTTP error reply into a ViewException, reading the server's error message from the body
      /// where there is one.
      /// </summary>
      public static Exception TransformHttpException(HttpResponseException e)
      {
         var serverError = ReadServerError(e);
         var message = serverError == null || string.IsNullOrEmpty(serverError.Message) ? e.Message : serverError.Message;
         return new ViewException(message, serverError, e);
      }

      private static ErrorMessage ReadServerError(HttpResponseException e)
      {
         var body = e.Response == null ? null : e.Response.Body;
         if (body == null || body.Length == 0)
         {
            return null;
         }

         try
         {
            using (var stream = new MemoryStream(body))
            {
               var schemaObject = new PatchedXmlHttpMessageConverter().Read<Schema.errorMessage>(stream);
               return schemaObject == null ? null : new ErrorMessage(null, schemaObject);
            }
         }
         catch (InvalidOperationException)
         {
            // The body is not an error message.
            return null;
         }
         catch (XmlException)
         {
            return null;
         }
      }
   }
}
