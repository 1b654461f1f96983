/*
 * Holds a named, mutable structure value. A dictionary gives lookup by name and a separate list
 * records the order in which fields were first set. SetField keeps the two in step, and GetFields
 * and ToString follow that order. Equality ignores order but includes the DataType tag. ErrorValue
 * changes only that tag, so an error and a structure with the same name and fields are not equal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace evteto.vapi.data
{
   /// <summary>
   /// A named structure value: fields by name, kept in the order they were first set.
   /// </summary>
   public class StructValue : IDataValue
   {
      #region Fields

      /// <summary>
      /// Holds each field name exactly once, always matching the dictionary's keys.
      /// </summary>
      private readonly List<string> _fieldOrder = new List<string>();
      private readonly Dictionary<string, IDataValue> _fields = new Dictionary<string, IDataValue>();

      #endregion

      public StructValue(string name)
      {
         if (name == null) {
            throw new ArgumentNullException("name");
         }
         Name = name;
      }

      public string Name { get; private set; }

      /// <summary>The field names, in insertion order.</summary>
      public ICollection<string> FieldNames
      {
         // A read-only view of the live list, so it shows fields set later.
         get { return _fieldOrder.AsReadOnly(); }
      }

      public virtual DataType GetDataType()
      {
         return DataType.STRUCTURE;
      }

      public void SetField(string field, IDataValue value)
      {
         if (field == null) {
            throw new ArgumentNullException("field");
         }
         // Setting an existing field keeps its first position. For example, setting a, then b,
         // then a again leaves the order a, b.
         if (!_fields.ContainsKey(field)) {
            _fieldOrder.Add(field);
         }
         // Null values are stored as given.
         _fields[field] = value;
      }

      /// <summary>Sets a string field.</summary>
      public void SetField(string field, string value)
      {
         // Wraps the text in a StringValue.
         SetField(field, new StringValue(value));
      }

      public IDataValue GetFieldValue(string field)
      {
         IDataValue value;
         // An absent field throws CoreException rather than returning null, so callers check
         // HasField first.
         if (!_fields.TryGetValue(field, out value)) {
            throw new CoreException(RuntimeMessages.VapiDataStructureGetfieldInvalid, field, Name);
         }
         return value;
      }

      public bool HasField(string field)
      {
         return _fields.ContainsKey(field);
      }

      public IEnumerable<KeyValuePair<string, IDataValue>> GetFields()
      {
         // Evaluated lazily, so it reflects fields set before enumeration starts.
         return _fieldOrder.Select(name => new KeyValuePair<string, IDataValue>(name, _fields[name]));
      }

      #region Equality and text

      public override bool Equals(object obj)
      {
         var other = obj as StructValue;
         // Field order is ignored. Matching counts plus a successful lookup of every key means
         // both values have the same names.
         if (other == null || other.GetDataType() != GetDataType() || other.Name != Name ||
             other._fields.Count != _fields.Count) {
            return false;
         }
         foreach (var pair in _fields) {
            IDataValue otherValue;
            // The static object.Equals treats two null field values as equal.
            if (!other._fields.TryGetValue(pair.Key, out otherValue) || !Equals(pair.Value, otherValue)) {
               return false;
            }
         }
         return true;
      }

      public override int GetHashCode()
      {
         var hash = Name.GetHashCode();
         foreach (var pair in _fields) {
            // Summing each field's term makes the hash independent of order, in line with Equals.
            hash += pair.Key.GetHashCode() ^ (pair.Value == null ? 0 : pair.Value.GetHashCode());
         }
         return hash;
      }

      public override string ToString()
      {
         // For example, a value named P with x set to DoubleValue 1.5 prints "P => {x : 1.5}".
         var text = new StringBuilder(Name).Append(" => {");
         var first = true;
         foreach (var pair in GetFields()) {
            text.Append(first ? "" : ", ").Append(pair.Key).Append(" : ").Append(pair.Value);
            first = false;
         }
         return text.Append("}").ToString();
      }

      #endregion
   }

   /// <summary>
   /// An error value: a structure value tagged as an error.
   /// </summary>
   public class ErrorValue : StructValue
   {
      public ErrorValue(string name) : base(name)
      {
      }

      public override DataType GetDataType()
      {
         // The only change from StructValue: the ERROR tag makes the base Equals and the tag-based
         // validation treat errors apart from structures.
         return DataType.ERROR;
      }
   }
}
