/*
 * Converts between VAPI boolean values and C# bool; ToValue accepts only a boxed bool and raises
 * ConverterException for null or any other type.
 */
using evteto.vapi.bindings.convert;
using evteto.vapi.data;

namespace evteto.vapi.bindings.convert.impl
{
  public sealed class CSharpLangBooleanBooleanConverter : IPrimitiveConverter<BooleanValue>
  {
    public object FromValue(BooleanValue value)
    {
      return value.Value;
    }

    public BooleanValue ToValue(object primitiveBinding)
    {
      bool binding = ConvertUtil.NarrowType<bool>(primitiveBinding);
      return BooleanValue.Instance(binding);
    }
  }
}
