using System;
using evteto.vapi.data;
using evteto.vapi.bindings.convert;

namespace evteto.vapi.bindings.convert.impl
{
   /**
   * This {@link IPrimitiveConverter} converts between the C# type Long (long)
   * and the generic {@link IntegerValue}.
   */
   public sealed class CSharpLangLongIntegerConverter : IPrimitiveConverter<IntegerValue>
   {

      /**
      * @see IPrimitiveConverter#FromValue(evteto.vapi.data.DataValue)
      */
      public Object FromValue(IntegerValue value)
      {
         // The long is returned boxed as object; callers asking for another integer width must
         // convert it themselves.
         return value.Value;
      }

      /**
      * @see IPrimitiveConverter#ToValue(object)
      */
      public IntegerValue ToValue(Object primitiveBinding)
      {
         // NarrowType decides what a non-long binding does here; the result is always stored as a
         // 64-bit integer value.
         var val = ConvertUtil.NarrowType<long>(primitiveBinding);
         return new IntegerValue(val);
      }

   }
}
