/*
 * Null-tolerant conversion helpers that return null for null input instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvteTo.VimAutomation.VROps.Views.Util
{
   internal static class CommonUtil
   {
      public static TR[] ConvertArray<T, TR>(IEnumerable<T> source, Converter<T, TR> converter)
      {
         // ToArray walks the enumerable once so that Array.ConvertAll can run over a plain array.
         return source != null ? Array.ConvertAll(source.ToArray(), converter) : null;
      }

      public static string ConvertToString(object obj)
      {
         return obj != null ? obj.ToString() : null;
      }

      public static string[] ConvertArrayToString<T>(T[] obj)
      {
         // An empty array gives null, not an empty array; for example, object[] {1, null} gives
         // {"1", null}.
         return obj == null || obj.Length == 0 ? null : System.Array.ConvertAll(obj, x => ConvertToString(x));
      }
   }
}
