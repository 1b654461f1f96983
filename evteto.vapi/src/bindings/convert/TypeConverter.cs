/*
 * Translates values both ways between C# binding objects and data values, dispatching on the
 * declared type once any chain of type references is resolved. Each kind of type goes to a
 * converter from the factory. Container, structure and error converters receive this instance
 * back, so they can recurse into element and field types. Optional types are handled here rather
 * than by a converter: an unset optional reads as default(T), and null writes as an unset optional
 * value.
 */
using System;
using evteto.vapi.bindings.convert.impl;
using evteto.vapi.bindings.type;
using evteto.vapi.data;

namespace evteto.vapi.bindings.convert
{
   /// <summary>
   /// Converts between binding objects and data values by the declared type, handing each kind of type
   /// to its converter from the factory. A type reference is resolved first; an optional type maps
   /// null to an unset optional value and back.
   /// </summary>
   public class TypeConverter : ITypeConverter
   {
      /// <summary>
      /// Supplies one converter per kind of type; set once by the constructor and checked for null
      /// there.
      /// </summary>
      private readonly IConverterFactory _factory;

      /// <summary>
      /// Used by the lazy instance in BindingsUtil; it builds the default factory.
      /// </summary>
      public TypeConverter() : this(new DefaultConverterFactory())
      {
      }

      public TypeConverter(IConverterFactory factory)
      {
         if (factory == null) {
            throw new ArgumentNullException("factory");
         }
         _factory = factory;
      }

      // The one method of this name: CSharpClassStructConverter finds it by name.
      public T ConvertToCSharp<T>(IDataValue value, IType type)
      {
         // Every test below checks a concrete type, so an unresolved reference would match none
         // and end in Unsupported from FromPrimitive.
         type = Resolve(type);
         if (type is OptionalType) {
            // A value that is not an OptionalValue goes to the element type unchanged, so a bare
            // value declared optional still converts.
            var optional = value as OptionalValue;
            if (optional != null) {
               if (!optional.IsSet) {
                  return default(T);
               }
               value = optional.Value;
            }
            return ConvertToCSharp<T>(value, ((OptionalType)type).ElementType);
         }
         // For any non-optional type, a null value gives default(T), e.g. null for a class or 0
         // for int. VoidType returns here without consulting the void converter.
         if (value == null || type is VoidType) {
            return default(T);
         }
         // AnyErrorType derives from ErrorType, so it must be tested first, or any-error values
         // would reach the specific error converter.
         if (type is AnyErrorType) {
            return _factory.GetAnyErrorConverter().FromValue<T>(ToError(value), (AnyErrorType)type, this);
         }
         // ErrorType derives from StructType, so this branch must precede the structure branch.
         if (type is ErrorType) {
            return _factory.GetErrorConverter().FromValue<T>(ToError(value), (ErrorType)type, this);
         }
         if (type is StructType) {
            // When T accepts the value's own runtime type, e.g. T is StructValue or IDataValue,
            // the value is returned without conversion.
            if (typeof(T).IsInstanceOfType(value)) {
               // Operation inputs are bound to StructValue itself.
               return (T)(object)value;
            }
            // The cast throws InvalidCastException when a structure type is paired with a value of
            // another kind; the list, set and map casts below behave alike.
            return _factory.GetStructConverter().FromValue<T>((StructValue)value, (StructType)type, this);
         }
         if (type is DynamicStructType) {
            return _factory.GetDynamicStructConverter().FromValue<T>((StructValue)value, (DynamicStructType)type, this);
         }
         if (type is ListType) {
            return _factory.GetListConverter().FromValue<T>((ListValue)value, (ListType)type, this);
         }
         if (type is SetType) {
            return _factory.GetSetConverter().FromValue<T>((ListValue)value, (SetType)type, this);
         }
         if (type is MapType) {
            return _factory.GetMapConverter().FromValue<T>((ListValue)value, (MapType)type, this);
         }
         if (type is EnumType) {
            return _factory.GetEnumConverter().FromValue<T>(Narrow<StringValue>(value), (EnumType)type, this);
         }
         // The boxed primitive is cast to T, so T must match what the primitive converter returns,
         // e.g. its exact value type when unboxing.
         return (T)FromPrimitive(value, type);
      }

