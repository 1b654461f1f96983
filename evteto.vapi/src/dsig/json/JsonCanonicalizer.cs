using System;
using System.Collections.Generic;
using System.Collections;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;
using System.Web.Script.Serialization;

namespace evteto.vapi.dsig.json
{
    /**
     * Class which provides for the canonicalization of JSON as defined by RFC 7159 (http://www.json.org/rfc7159.txt)
     * <p>
     * Note that this implementation is *very* strict, and may not be able to canonicalize documents which are otherwise valid due to VM/platform differences in
     * parsers, etc. In general, documents which are not 'interoperable' as defined by the above RFC *may not* be canonicalized properly, and no guarantees are
     * made.
     * </p>
     */
    public sealed class JsonCanonicalizer : ICanonicalizer
    {
        private static readonly Message CANONICALIZATION_ERROR = MessageFactory.GetMessage(
                            RuntimeMessages.VapiSignatureCanonicalization);

        /** The serializer which we are using to handle the parsing and serialization for us. */
        private JavaScriptSerializer jsSerializer;

        /**
   * Create a new JsonCanonicalizer
   */
        public JsonCanonicalizer()
        {
            jsSerializer = new JavaScriptSerializer();
            // The converter must be registered before any call to Serialize, or doubles would be
            // written in the serializer's own format.
            jsSerializer.RegisterConverters(new List<JavaScriptConverter>() { new DecimalConverter() });
        }

        /**
   * Parse and then canonicalize the given JSON message.
   */
        public String AsCanonicalString(string message)
        {
            if (string.IsNullOrWhiteSpace(message))
            {
                // Null, empty and whitespace-only messages are all rejected before parsing.
                throw new ArgumentNullException("message", "message can not be null or empty.");
            }

            Object parsed = jsSerializer.DeserializeObject(message);
            // A top-level scalar such as a string, number or null has nothing to sort, so it is
            // serialized unchanged.
            Object canonForm = parsed;
            if (IsDictionary(parsed))
            {
                canonForm = CanonicalizeJsonObject(parsed);
            }
            else if (IsArray(parsed))
            {
                canonForm = CanonicalizeJsonArray(parsed);
            }

            return SerializeToString(canonForm);
        }


        /**
   * Recursively process a JsonObject, returning the canonicalized form.
   */
        private IDictionary<string, object> CanonicalizeJsonObject(object json)
        {
            // Keys are sorted by ordinal (code unit) order, so signer and verifier get the same
            // key order whatever their culture settings.
            var outObject = new SortedDictionary<string, dynamic>(StringComparer.Ordinal);

            foreach (dynamic item in (dynamic)json)
            {
                // Each entry is a key/value pair reached through dynamic, so Key and Value are
                // read by reflection rather than through a static type.
                var key = item.GetType().GetProperty("Key").GetValue(item, null);
                dynamic value = item.GetType().GetProperty("Value").GetValue(item, null);

                if (IsDictionary(value))
                {
                    // Nested objects and arrays are rebuilt recursively, so keys are sorted at
                    // every depth and not only at the top level.
                    outObject.Add(key, CanonicalizeJsonObject(value));
                }
                else if (IsArray(value))
                {
                    outObject.Add(key, CanonicalizeJsonArray(value));
                }
                else
                {
                    // Scalars and nulls are kept as they are. Doubles among them are formatted
                    // later by the registered converter.
                    outObject.Add(key, value);
                }
            }

            return outObject;
        }

        /**
   * Recursively process a JsonArray, returning the canonicalized form.
   */
        private IList<object> CanonicalizeJsonArray(object json)
        {
            // Array order has meaning in JSON, so entries keep their input order and only their
            // contents are canonicalized.
            var outArray = new List<dynamic>();
            foreach (dynamic entry in (dynamic)json)
            {
                if (IsArray(entry))
                {
                    outArray.Add(CanonicalizeJsonArray(entry));
                }
                else if (IsDictionary(entry))
                {
                    outArray.Add(CanonicalizeJsonObject(entry));
                }
                else
                {
                    outArray.Add(entry);
                }
            }

            return outArray;
        }

        /**
   * Serialize to String all the canonicalized fields using the JavaScriptSerializer.
   *
   * @return String representation of serialized canonicalized fields.
   */
        private String SerializeToString(Object canonicalizedForm)
        {
            var output = new StringBuilder();

            output.Append(jsSerializer.Serialize(canonicalizedForm));

            return output.ToString();
        }

