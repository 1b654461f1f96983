using System;
using evteto.vapi.data;
using evteto.vapi.bindings.convert;

namespace evteto.vapi.bindings.convert.impl
{
   /**
   * This {@link IPrimitiveConverter} converts between the C# type
   * {@link IDataValue} and the generic {@link IDataValue}.
   */
   public sealed class IDataValueOpaqueConverter : IPrimitiveConverter<IDataValue>
   {

      /**
      * @see IPrimitiveConverter#FromValue(evteto.vapi.data.DataValue)
      */
      public Object FromValue(IDataValue value)
      {
         // The generic value is passed through as the same instance, so changes made by the caller
         // show up in the source value.
         return value;
      }

      /**
      * @see IPrimitiveConverter#ToValue(object)
      */
      public IDataValue ToValue(Object primitiveBinding)
      {
         // Only bindings that already are IDataValue are accepted; nothing is wrapped.
         return ConvertUtil.NarrowType<IDataValue>(primitiveBinding);
      }

   }
}