      public IDataValue ConvertToVapi(object value, IType type)
      {
         type = Resolve(type);
         if (type is OptionalType) {
            if (value == null) {
               // A null binding becomes an unset optional value; otherwise the element's data
               // value is wrapped as set.
               return new OptionalValue();
            }
            return new OptionalValue(ConvertToVapi(value, ((OptionalType)type).ElementType));
         }
         if (type is AnyErrorType) {
            return _factory.GetAnyErrorConverter().ToValue(value, (AnyErrorType)type, this);
         }
         if (type is ErrorType) {
            return _factory.GetErrorConverter().ToValue(value, (ErrorType)type, this);
         }
         if (type is StructType) {
            // A StructValue passed where a structure is declared is returned as is, mirroring the
            // read path.
            if (value is StructValue) {
               return (StructValue)value;
            }
            return _factory.GetStructConverter().ToValue(value, (StructType)type, this);
         }
         if (type is DynamicStructType) {
            return _factory.GetDynamicStructConverter().ToValue(value, (DynamicStructType)type, this);
         }
         if (type is ListType) {
            return _factory.GetListConverter().ToValue(value, (ListType)type, this);
         }
         if (type is SetType) {
            return _factory.GetSetConverter().ToValue(value, (SetType)type, this);
         }
         if (type is MapType) {
            return _factory.GetMapConverter().ToValue(value, (MapType)type, this);
         }
         if (type is EnumType) {
            return _factory.GetEnumConverter().ToValue(value, (EnumType)type, this);
         }
         if (type is IntegerType) {
            return _factory.GetIntegerConverter().ToValue(value);
         }
         if (type is DoubleType) {
            return _factory.GetDoubleConverter().ToValue(value);
         }
         if (type is BooleanType) {
            return _factory.GetBooleanConverter().ToValue(value);
         }
         if (type is StringType) {
            return _factory.GetStringConverter().ToValue(value);
         }
         if (type is BinaryType) {
            return _factory.GetBinaryConverter().ToValue(value);
         }
         if (type is SecretType) {
            return _factory.GetSecretConverter().ToValue(value);
         }
         if (type is DateTimeType) {
            return _factory.GetDateTimeConverter().ToValue(value);
         }
         if (type is UriType) {
            return _factory.GetUriConverter().ToValue(value);
         }
         if (type is IdType) {
            return _factory.GetIdConverter().ToValue(value);
         }
         // Unlike the read path, a void type here is handed to the void converter.
         if (type is VoidType) {
            return _factory.GetVoidConverter().ToValue(value);
         }
         if (type is OpaqueType) {
            return _factory.GetOpaqueConverter().ToValue(value);
         }
         // Reached for any type no branch knows, including a null type left after Resolve.
         throw Unsupported(type);
      }

      #region Helpers

      /// <summary>
      /// Has no void branch, because ConvertToCSharp returns before reaching it for VoidType.
      /// </summary>
      private object FromPrimitive(IDataValue value, IType type)
      {
         if (type is IntegerType) {
            return _factory.GetIntegerConverter().FromValue(Narrow<IntegerValue>(value));
         }
         if (type is DoubleType) {
            return _factory.GetDoubleConverter().FromValue(Narrow<DoubleValue>(value));
         }
         if (type is BooleanType) {
            return _factory.GetBooleanConverter().FromValue(Narrow<BooleanValue>(value));
         }
         if (type is StringType) {
            return _factory.GetStringConverter().FromValue(Narrow<StringValue>(value));
         }
         if (type is BinaryType) {
            return _factory.GetBinaryConverter().FromValue(Narrow<BlobValue>(value));
         }
         if (type is SecretType) {
            return _factory.GetSecretConverter().FromValue(Narrow<SecretValue>(value));
         }
         if (type is DateTimeType) {
            return _factory.GetDateTimeConverter().FromValue(Narrow<StringValue>(value));
         }
         if (type is UriType) {
            return _factory.GetUriConverter().FromValue(Narrow<StringValue>(value));
         }
         if (type is IdType) {
            return _factory.GetIdConverter().FromValue(Narrow<StringValue>(value));
         }
         if (type is OpaqueType) {
            return _factory.GetOpaqueConverter().FromValue(value);
         }
         throw Unsupported(type);
      }

      private static IType Resolve(IType type)
      {
         // Loops because one reference may resolve to another; a reference whose resolution leads
         // back to itself would loop forever.
         while (type is TypeReference) {
            type = ((TypeReference)type).Resolve();
         }
         return type;
      }

      private static V Narrow<V>(IDataValue value) where V : IDataValue
      {
         return ConvertUtil.NarrowType<V>(value);
      }

      private static ErrorValue ToError(IDataValue value)
      {
         var error = value as ErrorValue;
         // Only a structure value is rebuilt; an error value is kept, and any other kind goes to
         // Narrow unchanged.
         if (error == null && value is StructValue) {
            // A structure value given where an error is declared keeps its name and fields.
            var structValue = (StructValue)value;
            // The copy keeps the structure's name and every field, so an error converter can still
            // match the name to an error type.
            error = new ErrorValue(structValue.Name);
            foreach (var field in structValue.GetFields()) {
               error.SetField(field.Key, field.Value);
            }
         }
         return Narrow<ErrorValue>(error ?? value);
      }

      private static ConverterException Unsupported(IType type)
      {
         // The message names the type's class, or the text null when no type was given.
         return new ConverterException(RuntimeMessages.VapiBindingsTypeconverterUnsupportedType,
            type == null ? "null" : type.GetType().FullName);
      }

      #endregion
   }
}
