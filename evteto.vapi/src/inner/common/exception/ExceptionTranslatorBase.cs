   using evteto.vapi.provider.exception;

   namespace evteto.vapi.inner.common.exception
   {
      /**
       * Abstraction for the common features used by the different runtime exception
       * translators for translating different exception.
       */
      public abstract class ExceptionTranslatorBase
      {
         /// <summary>
         /// Returns the same exception it receives, so callers can wrap it and throw the result
         /// directly.
         /// </summary>
         public static ClientException FixStackTrace(ClientException e)
         {
            return e;
         }
      }
   }
