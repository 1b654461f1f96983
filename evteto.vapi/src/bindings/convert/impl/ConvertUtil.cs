using System;

namespace evteto.vapi.bindings.convert.impl
{
  /// <summary>
  /// Convert Utility class
  /// </summary>
  public sealed class ConvertUtil
  {
    /// <summary>
    /// Convert a given object to the expected type or throws exception 
    /// </summary>
    /// <param name="obj">Object to be converted to the expected type</param>
    public static T NarrowType<T>(Object obj)
    {
      // A null obj never passes the is check, so null throws even for reference types.
      if (!(obj is T))
      {
        // The error message names the expected type and the actual type, or "null".
        String actual = (obj != null) ? obj.GetType().FullName : "null";
        throw new ConverterException(
            RuntimeMessages.VapiBindingsTypeconverterUnexpectedJavaClass,
            typeof(T).FullName, actual);
      }
      return (T)obj;
    }
  }
}
