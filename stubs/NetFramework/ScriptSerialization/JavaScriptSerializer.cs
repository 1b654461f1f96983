// Stands in for System.Web.Script.Serialization.JavaScriptSerializer (System.Web.Extensions of the .NET Framework),
// which .NET 10 lacks. Only the members the vAPI runtime calls, handing on to System.Text.Json: JSON objects read as
// Dictionary<string, object>, arrays as ArrayList (object[] from DeserializeObject), integers as int or long, other
// numbers as double; registered converters are picked by the exact runtime type (writing) or the target type (reading).
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace System.Web.Script.Serialization
{
   public class JavaScriptSerializer
   {
      #region Fields

      private readonly Dictionary<Type, JavaScriptConverter> _converters = new Dictionary<Type, JavaScriptConverter>();

      private static readonly JsonWriterOptions WriterOptions = new JsonWriterOptions {
         Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping
      };

      #endregion

      #region Public members

      public void RegisterConverters(IEnumerable<JavaScriptConverter> converters)
      {
         if (converters == null) {
            throw new ArgumentNullException("converters");
         }
         foreach (var converter in converters) {
            foreach (var type in converter.SupportedTypes) {
               _converters[type] = converter;
            }
         }
      }

      /// <summary>Writes the object as compact JSON.</summary>
      public string Serialize(object obj)
      {
         // Writes the full text whatever its length, unlike the .NET Framework serializer, which
         // throws InvalidOperationException when the output exceeds MaxJsonLength, a property this
         // stub lacks.
         using (var stream = new MemoryStream()) {
            using (var writer = new Utf8JsonWriter(stream, WriterOptions)) {
               WriteValue(writer, obj, 0);
            }
            return Encoding.UTF8.GetString(stream.ToArray());
         }
      }

      /// <summary>Parses the text into dictionaries, object arrays and primitives.</summary>
      public object DeserializeObject(string input)
      {
         return ToObjectArrays(Parse(input));
      }

      public T Deserialize<T>(string input)
      {
         return ConvertToType<T>(Parse(input));
      }

      /// <summary>Converts a parsed value to <typeparamref name="T"/>, through a registered converter where one
      /// supports it.</summary>
      public T ConvertToType<T>(object obj)
      {
         var target = typeof(T);
         if (obj is IDictionary<string, object> dictionary && _converters.TryGetValue(target, out var converter)) {
            return (T)converter.Deserialize(dictionary, target, this);
         }
         if (obj == null) {
            if (target.IsValueType && Nullable.GetUnderlyingType(target) == null) {
               throw new InvalidOperationException("Cannot convert null to a value type " + target);
            }
            return default(T);
         }
         if (target.IsInstanceOfType(obj)) {
            return (T)obj;
         }
         if (target == typeof(string)) {
            return (T)(object)Convert.ToString(obj, CultureInfo.InvariantCulture);
         }
         if (obj is IConvertible && typeof(IConvertible).IsAssignableFrom(target)) {
            return (T)Convert.ChangeType(obj, target, CultureInfo.InvariantCulture);
         }
         // Only converters, null, assignable values, strings and IConvertible are handled here,
         // whereas the .NET Framework serializer also builds arrays, lists, dictionaries and plain
         // objects with settable properties.
         throw new InvalidOperationException(string.Format("Cannot convert object of type '{0}' to type '{1}'",
            obj.GetType(), target));
      }

      #endregion

      #region Writing

      private void WriteValue(Utf8JsonWriter writer, object value, int depth)
      {
         if (depth > 100) {
            throw new ArgumentException("Recursion limit exceeded while serializing " + value);
         }
         if (value == null) {
            writer.WriteNullValue();
            return;
         }
         if (_converters.TryGetValue(value.GetType(), out var converter)) {
            var converted = converter.Serialize(value, this);
            if (converted is Uri raw) {
               // A converter that hands back a Uri gives the literal JSON text for the value.
               writer.WriteRawValue(raw.OriginalString, true);
            } else {
               WriteValue(writer, converted, depth + 1);
            }
            return;
         }
         switch (value) {
            case string text:
               writer.WriteStringValue(text);
               return;
            case char character:
               writer.WriteStringValue(character.ToString());
               return;
            case bool flag:
               writer.WriteBooleanValue(flag);
               return;
            case int or long or short or byte or sbyte or ushort or uint:
               writer.WriteNumberValue(Convert.ToInt64(value, CultureInfo.InvariantCulture));
               return;
            case ulong unsigned:
               writer.WriteNumberValue(unsigned);
               return;
            case double number:
               writer.WriteNumberValue(number);
               return;
            case float single:
               writer.WriteNumberValue(single);
               return;
            case decimal money:
               writer.WriteNumberValue(money);
               return;
            case Enum enumValue:
               writer.WriteNumberValue(Convert.ToInt64(enumValue, CultureInfo.InvariantCulture));
               return;
            case Guid guid:
               writer.WriteStringValue(guid.ToString());
               return;
            case Uri uri:
               writer.WriteStringValue(uri.OriginalString);
               return;
         }
         var dictionary = value as IDictionary;
         if (dictionary != null) {
            writer.WriteStartObject();
            foreach (DictionaryEntry entry in dictionary) {
               writer.WritePropertyName(Convert.ToString(entry.Key, CultureInfo.InvariantCulture));
               WriteValue(writer, entry.Value, depth + 1);
            }
            writer.WriteEndObject();
            return;
         }
         var type = value.GetType();
         foreach (var iface in type.GetInterfaces()) {
            // Generic dictionaries that are not IDictionary (e.g. read-only wrappers reached through
            // IReadOnlyDictionary) are written through their key/value pairs.
            if (iface.IsGenericType && iface.GetGenericTypeDefinition() == typeof(IEnumerable<>)) {
               var element = iface.GetGenericArguments()[0];
               if (element.IsGenericType && element.GetGenericTypeDefinition() == typeof(KeyValuePair<,>)) {
                  writer.WriteStartObject();
                  foreach (var pair in (IEnumerable)value) {
                     var pairType = pair.GetType();
                     writer.WritePropertyName(Convert.ToString(pairType.GetProperty("Key").GetValue(pair), CultureInfo.InvariantCulture));
                     WriteValue(writer, pairType.GetProperty("Value").GetValue(pair), depth + 1);
                  }
                  writer.WriteEndObject();
                  return;
               }
            }
         }
         if (value is IEnumerable items) {
            writer.WriteStartArray();
            foreach (var item in items) {
               WriteValue(writer, item, depth + 1);
            }
            writer.WriteEndArray();
            return;
         }
         // Any other object: its public readable properties.
         writer.WriteStartObject();
         // Writes public properties only, unlike the .NET Framework serializer, which also writes
         // public fields and skips members marked ScriptIgnore.
         foreach (var property in type.GetProperties()) {
            if (property.CanRead && property.GetIndexParameters().Length == 0) {
               writer.WritePropertyName(property.Name);
               WriteValue(writer, property.GetValue(value), depth + 1);
            }
         }
         writer.WriteEndObject();
      }

      #endregion

      #region Reading

      private static object Parse(string input)
      {
         if (input == null) {
            throw new ArgumentNullException("input");
         }
         // Parses input of any length, unlike the .NET Framework serializer, which throws
         // ArgumentException for input longer than MaxJsonLength.
         try {
            using (var document = JsonDocument.Parse(input)) {
               return FromElement(document.RootElement);
            }
         } catch (JsonException e) {
            throw new ArgumentException("Invalid JSON primitive: " + e.Message, "input", e);
         }
      }

      private static object FromElement(JsonElement element)
      {
         switch (element.ValueKind) {
            case JsonValueKind.Object:
               var dictionary = new Dictionary<string, object>();
               foreach (var property in element.EnumerateObject()) {
                  dictionary[property.Name] = FromElement(property.Value);
               }
               return dictionary;
            case JsonValueKind.Array:
               var list = new ArrayList();
               foreach (var item in element.EnumerateArray()) {
                  list.Add(FromElement(item));
               }
               return list;
            case JsonValueKind.String:
               return element.GetString();
            case JsonValueKind.Number:
               if (element.TryGetInt32(out var small)) {
                  return small;
               }
               if (element.TryGetInt64(out var large)) {
                  return large;
               }
               return element.GetDouble();
            case JsonValueKind.True:
               return true;
            case JsonValueKind.False:
               return false;
            default:
               return null;
         }
      }

      private static object ToObjectArrays(object value)
      {
         if (value is ArrayList list) {
            var array = new object[list.Count];
            for (var i = 0; i < array.Length; i++) {
               array[i] = ToObjectArrays(list[i]);
            }
            return array;
         }
         if (value is Dictionary<string, object> dictionary) {
            foreach (var key in new List<string>(dictionary.Keys)) {
               dictionary[key] = ToObjectArrays(dictionary[key]);
            }
         }
         return value;
      }

      #endregion
   }
}
