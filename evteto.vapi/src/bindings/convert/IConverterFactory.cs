using evteto.vapi.bindings.type;
using evteto.vapi.data;

namespace evteto.vapi.bindings.convert
{
   /// <summary>
   /// Converts between a primitive data value and its C# value.
   /// </summary>
   public interface IPrimitiveConverter<V> where V : IDataValue
   {
      object FromValue(V value);

      V ToValue(object primitiveBinding);
   }

   /// <summary>
   /// Converts between a data value and a C# value of a type that has element or field types.
   /// </summary>
   public interface IUniTypeConverter<V, T> where V : IDataValue where T : IType
   {
      B FromValue<B>(V value, T type, ITypeConverter converter);

      IDataValue ToValue(object binding, T type, ITypeConverter converter);
   }

   /// <summary>
   /// Finds the type registered under a structure or error name (null when none is).
   /// </summary>
   public interface INameToITypeResolver
   {
      IType Resolve(string name);
   }

   /// <summary>
   /// The converter for each kind of type.
   /// </summary>
   public interface IConverterFactory
   {
      IPrimitiveConverter<IntegerValue> GetIntegerConverter();
      IPrimitiveConverter<DoubleValue> GetDoubleConverter();
      IPrimitiveConverter<BooleanValue> GetBooleanConverter();
      IPrimitiveConverter<StringValue> GetStringConverter();
      IPrimitiveConverter<BlobValue> GetBinaryConverter();
      IPrimitiveConverter<SecretValue> GetSecretConverter();
      IPrimitiveConverter<StringValue> GetDateTimeConverter();
      IPrimitiveConverter<StringValue> GetUriConverter();
      IPrimitiveConverter<VoidValue> GetVoidConverter();
      IPrimitiveConverter<IDataValue> GetOpaqueConverter();
      IUniTypeConverter<ListValue, ListType> GetListConverter();
      IUniTypeConverter<StructValue, StructType> GetStructConverter();
      IUniTypeConverter<StructValue, DynamicStructType> GetDynamicStructConverter();
      IUniTypeConverter<StringValue, EnumType> GetEnumConverter();
      IUniTypeConverter<ErrorValue, ErrorType> GetErrorConverter();
      IPrimitiveConverter<StringValue> GetIdConverter();
      IUniTypeConverter<ListValue, SetType> GetSetConverter();
      IUniTypeConverter<ListValue, MapType> GetMapConverter();
      IUniTypeConverter<ErrorValue, AnyErrorType> GetAnyErrorConverter();
   }
}
