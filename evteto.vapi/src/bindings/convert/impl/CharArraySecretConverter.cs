using evteto.vapi.bindings.convert;
using evteto.vapi.data;

namespace evteto.vapi.bindings.convert.impl
{
  /// <summary>
  /// Primitive type converter for conversion between char array and secret value
  /// </summary>
  public sealed class CharArraySecretConverter : IPrimitiveConverter<SecretValue>
  {
    public object FromValue(SecretValue value)
    {
      // Secrets are handled as char arrays, not strings.
      return value.Value;
    }

    public SecretValue ToValue(object primitiveBinding)
    {
      // Only a char[] is accepted; null throws.
      var binding = ConvertUtil.NarrowType<char[]>(primitiveBinding);
      return new SecretValue(binding);
    }
  }
}
