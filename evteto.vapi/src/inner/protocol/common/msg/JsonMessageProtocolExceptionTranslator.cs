   using System;
   using System.IO;
   using evteto.vapi.bindings;
   using evteto.vapi.inner.common.exception;
   using evteto.vapi.protocol.common.json;
   using evteto.vapi.provider.exception;

   namespace evteto.vapi.inner.protocol.common.msg
   {
      /**
       * Class enabling translation of message protocol exceptions. Multiple specific
       * exceptions such as JsonRpcException and IOException are translated into a single
       * MessageProtocolException. TransportProtocolException is a special sub-case used in
       * the case of transport errors.
       *
       * @see evteto.vapi.protocol.common.json.JsonRpcException
       * @see evteto.vapi.protocol.common.json.JsonInvalidMethodException
       * @see evteto.vapi.protocol.common.json.JsonInvalidMethodParamsException
       * @see System.IO.IOException
       */
      public class JsonMessageProtocolExceptionTranslator : ExceptionTranslatorBase
      {
         /// <summary>
         /// Protocol and core exceptions become MessageProtocolException. Transport IO errors
         /// become TransportProtocolException. All others pass through unchanged.
         /// </summary>
         public static Exception Translate(Exception e)
         {
            // These types are checked before IOException, so a type that matches both is reported
            // as a protocol error.
            if (e is JsonRpcException || e is JsonInvalidMethodException
                  || e is JsonInvalidMethodParamsException || e is CoreException)
            {
               return FixStackTrace(new MessageProtocolException(e.Message, e));
            }
            else if (e is System.IO.IOException)
            {
               return FixStackTrace(new TransportProtocolException(e.Message, e));
            }
            return e;
         }
      }
   }
