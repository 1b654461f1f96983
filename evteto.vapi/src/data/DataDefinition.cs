/*
 * Describes data types as definition objects that can check a value and fill in parts a value may
 * leave out. Each concrete definition returns its DataType tag and passes itself to the matching
 * visitor overload, so callers can branch on the kind without casting. Stateless kinds are single
 * shared instances. Validate returns a list of messages, where an empty list means valid.
 * StructDefinition first checks the value's tag and name, then checks each declared field in turn.
 * CompleteValue walks the same fields to add absent optional ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace evteto.vapi.data
{
   /// <summary>
   /// Describes the data type of a value and checks values against it.
   /// </summary>
   public abstract class DataDefinition
   {
      public abstract DataType GetDataType();

      public abstract void Accept(IDefinitionVisitor visitor);

      /// <summary>
      /// Checks the value against this definition. The base check is that the value is present and of
      /// this definition's data type; an empty list means the value is valid.
      /// </summary>
      public virtual List<Message> Validate(IDataValue value)
      {
         var messages = new List<Message>();
         // A null value yields exactly one message, which names the expected type.
         if (value == null) {
            messages.Add(MessageFactory.GetMessage(RuntimeMessages.VapiDataValidateNullValue, GetDataType().ToString()));
         } else if (value.GetDataType() != GetDataType()) {
            messages.Add(MessageFactory.GetMessage(RuntimeMessages.VapiDataValidateTypeMismatch,
               GetDataType().ToString(), value.GetDataType().ToString()));
         }
         // The base check yields at most one message.
         return messages;
      }

      /// <summary>
      /// Fills what a value may leave out (unset optional fields of structures).
      /// </summary>
      public virtual void CompleteValue(IDataValue value)
      {
      }

      /// <summary>
      /// Prints the tag name, such as "BOOLEAN". StructDefinition overrides this to list its
      /// fields.
      /// </summary>
      public override string ToString()
      {
         return GetDataType().ToString();
      }
   }

   /// <summary>
   /// Has one overload per definition class. Each Accept calls Visit(this), so the overload is
   /// chosen by the concrete class.
   /// </summary>
   public interface IDefinitionVisitor
   {
      void Visit(VoidDefinition def);
      void Visit(BooleanDefinition def);
      void Visit(IntegerDefinition def);
      void Visit(DoubleDefinition def);
      void Visit(StringDefinition def);
      void Visit(BlobDefinition def);
      void Visit(OptionalDefinition def);
      void Visit(ListDefinition def);
      void Visit(StructDefinition def);
      void Visit(OpaqueDefinition def);
      void Visit(SecretDefinition def);
      void Visit(StructRefDefinition def);
      void Visit(DynamicStructDefinition def);
      void Visit(AnyErrorDefinition def);
   }

   public sealed class BooleanDefinition : DataDefinition
   {
      /// <summary>
      /// The private constructor makes this field the only instance, reached through Instance.
      /// </summary>
      private static readonly BooleanDefinition instance = new BooleanDefinition();

      private BooleanDefinition() { }

      public static BooleanDefinition Instance { get { return instance; } }

      public override DataType GetDataType()
      {
         return DataType.BOOLEAN;
      }

      public override void Accept(IDefinitionVisitor visitor)
      {
         visitor.Visit(this);
      }
   }

   public sealed class DoubleDefinition : DataDefinition
   {
      private static readonly DoubleDefinition instance = new DoubleDefinition();

      private DoubleDefinition() { }

      public static DoubleDefinition Instance { get { return instance; } }

      public override DataType GetDataType()
      {
         return DataType.DOUBLE;
      }

      public override void Accept(IDefinitionVisitor visitor)
      {
         visitor.Visit(this);
      }
   }

   public sealed class BlobDefinition : DataDefinition
   {
      private static readonly BlobDefinition instance = new BlobDefinition();

      private BlobDefinition() { }

      public static BlobDefinition Instance { get { return instance; } }

      public override DataType GetDataType()
      {
         // Blob definitions use the BINARY tag; there is no separate blob member in DataType.
         return DataType.BINARY;
      }

      public override void Accept(IDefinitionVisitor visitor)
      {
         visitor.Visit(this);
      }
   }

   /// <summary>
   /// Any structure value, whatever its name.
   /// </summary>
   public sealed class DynamicStructDefinition : DataDefinition
   {
      private static readonly DynamicStructDefinition instance = new DynamicStructDefinition();

      private DynamicStructDefinition() { }

      public static DynamicStructDefinition Instance { get { return instance; } }

      public override DataType GetDataType()
      {
         return DataType.DYNAMIC_STRUCTURE;
      }

      public override void Accept(IDefinitionVisitor visitor)
      {
         visitor.Visit(this);
      }

      public override List<Message> Validate(IDataValue value)
      {
         var messages = new List<Message>();
         // Accepts a StructValue with any name but rejects ErrorValue, which derives from
         // StructValue. The base tag check is not used, because struct values are tagged
         // STRUCTURE, not DYNAMIC_STRUCTURE. A null value is reported as "null".
         if (!(value is StructValue) || value is ErrorValue) {
            messages.Add(MessageFactory.GetMessage(RuntimeMessages.VapiDataValidateTypeMismatch,
               DataType.STRUCTURE.ToString(), value == null ? "null" : value.GetDataType().ToString()));
         }
         return messages;
      }
   }

   /// <summary>
   /// Any error value, whatever its name.
   /// </summary>
   public sealed class AnyErrorDefinition : DataDefinition
   {
      private static readonly AnyErrorDefinition instance = new AnyErrorDefinition();

      private AnyErrorDefinition() { }

      public static AnyErrorDefinition Instance { get { return instance; } }

      public override DataType GetDataType()
      {
         return DataType.ANY_ERROR;
      }

      public override void Accept(IDefinitionVisitor visitor)
      {
         visitor.Visit(this);
      }

      public override List<Message> Validate(IDataValue value)
      {
         var messages = new List<Message>();
         // Any ErrorValue passes whatever its name; the `is` test also accepts subclasses.
         if (!(value is ErrorValue)) {
            messages.Add(MessageFactory.GetMessage(RuntimeMessages.VapiDataValidateTypeMismatch,
               DataType.ERROR.ToString(), value == null ? "null" : value.GetDataType().ToString()));
         }
         return messages;
      }
   }

   /// <summary>
   /// A named structure with its field definitions (in declaration order).
   /// </summary>
   public class StructDefinition : DataDefinition
   {
      /// <summary>
      /// A list of pairs keeps declaration order. Duplicate names are not rejected, and lookups use
      /// the first match.
      /// </summary>
      private readonly List<KeyValuePair<string, DataDefinition>> _fields;

      public StructDefinition(string name, IEnumerable<KeyValuePair<string, DataDefinition>> fields)
      {
         if (name == null) {
            throw new ArgumentNullException("name");
         }
         if (fields == null) {
            throw new ArgumentNullException("fields");
         }
         Name = name;
         // Copied into a new list, so later changes to the caller's sequence do not reach this
         // definition.
         _fields = fields.ToList();
      }

      public string Name { get; private set; }

      public ICollection<string> FieldNames
      {
         // Builds a new list on each call, so editing it leaves the definition unchanged.
         get { return _fields.Select(f => f.Key).ToList(); }
      }

      public bool HasField(string field)
      {
         return _fields.Any(f => f.Key == field);
      }

      /// <summary>
      /// Returns null when no field has that name.
      /// </summary>
      public DataDefinition GetFieldDefinition(string field)
      {
         return _fields.Where(f => f.Key == field).Select(f => f.Value).FirstOrDefault();
      }

      public override DataType GetDataType()
      {
         return DataType.STRUCTURE;
      }

      public override void Accept(IDefinitionVisitor visitor)
      {
         visitor.Visit(this);
      }

      public override List<Message> Validate(IDataValue value)
      {
         // The tag check runs first. It returns early so the cast below only sees values tagged
         // STRUCTURE.
         var messages = base.Validate(value);
         if (messages.Count > 0) {
            return messages;
         }
         var structValue = (StructValue)value;
         // A name mismatch stops validation before any field is checked.
         if (structValue.Name != Name) {
            messages.Add(MessageFactory.GetMessage(RuntimeMessages.VapiDataValidateTypeMismatch, Name, structValue.Name));
            return messages;
         }
         // Only declared fields are checked, so extra fields on the value are not reported. For
         // example, with fields {a: STRING, b: OPTIONAL} and a value that has only b, one message
         // says a is missing.
         foreach (var field in _fields) {
            if (!structValue.HasField(field.Key)) {
               if (field.Value.GetDataType() != DataType.OPTIONAL) {
                  messages.Add(MessageFactory.GetMessage(RuntimeMessages.VapiDataStructureFieldMissing, Name, field.Key));
               }
               continue;
            }
            var fieldMessages = field.Value.Validate(structValue.GetFieldValue(field.Key));
            if (fieldMessages.Count > 0) {
               // An invalid field adds a message naming the field, followed by its nested
               // messages, so deeper failures appear after their parent field.
               messages.Add(MessageFactory.GetMessage(RuntimeMessages.VapiDataStructureFieldInvalid, Name, field.Key));
               messages.AddRange(fieldMessages);
            }
         }
         return messages;
      }

      /// <summary>
      /// Non-structure values are ignored. An absent optional field gets a new OptionalValue, and a
      /// present field is completed recursively. SetField appends new names, so added fields come
      /// after existing ones in the value's order.
      /// </summary>
      public override void CompleteValue(IDataValue value)
      {
         var structValue = value as StructValue;
         if (structValue == null) {
            return;
         }
         foreach (var field in _fields) {
            if (!structValue.HasField(field.Key)) {
               if (field.Value.GetDataType() == DataType.OPTIONAL) {
                  structValue.SetField(field.Key, new OptionalValue());
               }
            } else {
               field.Value.CompleteValue(structValue.GetFieldValue(field.Key));
            }
         }
      }

      /// <summary>
      /// Equality and hash use the name only; two definitions with the same name but different
      /// fields are equal.
      /// </summary>
      public override bool Equals(object obj)
      {
         var other = obj as StructDefinition;
         return other != null && other.Name == Name && other.GetDataType() == GetDataType();
      }

      public override int GetHashCode()
      {
         return Name.GetHashCode();
      }

      public override string ToString()
      {
         // Prints, for example, "Point {x : DOUBLE, y : DOUBLE}", with each field definition shown
         // through its own ToString.
         return Name + " {" + string.Join(", ", _fields.Select(f => f.Key + " : " + f.Value)) + "}";
      }
   }
}
