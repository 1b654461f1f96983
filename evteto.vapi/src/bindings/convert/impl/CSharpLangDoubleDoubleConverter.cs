/*
 * Converts between VAPI double values and C# double; ToValue requires a boxed double, so a boxed
 * int such as 5 is rejected.
 */
using evteto.vapi.bindings.convert;
using evteto.vapi.data;

namespace evteto.vapi.bindings.convert.impl
{
  public sealed class CSharpLangDoubleDoubleConverter : IPrimitiveConverter<DoubleValue>
  {
    public object FromValue(DoubleValue value)
    {
      return value.Value;
    }

    public DoubleValue ToValue(object primitiveBinding)
    {
      double binding = ConvertUtil.NarrowType<double>(primitiveBinding);
      return new DoubleValue(binding);
    }
  }
}
