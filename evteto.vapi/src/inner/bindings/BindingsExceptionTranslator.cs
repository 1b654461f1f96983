   using System;
   using evteto.vapi.bindings.convert;
   using evteto.vapi.inner.common.exception;
   using evteto.vapi.provider.exception;

   namespace evteto.vapi.inner.bindings
   {
      /**
       * Class enabling translation of bindings exceptions. Most bindings exceptions
       * are translated into a BindingsException instance.
       *
       * @see evteto.vapi.inner.common.exception.ExceptionTranslatorBase
       */
      public class BindingsExceptionTranslator : ExceptionTranslatorBase
      {
         /// <summary>
         /// Only ConverterException is wrapped into a BindingsException, with the original kept as
         /// the inner exception.
         /// </summary>
         public static Exception Translate(Exception e)
         {
            if (e is ConverterException)
            {
               return FixStackTrace(new BindingsException(e.Message, e));
            }
            // Any other exception is passed back unchanged, so callers rethrow the original type.
            return e;
         }
      }
   }
