using evteto.vapi.data;

namespace evteto.vapi.bindings.convert.impl
{
  using evteto.vapi.bindings.convert;

  /// <summary>
  /// Primitive type converter for conversion between byte array and VAPI
  /// binary value.
  /// </summary>
  public sealed class ByteArrayBinaryConverter : IPrimitiveConverter<BlobValue>
  {
    public object FromValue(BlobValue value)
    {
      // Returns the stored array itself.
      return value.Value;
    }

    public BlobValue ToValue(object primitiveBinding)
    {
      // Only a byte[] is accepted; other types, and null, throw ConverterException.
      var binding = ConvertUtil.NarrowType<byte[]>(primitiveBinding);
      return new BlobValue(binding);
    }
  }
}
