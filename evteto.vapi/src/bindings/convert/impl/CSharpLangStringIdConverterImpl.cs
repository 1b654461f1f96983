using System;
using evteto.vapi.bindings.convert;
using evteto.vapi.data;

namespace evteto.vapi.bindings.convert.impl
{
   /**
    * Converter implementation for converting {@link IdType} to
    * the generic {@link StringValue}.
    */
   public class CSharpLangStringIdConverterImpl : IPrimitiveConverter<StringValue>
   {
      /**
       * {@inheritDoc}
       */
      public Object FromValue(StringValue value)
      {
         // Ids travel as plain strings, so the reverse conversion returns the raw string
         // unchanged.
         return value.Value;
      }

      /**
       * {@inheritDoc}
       */
      public StringValue ToValue(Object idBinding)
      {
         // Any id binding must already be a string; no id-specific formatting is applied in either
         // direction.
         var typedBinding = ConvertUtil.NarrowType<string>(idBinding);
         return new StringValue(typedBinding);
      }
   }
}
