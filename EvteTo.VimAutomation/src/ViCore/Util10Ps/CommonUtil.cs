namespace EvteTo.VimAutomation.ViCore.Util10Ps
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Management.Automation;
   using System.Reflection;

   /// <summary>
   /// PowerShell-side helpers of the ViCore layer.
   /// </summary>
   public static partial class CommonUtil
   {
      /// <summary>
      /// Keeps the objects whose property (read through T's interfaces, so explicit
      /// implementations count) matches one of the wildcard patterns. The filter is lazy: it runs
      /// as the result is enumerated. No patterns keep everything.
      /// </summary>
      public static IEnumerable<T> FilterStream<T>(IEnumerable<T> stream, string propertyName, string[] patterns, bool ignoreCase)
      {
         if (stream == null || patterns == null || patterns.Length == 0)
            return stream;

         var options = ignoreCase ? WildcardOptions.IgnoreCase : WildcardOptions.None;
         var matchers = patterns.Where(p => p != null).Select(p => new WildcardPattern(p, options)).ToList();
         var property = FindProperty(typeof(T), propertyName);

         return stream.Where(item =>
            {
               var value = ReadProperty(item, property, propertyName);
               return matchers.Any(m => m.IsMatch(value));
            });
      }

      private static PropertyInfo FindProperty(Type type, string propertyName)
      {
         var property = type.GetProperty(propertyName);
         if (property != null)
            return property;

         foreach (var face in type.GetInterfaces())
         {
            property = face.GetProperty(propertyName);
            if (property != null)
               return property;
         }
         return null;
      }

      private static string ReadProperty(object item, PropertyInfo property, string propertyName)
      {
         if (item == null)
            return string.Empty;

         var found = property ?? FindProperty(item.GetType(), propertyName);
         var value = found == null ? null : found.GetValue(item, null);
         return value == null ? string.Empty : value.ToString();
      }
   }
}