        /**
   * Checks if obj is a dictionary.
   * @param obj The JSON object to check.
   * @return True if obj is a JSON dictionary; false otherwise.
   */
        private static bool IsDictionary(Object obj)
        {
            // This matches the key/value map type that the parser produces for JSON objects, and
            // also the sorted maps built above.
            return obj != null && typeof(IDictionary<string, object>).IsAssignableFrom(obj.GetType());
        }

        /**
   * Checks if obj is an array.
   * @param obj The JSON object to check.
   * @return True if obj is a JSON array; false otherwise.
   */
        private static bool IsArray(Object obj)
        {
            // JSON arrays arrive from the parser as object[]. A List is not assignable to
            // object[], so arrays that have already been rebuilt are not matched here.
            return obj != null && typeof(Object[]).IsAssignableFrom(obj.GetType());
        }

        /**
   * A converter to make sure any place we encounter a double, we fallback to serializing to a reliable
   * form.
   */
        private sealed class DecimalConverter : JavaScriptConverter
        {
            public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer)
            {
                // This converter is registered only to write doubles, so reading a JSON object
                // back through it is refused.
                throw new InvalidOperationException("We only serialize.");
            }

            public override IDictionary<string, object> Serialize(object value, JavaScriptSerializer serializer)
            {
                var dbl = (Double)value;

                if (Double.IsInfinity(dbl) || Double.IsNaN(dbl))
                {
                    // NaN and the infinities have no JSON form, so they are rejected here instead
                    // of being written as non-numeric text. The exception is thrown while
                    // serializing, so no partial output is returned.
                    throw new ArgumentOutOfRangeException("JSON does not permit numeric values that cannot be represented as sequences of digits (such as Infinity and NaN)");
                }

                // using e to represent the exponent
                // using 0 to ensure there's always at least one digit after the dot (.0)
                // using # to limit the precision without printing trailing 0s
                String output = dbl.ToString("0.0############################E0", CultureInfo.InvariantCulture);

                return new CustomString(output);
            }

            public override IEnumerable<Type> SupportedTypes
            {
                get { return new List<Type> { typeof(Double) }; }
            }

            /// <summary>
            /// This type carries the formatted number text in its Uri base, built as a relative
            /// Uri. The serializer takes it back from the converter as the dictionary type the
            /// converter must return. None of the IDictionary members below have working bodies;
            /// each one throws if it is called.
            /// </summary>
            private class CustomString : Uri, IDictionary<string, object>
            {
                public CustomString(string str) : base(str, UriKind.Relative)
                {
                }

                public void Add(string key, object value)
                {
                    throw new NotImplementedException();
                }

                public bool ContainsKey(string key)
                {
                    throw new NotImplementedException();
                }

                public ICollection<string> Keys
                {
                    get { throw new NotImplementedException(); }
                }

                public bool Remove(string key)
                {
                    throw new NotImplementedException();
                }

                public bool TryGetValue(string key, out object value)
                {
                    throw new NotImplementedException();
                }

                public ICollection<object> Values
                {
                    get { throw new NotImplementedException(); }
                }

                public object this[string key]
                {
                    get
                    {
                        throw new NotImplementedException();
                    }
                    set
                    {
                        throw new NotImplementedException();
                    }
                }

                public void Add(KeyValuePair<string, object> item)
                {
                    throw new NotImplementedException();
                }

                public void Clear()
                {
                    throw new NotImplementedException();
                }

                public bool Contains(KeyValuePair<string, object> item)
                {
                    throw new NotImplementedException();
                }

                public void CopyTo(KeyValuePair<string, object>[] array, int arrayIndex)
                {
                    throw new NotImplementedException();
                }

                public int Count
                {
                    get { throw new NotImplementedException(); }
                }

                public bool IsReadOnly
                {
                    get { throw new NotImplementedException(); }
                }

                public bool Remove(KeyValuePair<string, object> item)
                {
                    throw new NotImplementedException();
                }

                public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
                {
                    throw new NotImplementedException();
                }

                IEnumerator IEnumerable.GetEnumerator()
                {
                    throw new NotImplementedException();
                }
            }
        }
    }
}
