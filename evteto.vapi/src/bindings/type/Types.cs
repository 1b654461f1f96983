using System;
using System.Collections.Generic;
using System.Linq;
using evteto.vapi.data;

namespace evteto.vapi.bindings.type
{
   /// <summary>
   /// A type of the bindings: what a binding object's value is declared as.
   /// </summary>
   public interface IType
   {
   }

   /// <summary>
   /// A type named elsewhere, resolved when first needed (types may refer to each other).
   /// </summary>
   public interface TypeReference : IType
   {
      IType Resolve();
   }

   public class TypeReferenceImpl : TypeReference
   {
      private readonly Lazy<IType> _type;

      public TypeReferenceImpl(Lazy<IType> type)
      {
         if (type == null) {
            throw new ArgumentNullException("type");
         }
         _type = type;
      }

      public IType Resolve()
      {
         return _type.Value;
      }
   }

   #region Primitive types

   public class StringType : IType { }

   public class BooleanType : IType { }

   public class IntegerType : IType { }

   public class DoubleType : IType { }

   public class BinaryType : IType { }

   public class SecretType : IType { }

   /// <summary>Any data value, passed through as is.</summary>
   public class OpaqueType : IType { }

   /// <summary>A DateTimeOffset, written as a string.</summary>
   public class DateTimeType : IType { }

   /// <summary>A Uri, written as a string.</summary>
   public class UriType : IType { }

   public class VoidType : IType { }

   /// <summary>Any structure; a known name converts to its binding class.</summary>
   public class DynamicStructType : IType { }

   /// <summary>An identifier string of the given resource type(s).</summary>
   public class IdType : IType
   {
      public IdType(string resourceType)
      {
         ResourceType = resourceType;
      }

      public string ResourceType { get; private set; }
   }

   #endregion

   #region Container types

   public class OptionalType : IType
   {
      public OptionalType(IType elementType)
      {
         if (elementType == null) {
            throw new ArgumentNullException("elementType");
         }
         ElementType = elementType;
      }

      public IType ElementType { get; private set; }
   }

   public class ListType : IType
   {
      public ListType(IType elementType)
      {
         if (elementType == null) {
            throw new ArgumentNullException("elementType");
         }
         ElementType = elementType;
      }

      public IType ElementType { get; private set; }
   }

   /// <summary>A set, written as a list without repeats.</summary>
   public class SetType : IType
   {
      public SetType(IType elementType)
      {
         if (elementType == null) {
            throw new ArgumentNullException("elementType");
         }
         ElementType = elementType;
      }

      public IType ElementType { get; private set; }
   }

   /// <summary>A map, written as a list of entry structures with a key and a value field.</summary>
   public class MapType : IType
   {
      /// <summary>The structure name of each entry on the wire.</summary>
      public static readonly string MAP_ENTRY_NAME = "map-entry";

      public MapType(IType keyType, IType valueType)
      {
         if (keyType == null) {
            throw new ArgumentNullException("keyType");
         }
         if (valueType == null) {
            throw new ArgumentNullException("valueType");
         }
         KeyType = keyType;
         ValueType = valueType;
      }

      public IType KeyType { get; private set; }

      public IType ValueType { get; private set; }

      public string EntryName
      {
         get { return MAP_ENTRY_NAME; }
      }
   }

   /// <summary>An enumeration, written as the constant's name; BindingType is its ApiEnumeration class.</summary>
   public class EnumType : IType
   {
      public EnumType(Type bindingType)
      {
         if (bindingType == null) {
            throw new ArgumentNullException("bindingType");
         }
         BindingType = bindingType;
      }

      public Type BindingType { get; private set; }
   }

   #endregion

   #region Structures and errors

   /// <summary>
   /// A named structure type: its fields in declaration order, its binding class and its constraints.
   /// </summary>
   public class StructType : IType
   {
      private readonly List<KeyValuePair<string, IType>> _fields;
      private readonly IList<ConstraintValidator> _validators;

      public StructType(string name, IDictionary<string, IType> fields, Type bindingType)
         : this(name, fields, bindingType, null)
      {
      }

      public StructType(string name, IDictionary<string, IType> fields, Type bindingType,
                        IList<ConstraintValidator> validators)
         : this(name, fields, bindingType, validators, false, null)
      {
      }

      public StructType(string name, IDictionary<string, IType> fields, Type bindingType,
                        IList<ConstraintValidator> validators, bool isResource, IList<string> idFields)
      {
         if (name == null) {
            throw new ArgumentNullException("name");
         }
         if (fields == null) {
            throw new ArgumentNullException("fields");
         }
         Name = name;
         _fields = fields.ToList();
         BindingType = bindingType;
         _validators = validators ?? new List<ConstraintValidator>();
         IsResource = isResource;
         IdFields = idFields ?? new List<string>();
      }

      public string Name { get; private set; }

      public Type BindingType { get; private set; }

      public bool IsResource { get; private set; }

