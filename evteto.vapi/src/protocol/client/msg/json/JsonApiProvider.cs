   /*
    * Invokes a remote operation by building a JSON request with a fresh GUID id. The serialized
    * bytes pass through the request processor chain and go out via the correlating client, and the
    * returned response streams are then read in order. Progress responses go to the progress
    * handler, and the first final API response supplies the result. An id mismatch, or a run out
    * of streams with no final response, ends in an error. Exceptions from the call pass through
    * JsonMessageProtocolExceptionTranslator, so IOException becomes TransportProtocolException and
    * JSON-RPC errors become MessageProtocolException.
    */
   using System;
   using System.Collections.Generic;
   using System.IO;
   using System.Text;
   using System.Threading.Tasks;
   using evteto.vapi.core;
   using evteto.vapi.data;
   using evteto.vapi.inner.protocol.common.msg;
   using evteto.vapi.protocol.common.json;
   using evteto.vapi.protocol.client.rpc;
   using evteto.vapi.provider.exception;

   namespace evteto.vapi.protocol.client.msg.json
   {
      /**
       * VAPI API provider that communicates with a VAPI endpoint through a
       * correlating client, using Json as message protocol.
       */
      public sealed class JsonApiProvider : IApiProvider
      {
         private static readonly Logger logger = Logger.GetLogger(typeof(JsonApiProvider));

         private static readonly Encoding UTF8_CHARSET_ENCODER
            = Encoding.UTF8;

         private readonly string uri;

         private readonly JsonMsgSerializer2 jsonMsgSerializer;

         private readonly JsonMsgDeserializer2 jsonMsgDeserializer;

         /// <summary>
         /// A private copy of the configured list, so later changes to the configuration's list do
         /// not affect this provider.
         /// </summary>
         private readonly List<RequestProcessor> processorChain;

         private readonly ICorrelatingClient client;

         public JsonApiProvider(string uri, ICorrelatingClient client, ClientConfiguration config)
         {
            this.uri = uri;
            this.client = client;
            // With no configuration, only the built-in processors run: signing, session, user/pass
            // and bearer token.
            if (config == null) {
               config = new ClientConfiguration.Builder().GetConfig();
            }
            processorChain = new List<RequestProcessor>(config.RequestProcessors);
            jsonMsgSerializer = new JsonMsgSerializer2();
            jsonMsgDeserializer = new JsonMsgDeserializer2();
         }

         public async Task<MethodResult> InvokeAsync(string serviceId,
               string operationId, IDataValue input, ExecutionContext execContext, Action<IDataValue> progressHandle)
         {
            try
            {
               JsonInvokeRequestParams inParams = new JsonInvokeRequestParams(
                     serviceId, operationId, execContext, input);
               // A new GUID per call serves as the JSON id that every response must echo.
               Guid guid = Guid.NewGuid();
               JsonApiRequest request = new JsonApiRequest(guid.ToString(), inParams);

               Dictionary<String, object> processorMetaData = new Dictionary<string, object>();
               // The processors reach the caller's security context only through this metadata
               // entry.
               processorMetaData.Add(RequestProcessor.SECURITY_CONTEXT_KEY, inParams.Ctx.ExecSecurityContext);

               IEnumerable<MemoryStream> responseStreams = await SendRequestAsync(request, processorMetaData);
               foreach (MemoryStream responseStream in responseStreams) {
                  JsonBaseResponse response = DeserializeResponse(responseStream);

                  // Checked for every response, progress ones included, before its type is looked
                  // at.
                  if (!response.Id.Equals(request.id)) {
                     throw new MessageProtocolException(
                           string.Format("Id mismatch between JSON request ({0}) and response ({1}).", 
                              request.id, response.Id));
                  }

                  if (response is JsonProgressResponse) {
                     JsonProgressResponse progressResponse = response as JsonProgressResponse;
                     IDataValue progressValue = progressResponse.RetrieveProgress();
                     logger.Debug("progress at JsonApiProvider: " + progressValue);
                     // Called synchronously for each progress response, before the next stream is
                     // deserialized.
                     progressHandle(progressValue);
                  }
                  else if (response is JsonApiResponse) {
                     JsonApiResponse jsonApiResponse = response as JsonApiResponse;
                     // Returns on the first final response. Any streams after it are not
                     // deserialized.
                     return jsonApiResponse.Result;
                  }
               }
               // Reached when the streams hold only progress responses or none at all. The
               // translator returns a plain Exception unchanged.
               throw new Exception("Could not get a final result from server.");
            }
            catch (Exception e)
            {
               // Translated exceptions keep the original as their inner exception. Types the
               // translator does not recognise are rethrown as they are.
               throw JsonMessageProtocolExceptionTranslator.Translate(e);
            }
         }

         private Task<IEnumerable<MemoryStream>> SendRequestAsync(Object jsonRequestObj, Dictionary<string, object> processorMetaData)
         {
            byte[] reqBytes = jsonMsgSerializer.Serialize(jsonRequestObj);
            foreach (RequestProcessor processor in processorChain)
            {
               // Each processor receives the previous one's output, in list order: configured
               // extra processors first, then the built-in ones.
               reqBytes = processor.Process(reqBytes, processorMetaData);
            }

            logger.Debug("JSON Request: " + reqBytes.Length + " bytes");

            MemoryStream stream = new MemoryStream(reqBytes);
            // The byte count is passed along with the stream, which is positioned at its start.
            return this.client.SendAsync(stream, reqBytes.Length);
         }

         private JsonBaseResponse DeserializeResponse(MemoryStream responseStream)
         {
            if (responseStream.Length == 0) {
               // The translator returns a plain Exception unchanged, so this surfaces as a plain
               // Exception through the outer catch as well.
               throw JsonMessageProtocolExceptionTranslator.Translate(
                     new System.Exception("Empty HTTP response returned."));
            }

            // Response bytes are decoded as UTF-8 before JSON deserialization.
            string responseString = UTF8_CHARSET_ENCODER.GetString(responseStream.ToArray());
            logger.Debug("JSON Response: " + responseString);
            JsonBaseResponse jsonResponse = jsonMsgDeserializer.ResponseDeserialize(
                    responseString);
            return jsonResponse;
         }
      }
   }
