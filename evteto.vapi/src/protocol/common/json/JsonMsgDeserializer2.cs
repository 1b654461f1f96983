/*
 * Reads a JSON-RPC response string into a JsonBaseResponse through a JavaScriptSerializer set up
 * with two converters. ResponseDeserialize starts the read, and JsonApiResponseSerializer checks
 * the envelope. For a result, the envelope converter either builds a progress response or asks the
 * serializer for a MethodResult, which MethodResultSerializer handles. Both converters hand JSON
 * values to DeserializeIDataValue, which maps plain values, lists and single-key tagged objects to
 * IDataValue instances, recursing into nested values. Four exception types are wrapped in
 * CoreException at ResponseDeserialize.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Script.Serialization;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.provider.exception;

namespace evteto.vapi.protocol.common.json {
    /**
     * This class provides utility methods to transform the Json request and
     * response from string
     */
    public class JsonMsgDeserializer2 {
        private static readonly Logger logger =
            Logger.GetLogger(typeof(JsonMsgDeserializer2));

        /// <summary>
        /// Keys inside the result object: output or error for a method result, and progress for a
        /// notification. Code and message are read inside an error.
        /// </summary>
        private static readonly string RESULT_OUTPUT        = "output";
        private static readonly string RESULT_PROGRESS      = "progress";
        private static readonly string RESULT_ERROR         = "error";
        private static readonly string JSON_ERROR_CODE      = "code";
        private static readonly string JSON_ERROR_MESSAGE   = "message";

        private JavaScriptSerializer jsonDeserializer;

        public JsonMsgDeserializer2() {
            jsonDeserializer = new JavaScriptSerializer();
            // Registering these converters makes Deserialize<JsonBaseResponse> and
            // ConvertToType<MethodResult> run the converters below instead of the default mapping.
            var serializers = new JavaScriptConverter[] {
                new JsonApiResponseSerializer(),
                new MethodResultSerializer()
            };
            jsonDeserializer.RegisterConverters(serializers);
        }

        /**
         * This method transforms the given dictionary object resulted from Json
         * de-serialization to corresponding data value object.
         *
         * @param obj
         *            object resulted out of json de-serialization to convert
         *            to IDataValue
         * @return IDataValue object equivalent to the de-serialized json object.
         */
        private static IDataValue DeserializeIDataValue(object obj) {

            // The method is recursive, and a JSON null maps to null. That null can therefore
            // appear as a list element, a field value or the content of an OptionalValue.
            if (obj == null) {
                return null;
            } else if (obj is int) {
                return new IntegerValue((int) obj);
            } else if (obj is long) {
                return new IntegerValue((long)obj);
            } else if (obj is double) {
                return new DoubleValue((double) obj);
            } else if (obj is decimal) {
                // Decimal numbers become doubles, which rounds them to the nearest double value.
                return new DoubleValue((double)(decimal) obj);
            } else if (obj is bool) {
                return BooleanValue.Instance((bool)obj);
            } else if (obj is string) {
                return new StringValue((string) obj);
            } else if (obj is ArrayList) {
                var listableObj = obj as ArrayList;
                var jsonList = new ListValue();
                // Each element is converted recursively, keeping its order.
                foreach (var elem in listableObj) {
                    var itemElem = DeserializeIDataValue(elem);
                    jsonList.Add(itemElem);
                }
                return jsonList;
            } else if (obj is IDictionary<string, object>) {
                var jsonObject = (IDictionary<string, object>) obj;
                if (jsonObject.ContainsKey(DataType.BINARY.ToString())) {
                    string str = (string)jsonObject[DataType.BINARY.ToString()];
                    // Binary data travels as a Base64 string, and invalid Base64 makes
                    // FromBase64String throw.
                    byte[] data = Convert.FromBase64String(str);
                    return new BlobValue(data);
                } else if (jsonObject.ContainsKey(DataType.ERROR.ToString())) {
                    var jsonObjectErrors = (IDictionary<string, object>)
                                           jsonObject[DataType.ERROR.ToString()];
                    // The error object holds one entry whose key is the error name and whose value
                    // maps field names to values. Only the first entry is read.
                    var firstEntry =
                        System.Linq.Enumerable.FirstOrDefault(jsonObjectErrors);
                    var error = new ErrorValue(firstEntry.Key);
                    var temp = (IDictionary<string, object>) firstEntry.Value;
                    foreach (var entry in temp) {
                        var dataValue = DeserializeIDataValue(entry.Value);
                        error.SetField(entry.Key, dataValue);
                    }
                    return error;
                } else if (jsonObject.ContainsKey(DataType.OPTIONAL.ToString())) {
                    var jsonObjectValue = jsonObject[DataType.OPTIONAL.ToString()];
                    var dataValue = DeserializeIDataValue(jsonObjectValue);
                    return new OptionalValue(dataValue);
                } else if (jsonObject.ContainsKey(DataType.STRUCTURE.ToString())) {
                    var jsonObjectStruc = (IDictionary<string, object>)
                        jsonObject[DataType.STRUCTURE.ToString()];
                    var firstEntry =
                        System.Linq.Enumerable.FirstOrDefault(jsonObjectStruc);
                    // Structures use the same name-then-fields shape as errors. For example, an
                    // inner object mapping p to an object with min 0 gives a StructValue named p
                    // with one integer field min.
                    var struc = new StructValue(firstEntry.Key);
                    var temp = (IDictionary<string, object>) firstEntry.Value;
                    foreach (var entry in temp) {
                        var dataValue = DeserializeIDataValue(entry.Value);
                        struc.SetField(entry.Key, dataValue);
                    }
                    return struc;
                } else if (jsonObject.ContainsKey(DataType.SECRET.ToString())) {
                    var str = (string) jsonObject[DataType.SECRET.ToString()];
                    // The secret string is copied into a char array for SecretValue.
                    return new SecretValue(str.ToCharArray());
                }
            }
            // Reached for any other runtime type and for dictionaries with no known tag. It throws
            // a plain Exception, which ResponseDeserialize does not catch.
            string err = string.Format(
                "Unknown data type '{0}' encountered when "
                + "deserializing input JSON '{1}'.",
                obj.GetType().FullName, obj);
            logger.Debug(err);
            throw new Exception(err);
        }

        /// <summary>
        /// Only IOException, JsonInvalidRequest, JsonInvalidMethodParamsException and
        /// JsonInvalidResponse are wrapped as CoreException. Other exceptions, such as the plain
        /// Exception, FormatException or cast errors from value conversion, propagate as thrown.
        /// </summary>
        public JsonBaseResponse ResponseDeserialize(string jsonResponse) {
            try {
                var responseObject = jsonDeserializer.Deserialize<JsonBaseResponse>(jsonResponse);
                return responseObject;
            } catch (IOException io) {
                throw ToVapiCoreException(io);
            } catch (JsonInvalidRequest req) {
                throw ToVapiCoreException(req);
            } catch (JsonInvalidMethodParamsException methodParams) {
                throw ToVapiCoreException(methodParams);
            } catch (JsonInvalidResponse req) {
                throw ToVapiCoreException(req);
            }
        }

        /// <summary>
        /// The original message is placed into the runtime message, and the exception is kept as
        /// the cause.
        /// </summary>
        private static CoreException ToVapiCoreException(Exception e) {
            return new CoreException(
                MessageFactory.GetMessage(RuntimeMessages.VapiJsonDeserializeIoerror, e.Message),
                e);
        }

        public class JsonApiResponseSerializer : JavaScriptConverter {
            public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer) {
                // Both jsonrpc and id must be present; a missing key makes the dictionary indexer
                // throw KeyNotFoundException.
                String jsonRpcVer = serializer.ConvertToType<string>(
                    dictionary[JsonConstants.FIELD_JSONRPC]);
                String requestId = serializer.ConvertToType<string>(
                    dictionary[JsonConstants.FIELD_ID]);

                // The version is compared ignoring case under the current culture. A mismatch,
                // including a null version, throws JsonInvalidRequest carrying the request id.
                if (!JsonConstants.JSON_RPC_VERSION.Equals(jsonRpcVer,
                        StringComparison.CurrentCultureIgnoreCase)) {
                    throw new JsonInvalidRequest(requestId,
                        "Incorrect JSON-RPC version " + jsonRpcVer);
                }
                // Exactly one of result and error must be present.
                if (dictionary.ContainsKey(JsonConstants.FIELD_RESULT) &&
                        dictionary.ContainsKey(JsonConstants.FIELD_ERROR)) {
                    throw new JsonInvalidResponse(
                        "Received both result and error values.");
                }
                if (!dictionary.ContainsKey(JsonConstants.FIELD_RESULT) &&
                        !dictionary.ContainsKey(JsonConstants.FIELD_ERROR)) {
                    throw new JsonInvalidResponse(
                        "Both result and error values are missing.");
                }
                if (dictionary.ContainsKey(JsonConstants.FIELD_RESULT)) {
                    var resultObj = dictionary[JsonConstants.FIELD_RESULT];
                    if (!(resultObj is IDictionary<string, object>)) {
                        throw new JsonInvalidResponse("Result does not contain a valid JSON object");
                    }
                    var jsonResult = resultObj as IDictionary<string, object>;
                    // A result with a progress key becomes a progress notification; any other
                    // result object is read as a method result.
                    if (jsonResult.ContainsKey(RESULT_PROGRESS)) {
                        var progressDataValue =
                            DeserializeIDataValue(jsonResult[RESULT_PROGRESS]);
                        return new JsonProgressResponse(requestId,
                                   progressDataValue);
                    } else {
                        // ConvertToType routes to MethodResultSerializer because that converter
                        // lists MethodResult in SupportedTypes.
                        var output = serializer.ConvertToType<MethodResult>(resultObj);
                        return new JsonApiResponse(requestId, output);
                    }
                } else if (dictionary.ContainsKey(JsonConstants.FIELD_ERROR)) {
                    var error = dictionary[JsonConstants.FIELD_ERROR];
                    var jsonObjectError = serializer.ConvertToType<IDictionary<string, object>>(error);
                    // Code and message stay empty when absent. The error response is never
                    // returned; it is thrown as JsonInvalidResponse, which ResponseDeserialize
                    // wraps.
                    var code = string.Empty;
                    var message = string.Empty;
                    if (jsonObjectError.ContainsKey(JSON_ERROR_CODE)) {
                        code = serializer.ConvertToType<String>(jsonObjectError[JSON_ERROR_CODE]);
                    }
                    if (jsonObjectError.ContainsKey(JSON_ERROR_MESSAGE)) {
                        message = serializer.ConvertToType<String>(jsonObjectError[JSON_ERROR_MESSAGE]);
                    }
                    string errorDetails = "Received JSON-RPC 2.0 error with code:"
                        + code + " and message:" + message;
                    throw new JsonInvalidResponse(errorDetails);
                }
                throw ToVapiCoreException(new JsonInvalidResponse("Unexpected JSON result: " + dictionary));
            }

            public override IDictionary<string, object> Serialize(object value, JavaScriptSerializer serializer) {
                return null;
            }

            /// <summary>
            /// Lists JsonBaseResponse so that the Deserialize&lt;JsonBaseResponse&gt; call in
            /// ResponseDeserialize uses this converter.
            /// </summary>
            public override IEnumerable<Type> SupportedTypes {
                get { return new[] {typeof(JsonBaseResponse)}; }
            }
        }

        public class MethodResultSerializer : JavaScriptConverter {
            public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer) {
                // As with the envelope check, exactly one of output and error is required.
                if (dictionary.ContainsKey(RESULT_OUTPUT) && dictionary.ContainsKey(RESULT_ERROR)) {
                    throw new JsonInvalidResponse(
                        "Result contains both output and error values.");
                }
                if (!dictionary.ContainsKey(RESULT_OUTPUT) && !dictionary.ContainsKey(RESULT_ERROR)) {
                    throw new JsonInvalidResponse(
                        "Result contains neither output nor error value.");
                }
                if (dictionary.ContainsKey(RESULT_OUTPUT)) {
                    object output = dictionary[RESULT_OUTPUT];
                    // A null output means a void method, so it becomes VoidValue rather than the
                    // null that DeserializeIDataValue would return.
                    if (output == null) {
                        return MethodResult.NewResult(VoidValue.Instance);
                    }
                    IDataValue outputVal = DeserializeIDataValue(output);
                    return MethodResult.NewResult(outputVal);
                } else {
                    object error = dictionary[RESULT_ERROR];
                    // The error must be an ERROR-tagged object; any other value makes the cast
                    // throw InvalidCastException.
                    ErrorValue errorVal = (ErrorValue)DeserializeIDataValue(error);
                    return MethodResult.NewErrorResult(errorVal);
                }
            }

            public override IDictionary<string, object> Serialize(object value, JavaScriptSerializer serializer) {
                return null;
            }

            /// <summary>
            /// Lists MethodResult so that ConvertToType&lt;MethodResult&gt; in
            /// JsonApiResponseSerializer reaches this converter.
            /// </summary>
            public override IEnumerable<Type> SupportedTypes {
                get { return new[] {typeof(MethodResult)}; }
            }
        }
    }
}