      public IList<string> IdFields { get; private set; }

      public ICollection<string> FieldNames
      {
         get { return _fields.Select(f => f.Key).ToList(); }
      }

      /// <summary>The type of the field, or null for a name the structure does not have.</summary>
      public IType GetField(string field)
      {
         foreach (var pair in _fields) {
            if (pair.Key == field) {
               return pair.Value;
            }
         }
         return null;
      }

      /// <summary>
      /// Checks a structure value against this type: its name, every required field present, every
      /// field value of its declared type (nested structures too), then the constraints.
      /// Throws ConstraintValidationException on the first fault.
      /// </summary>
      public void Validate(StructValue value)
      {
         if (value == null) {
            throw new ConstraintValidationException(RuntimeMessages.VapiDataValidateNullValue, Name);
         }
         foreach (var field in _fields) {
            if (!value.HasField(field.Key)) {
               if (!(TypeValidator.Resolve(field.Value) is OptionalType)) {
                  throw new ConstraintValidationException(RuntimeMessages.VapiDataStructureFieldMissing, Name, field.Key);
               }
               continue;
            }
            TypeValidator.Check(value.GetFieldValue(field.Key), field.Value, Name, field.Key);
         }
         foreach (var validator in _validators) {
            validator.Validate(value);
         }
      }

      public override string ToString()
      {
         return Name;
      }
   }

   /// <summary>
   /// The type of an error: a structure type whose values are error values.
   /// </summary>
   public class ErrorType : StructType
   {
      public ErrorType(string name, IDictionary<string, IType> fields, Type bindingType)
         : base(name, fields, bindingType)
      {
      }

      public ErrorType(string name, IDictionary<string, IType> fields, Type bindingType,
                       IList<ConstraintValidator> validators)
         : base(name, fields, bindingType, validators)
      {
      }
   }

   /// <summary>
   /// Any error; a known name converts to its binding class, another to UnresolvedError.
   /// </summary>
   public class AnyErrorType : ErrorType
   {
      public AnyErrorType()
         : base("com.evteto.vapi.std.errors.any_error", new Dictionary<string, IType>(), typeof(ApiError))
      {
      }
   }

   #endregion

   /// <summary>
   /// Checks a field value against its declared type (used by StructType.Validate).
   /// </summary>
   internal static class TypeValidator
   {
      public static IType Resolve(IType type)
      {
         while (type is TypeReference) {
            type = ((TypeReference)type).Resolve();
         }
         return type;
      }

      public static void Check(IDataValue value, IType declared, string structName, string field)
      {
         var type = Resolve(declared);
         if (type is OpaqueType) {
            return;
         }
         if (type is OptionalType) {
            var optional = value as OptionalValue;
            if (optional == null) {
               throw Invalid(structName, field);
            }
            if (optional.IsSet) {
               Check(optional.Value, ((OptionalType)type).ElementType, structName, field);
            }
            return;
         }
         if (type is ListType || type is SetType || type is MapType) {
            var list = value as ListValue;
            if (list == null) {
               throw Invalid(structName, field);
            }
            var elementType = type is ListType ? ((ListType)type).ElementType
               : type is SetType ? ((SetType)type).ElementType : null;
            foreach (var element in list) {
               if (elementType != null) {
                  Check(element, elementType, structName, field);
               } else if (!(element is StructValue)) {
                  throw Invalid(structName, field);
               }
            }
            return;
         }
         if (type is ErrorType && !(type is AnyErrorType)) {
            var error = value as StructValue;
            if (error == null) {
               throw Invalid(structName, field);
            }
            ((ErrorType)type).Validate(error);
            return;
         }
         if (type is StructType) {
            var structValue = value as StructValue;
            if (structValue == null || structValue.Name != ((StructType)type).Name) {
               throw Invalid(structName, field);
            }
            ((StructType)type).Validate(structValue);
            return;
         }
         DataType expected;
         if (type is StringType || type is IdType || type is EnumType || type is DateTimeType || type is UriType) {
            expected = DataType.STRING;
         } else if (type is IntegerType) {
            expected = DataType.INTEGER;
         } else if (type is DoubleType) {
            expected = DataType.DOUBLE;
         } else if (type is BooleanType) {
            expected = DataType.BOOLEAN;
         } else if (type is BinaryType) {
            expected = DataType.BINARY;
         } else if (type is SecretType) {
            expected = DataType.SECRET;
         } else if (type is VoidType) {
            expected = DataType.VOID;
         } else if (type is DynamicStructType) {
            expected = DataType.STRUCTURE;
         } else if (type is AnyErrorType) {
            expected = DataType.ERROR;
         } else {
            return;
         }
         if (value == null || value.GetDataType() != expected) {
            throw Invalid(structName, field);
         }
      }

      private static ConstraintValidationException Invalid(string structName, string field)
      {
         return new ConstraintValidationException(RuntimeMessages.VapiDataStructureFieldInvalid, structName, field);
      }
   }
}
