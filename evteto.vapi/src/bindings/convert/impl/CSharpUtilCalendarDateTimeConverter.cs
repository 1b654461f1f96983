/*
 * Converts between StringValue and DateTimeOffset by delegating both directions to one
 * DateTimeConverter; writing first narrows the binding to DateTimeOffset.
 */
using System;
using evteto.vapi.data;
using evteto.vapi.bindings.convert;
using evteto.vapi.util.converter;

namespace evteto.vapi.bindings.convert.impl
{
   /**
    * This {@link IPrimitiveConverter} converts between the C# .Net type DateTimeOffset
    * and the generic {@link StringValue}.
    */
   public sealed class CSharpUtilCalendarDateTimeConverter : IPrimitiveConverter<StringValue>
   {
      /// <summary>
      /// Built once per instance from Constants.DATETIME_FORMATTER_STRING, so parsing and
      /// formatting use the same format and a value written here reads back through the same
      /// pattern.
      /// </summary>
      private evteto.vapi.util.converter.DateTimeConverter converter = new evteto.vapi.util.converter.DateTimeConverter(
        Constants.DATETIME_FORMATTER_STRING);

      /**
      * {@inheritDoc}
      */
      public Object FromValue(StringValue value)
      {
         return converter.FromStringValue(value.Value);
      }

      /**
      * {@inheritDoc}
      */
      public StringValue ToValue(Object primitiveBinding)
      {
         var typedBinding = ConvertUtil.NarrowType<DateTimeOffset>(primitiveBinding);
         return new StringValue(converter.ToStringValue(typedBinding));
      }
   }
}
