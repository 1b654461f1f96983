using System;
using evteto.vapi.data;
using evteto.vapi.bindings.convert;

namespace evteto.vapi.bindings.convert.impl
{
   /**
   * This {@link IPrimitiveConverter} converts between the C# type String and
   * the generic {@link StringValue}.
   */
   public sealed class CSharpLangStringStringConverter : IPrimitiveConverter<StringValue>
   {

      /**
      * @see IPrimitiveConverter#FromValue(evteto.vapi.data.DataValue)
      */
      public Object FromValue(StringValue value)
      {
         // The string is returned as is, with no trimming or normalisation, so round trips keep
         // the exact text.
         return value.Value;
      }

      /**
      * @see IPrimitiveConverter#ToValue(object)
      */
      public StringValue ToValue(Object primitiveBinding)
      {
         // The binding must narrow to string before it is wrapped, so other types are not
         // stringified implicitly.
         var typedBinding = ConvertUtil.NarrowType<string>(primitiveBinding);
         return new StringValue(typedBinding);
      }

   }
}
