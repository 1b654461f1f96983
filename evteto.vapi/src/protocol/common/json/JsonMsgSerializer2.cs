/*
 * Builds JSON-RPC request text from request objects and can splice a serialized security context
 * into such text. JsonMsgSerializer2 drives a JavaScriptSerializer with three converters: the
 * request converter writes the envelope, and the params converter writes service, operation,
 * context and input. SerializeIDataValue turns the input's data value tree into nested
 * dictionaries, lists and primitives, and the context converter writes the application context.
 * Doubles pass through the serializer as marked strings, and a regex pass over the finished text
 * turns them back into bare JSON numbers, so output must come from SerializeAsString or Serialize.
 * JsonSecurityContextSerializer takes request text and inserts "securityCtx" as the first member
 * of its ctx object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;

using evteto.vapi.data;
using evteto.vapi.lib;
using evteto.vapi.core;
using evteto.vapi.version;
using evteto.vapi.common;
using System.Web.Script.Serialization;

namespace evteto.vapi.protocol.common.json
{
   /// <summary>
   /// Each instance owns one JavaScriptSerializer with the converters registered; the static marker
   /// and pattern are shared by all instances in the process.
   /// </summary>
   public class JsonMsgSerializer2
   {
      private readonly static Logger logger = Logger.GetLogger(typeof(JsonMsgSerializer2));
      /// <summary>
      /// Prefix put in front of every formatted double; the Guid makes it unlikely that ordinary
      /// string content carries the same prefix and loses its quotes in the regex pass.
      /// </summary>
      private readonly static string doubleValuePrefix = string.Format("val_{0}_", Guid.NewGuid());
      /// <summary>
      /// Matches a quoted marker followed by a number in the one-digit mantissa and exponent form
      /// written by SerializeIDataValue, capturing only the number; e.g. "val_&lt;guid&gt;_-5.0E-2"
      /// captures -5.0E-2.
      /// </summary>
      private readonly static string doubleValueRegex = "\"" + doubleValuePrefix + "([-+]?\\d{1}\\.\\d+[eE][-+]?\\d+)\"";
      private JavaScriptSerializer jsonSerializer;

      public JsonMsgSerializer2()
      {
         // Create an object to serialize the request into JSON
         jsonSerializer = new JavaScriptSerializer();
         // The serializer picks a converter by the runtime type of each object it meets while
         // walking the graph, matching it against each converter's SupportedTypes.
         var converters = new JavaScriptConverter[] { new JsonApiRequestSerializer(), new JsonInvokeRequestParamsSerializer(), new AppContextSerializer() };
         jsonSerializer.RegisterConverters(converters);
      }

      /// <summary>
      /// Encodes the result of SerializeAsString, so the double post-processing applies to the
      /// bytes as well.
      /// </summary>
      public byte[] Serialize(Object jsonRequestObj)
      {
         try
         {
            /*
             * Encode(ASCII) will not convert the unicode characters to UTF-8.
             * Constructing directly not supported
             */
            return Encoding.UTF8.GetBytes(SerializeAsString(jsonRequestObj));
         }
         catch (IOException e)
         {
            logger.Error("Failed to serialize JSON request");
            throw ToVapiCoreException(e);
         }
      }

      /// <summary>
      /// Doubles come out of the serializer call still as quoted marker strings; only the
      /// replacement below makes them numbers.
      /// </summary>
      public string SerializeAsString(Object jsonRequestObj)
      {
         try
         {
            var serializedText = jsonSerializer.Serialize(jsonRequestObj);
            // Replacing the whole quoted match with group 1 drops both quotes and the marker, so
            // "val_<guid>_1.2345E3" becomes the JSON number 1.2345E3.
            return Regex.Replace(serializedText, doubleValueRegex, "$1");
         }
         catch (IOException e)
         {
            logger.Error("Failed to serialize JSON request");
            throw ToVapiCoreException(e);
         }
      }

      /// <summary>
      /// Builds the localized serialization I/O message with the exception's message as its only
      /// argument and keeps the exception as the cause.
      /// </summary>
      private static CoreException ToVapiCoreException(System.Exception e)
      {
         return new CoreException(MessageFactory.GetMessage(RuntimeMessages.VapiJsonSerializeIoerror, new String[] { e.Message }), e);
      }

      /// <summary>
      /// Serialization only; Deserialize returns null for any input.
      /// </summary>
      public class JsonApiRequestSerializer : JavaScriptConverter
      {
         public override Object Deserialize(IDictionary<string, Object> dictionary, Type type, JavaScriptSerializer serializer)
         {
            return null;
         }

         public override IDictionary<string, Object> Serialize(Object value, JavaScriptSerializer serializer)
         {
            var jsonObj = new Dictionary<string, Object>();
            // SupportedTypes limits calls to JsonApiRequest values, which the cast relies on
            // before the fields are read.
            JsonApiRequest JsonRequest = value as JsonApiRequest;

            // The protocol version is a constant and is not read from the request.
            jsonObj.Add(JsonConstants.FIELD_JSONRPC, JsonConstants.JSON_RPC_VERSION);
            jsonObj.Add(JsonConstants.FIELD_ID, JsonRequest.id);
            jsonObj.Add(JsonConstants.FIELD_METHOD, JsonRequest.method);
            // The params object is left to the serializer, which hands it to
            // JsonInvokeRequestParamsSerializer when its type is JsonInvokeRequestParams.
            jsonObj.Add(JsonConstants.FIELD_PARAMS, JsonRequest.RequestParams);

            return jsonObj;
         }

         public override IEnumerable<Type> SupportedTypes
         {
            get
            {
               return new Type[] { typeof(JsonApiRequest) };
            }
         }
      }

      public class JsonInvokeRequestParamsSerializer : JavaScriptConverter
      {
         public override Object Deserialize(IDictionary<string, Object> dictionary, Type type, JavaScriptSerializer serializer)
         {
            return null;
         }

         public override IDictionary<string, Object> Serialize(Object value, JavaScriptSerializer serializer)
         {
            var jsonObj = new Dictionary<string, Object>();
            var JsonRequestParams = value as JsonInvokeRequestParams;

            jsonObj.Add(JsonConstants.FIELD_SERVICE_ID, JsonRequestParams.ServiceId);
            jsonObj.Add(JsonConstants.FIELD_OPERATION_ID, JsonRequestParams.OperationId);
            // When Ctx is an ExecutionContext, the serializer routes it to AppContextSerializer.
            jsonObj.Add(JsonConstants.CONTEXT, JsonRequestParams.Ctx);
            // Input is converted up front to plain dictionaries, lists and primitives, so the
            // serializer needs no converter for data values.
            jsonObj.Add(JsonConstants.INPUT, JsonMsgSerializer2.SerializeIDataValue(JsonRequestParams.Input));

            return jsonObj;
         }

         public override IEnumerable<Type> SupportedTypes
         {
            get
            {
               return new Type[] { typeof(JsonInvokeRequestParams) };
            }
         }
      }

      /// <summary>
      /// Writes the execution context as an object with a single "appCtx" member;
      /// JsonSecurityContextSerializer later searches for this "ctx" object.
      /// </summary>
      public class AppContextSerializer : JavaScriptConverter
      {
         private static readonly String APP_CTX = "appCtx";

         public override Object Deserialize(IDictionary<string, Object> dictionary, Type type, JavaScriptSerializer serializer)
         {
            return null;
         }

         public override IDictionary<string, Object> Serialize(Object value, JavaScriptSerializer serializer)
         {
            var jsonObj = new Dictionary<string, Object>();
            var Ctx = value as ExecutionContext;
            var ApplicationData = Ctx.ExecApplicationData;
            // Without application data an empty object is still written, so ctx always has at
            // least one member, which the comma added by JsonSecurityContextSerializer relies on.
            if (ApplicationData != null)
            {
               jsonObj.Add(APP_CTX, ApplicationData.WireData);
            }
            else
            {
               jsonObj.Add(APP_CTX, new Dictionary<string, string>());
            }
            return jsonObj;
         }

         public override IEnumerable<Type> SupportedTypes
         {
            get
            {
               return new Type[] { typeof(ExecutionContext) };
            }
         }
      }

      /// <summary>
      /// Maps a data value recursively to a JSON-ready object: integers, booleans and strings stay
      /// bare, lists become arrays, and tagged kinds become a single-key dictionary keyed by the
      /// data type's string form.
      /// </summary>
      private static object SerializeIDataValue(IDataValue dataValue)
      {
         var type = dataValue.GetDataType();

         /*
          * No object is serialized for Void as well as Error type, since
          * they are present either as
          * 1. the value of a field in the structure
          * 2. single element in a list, or
          * 3. inside a optional value that is not set
          * Therefore, returning null will serialize as "null" in JSON
          */
         if (type == DataType.VOID)
         {
            return null;
         }

         if (type == DataType.INTEGER)
         {
            var IntValue = (dataValue as IntegerValue);
            return IntValue.Value;
         }
         else if (type == DataType.DOUBLE)
         {
            var DoubValue = (dataValue as DoubleValue);

            // Invariant culture keeps '.' as the separator so the regex matches under any thread
            // culture; e.g. 1234.5 gives "1.2345E3", 100 gives "1.0E2" and 0.05 gives "5.0E-2".
            return doubleValuePrefix + DoubValue.Value.ToString("0.0############################E0", System.Globalization.CultureInfo.InvariantCulture);
         }
         else if (type == DataType.BOOLEAN)
         {
            var BoolValue = (dataValue as BooleanValue);
            return BoolValue.Value;
         }
         else if (type == DataType.BINARY)
         {
            var BlobValue = (dataValue as BlobValue);

            var resultSmallObj = new Dictionary<String, Object>();

            // Binary becomes {type: base64 of the bytes}.
            resultSmallObj.Add(type.ToString(), Convert.ToBase64String(BlobValue.Value));
            return resultSmallObj;
         }
         else if (type == DataType.STRING)
         {
            var StrValue = (dataValue as StringValue);
            return StrValue.Value;
         }
         else if (type == DataType.ERROR)
         {
            var ErrorValue = (dataValue as ErrorValue);
            var resultObj = new Dictionary<String, Object>();
            var fieldObj = new Dictionary<String, Object>();
            var fieldsInnerObj = new Dictionary<String, Object>();
            // Each field is serialized recursively; the result is nested as {type: {error name:
            // {field: value}}}.
            foreach (KeyValuePair<string, IDataValue> entry in ErrorValue.GetFields())
            {
               var serializedFieldVal = SerializeIDataValue(entry.Value);
               fieldObj.Add(entry.Key, serializedFieldVal);
            }

            fieldsInnerObj.Add(ErrorValue.Name, fieldObj);
            resultObj.Add(type.ToString(), fieldsInnerObj);
            return resultObj;
         }
         else if (type == DataType.OPTIONAL)
         {
            var OptionalValue = (dataValue as OptionalValue);
            var resultOptObj = new Dictionary<String, Object>();

            // Both branches use the same type key; a set value carries its serialized inner value,
            // an unset one null.
            if (OptionalValue.IsSet)
            {
               var OptValue = SerializeIDataValue(OptionalValue.Value);
               resultOptObj.Add(OptionalValue.GetDataType().ToString(), OptValue);
            }
            else
            {
               resultOptObj.Add(type.ToString(), null);
            }
            return resultOptObj;
         }
         else if (type == DataType.LIST)
         {
            var ListValue = (dataValue as ListValue);
            var resultListObj = new List<Object>();

            // Items keep enumeration order, and nested lists become nested arrays.
            foreach (var listItem in ListValue)
            {
               resultListObj.Add(SerializeIDataValue(listItem));
            }
            return resultListObj;
         }
         else if (type == DataType.STRUCTURE)
         {
            // Same three-level shape as the error branch, keyed by the structure's name.
            var StrValue = (dataValue as StructValue);
            var resultObj = new Dictionary<String, Object>();
            var fieldObj = new Dictionary<String, Object>();
            var fieldsInnerObj = new Dictionary<String, Object>();
            foreach (KeyValuePair<string, IDataValue> entry in StrValue.GetFields())
            {
               var serializedFieldVal = SerializeIDataValue(entry.Value);

               fieldObj.Add(entry.Key, serializedFieldVal);
            }

            fieldsInnerObj.Add(StrValue.Name, fieldObj);
            resultObj.Add(type.ToString(), fieldsInnerObj);
            return resultObj;
         }
         else if (type == DataType.SECRET)
         {
            var SecretValue = (dataValue as SecretValue);
            var resultObj = new Dictionary<String, Object>();
            // The secret's characters are copied into a string and written in readable form under
            // the type key.
            resultObj.Add(type.ToString(), new string(SecretValue.Value));
            return resultObj;
         }

         // Any other data type is logged at debug level and ends serialization with a plain
         // Exception.
         var message = String.Format("Unknown data type '{0}' encountered when serializing " +
         "input object '{1}' to JSON.", type, dataValue);
         logger.Debug(message);
         throw new Exception(message);
      }
   }

   public class JsonSecurityContextSerializer
   {
      /// <summary>
      /// Key names for the security context map and its timestamp, exposed for code that builds
      /// such maps.
      /// </summary>
      public static readonly string SIGNATURE_ALGORITHM_KEY = "signatureAlgorithm";
      public static readonly string SIG_VALUE_KEY = "value";
      public static readonly string SCHEME_ID_KEY = "schemeId";
      public static readonly string TIMESTAMP_KEY = "timestamp";
      public static readonly string TS_CREATED_KEY = "created";
      public static readonly string TS_EXPIRES_KEY = "expires";
      public static readonly int TS_DEF_OFFSET = 10; /* seconds */
      public static readonly string SAML_TOKEN_KEY = "samlToken";
      public static readonly string SIGNATURE_KEY = "signature";

      private static readonly Message SERIALIZATION_ERROR = MessageFactory.GetMessage(RuntimeMessages.VapiSignatureSerialization, new string[] { });
      /// <summary>
      /// Matches the "ctx" key up to and including the opening brace of its object, allowing
      /// whitespace around the colon.
      /// </summary>
      private static readonly Regex EXEC_CTX_REGEXP = new Regex("\"ctx\"\\s*:\\s*\\{");
      private static readonly String SEC_CTX_NAME = "securityCtx";
      private static readonly String JSON_OBJ_DELIM = ":";
      private static readonly String QUOT = "\"";
      /// <summary>
      /// No converters are registered, so map values are written with default JavaScriptSerializer
      /// rules.
      /// </summary>
      private JavaScriptSerializer jsSerializer;

      public JsonSecurityContextSerializer()
      {
         jsSerializer = new JavaScriptSerializer();
      }

      /// <summary>
      ///   Serializes the given map of security context into a JSON String and
      ///   insert this serialized string into the given JSON request string.
      /// </summary>
      /// <param name="securityContext">Security context map to be injected into the request</param>
      /// <param name="request">The serialized Json request string</param>
      /// <returns>The Json request string with security context being injected into it.</returns>
      /// <exception cref="SignatureException">If there is any exception in serializing the given map into a JSON String.</exception>
      public String SerializeSecurityContext(Dictionary<String, Object> securityContext,
                                             String request)
      {
         String serializedSecurityCtx = null;
         try
         {
            // Nested dictionaries in the map become nested JSON objects.
            serializedSecurityCtx = jsSerializer.Serialize(securityContext);
         }
         catch (IOException e)
         {
            throw new evteto.vapi.dsig.json.SignatureException(SERIALIZATION_ERROR, e);
         }

         return SerializeSecurityContext(serializedSecurityCtx, request);
      }

      /// <summary>
      /// Inserts the given security context into the given JSON request
      /// after the execution context.
      /// 
      /// For example, the given input:
      /// securityContext   = { "signature": "xyz", "signatureAlgorithm": "pqr" }
      /// request           = {"method":"operation","id":3,"params":{"serviceId":"service",
      ///                      "operationId":"operation","input":{"string":"Hi"},
      ///                      "ctx":{"appCtx":{}}}}
      /// 
      /// will result in following:
      /// "{"method":"operation","id":3,
      /// "params":{"serviceId":"service",
      ///    "operationId":"operation",
      ///    "input":{"string":"Hi"},
      ///    "ctx":
      ///    {
      ///       "securityCtx":{"signature":"xyz","signatureAlgorithm":"pqr"},
      ///       "appCtx":{}
      ///    }
      /// }}"
      /// </summary>
      /// <param name="securityContext">Serialized security context to be injected</param>
      /// <param name="request">JSON request into which the security context will be injected</param>
      /// <returns>The JSON request injected with security context</returns>
      private String SerializeSecurityContext(String securityContext, String request)
      {
         // Expects already serialized JSON text, which is inserted verbatim; null is rejected
         // before any search.
         if (securityContext == null)
         {
            throw new ArgumentNullException("securityContext");
         }

         if (String.IsNullOrWhiteSpace(request))
         {
            throw new ArgumentException("JSON request can not be null or empty.", "request");
         }

         var signedRequest = new StringBuilder();
         // The request must contain a ctx object; without one FindEndPosition returns -1 and the
         // Substring calls throw ArgumentOutOfRangeException.
         var execCtxEndPos = FindEndPosition(request, EXEC_CTX_REGEXP);

         var secCtxJson = new StringBuilder();
         Quote(secCtxJson, SEC_CTX_NAME).Append(JSON_OBJ_DELIM);
         secCtxJson.Append(securityContext);

         // For {"ctx":{"appCtx":{}}} the match ends at 8, giving
         // {"ctx":{"securityCtx":{...},"appCtx":{}}}; the comma assumes ctx already has a member.
         signedRequest.Append(request.Substring(0, execCtxEndPos))
            .Append(secCtxJson.ToString())
            .Append(",")
            .Append(request.Substring(execCtxEndPos));

         return signedRequest.ToString();
      }

      /// <summary>
      /// Appends the value between quotes without JSON escaping, which suits fixed key names such
      /// as SEC_CTX_NAME.
      /// </summary>
      private StringBuilder Quote(StringBuilder builder, String value)
      {
         if (builder == null)
         {
            throw new ArgumentNullException("builder");
         }
         if (value == null)
         {
            throw new ArgumentNullException("value");
         }
         return builder.Append(QUOT).Append(value).Append(QUOT);
      }

      private int FindEndPosition(String request, Regex regex)
      {
         if (request == null)
         {
            throw new ArgumentNullException("request");
         }
         if (regex == null)
         {
            throw new ArgumentNullException("regex");
         }
         // Only the first match in the text is used.
         Match match = regex.Match(request);
         if (match.Success)
         {
            // Position just past the matched '{', where new members can be inserted.
            return match.Index + match.Length;
         }
         return -1;
      }

   } // JsonSecurityContextSerializer
}
