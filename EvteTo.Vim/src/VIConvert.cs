using System;
using System.Collections.Generic;
using System.Reflection;

namespace EvteTo.Vim
{
   /// <summary>
   /// Conversions between the binding's data objects and the objects of other proxies and of the wire.
   /// </summary>
   public static class VIConvert
   {
      #region Public

      /// <summary>
      /// Converts a data object of another generated vim proxy (e.g. a fault of the internal vim proxy) to the
      /// binding's type of the same name, copying the members of the same name. An object that is already of
      /// this binding, a simple value and null come back unchanged; an object with no type of the same name
      /// here gives null.
      /// </summary>
      public static object ToVim(object value)
      {
         if (value == null || IsSimple(value.GetType()) || value.GetType().Assembly == typeof(VIConvert).Assembly)
         {
            return value;
         }

         var source = value as Array;
         if (source != null)
         {
            Type elementType = typeof(VIConvert).Assembly.GetType(typeof(VIConvert).Namespace + "." + value.GetType().GetElementType().Name, false);
            if (elementType == null)
            {
               return null;
            }
            Array result = Array.CreateInstance(elementType, source.Length);
            for (int i = 0; i < source.Length; i++)
            {
               result.SetValue(ToVim(source.GetValue(i)), i);
            }
            return result;
         }

         Type targetType = typeof(VIConvert).Assembly.GetType(typeof(VIConvert).Namespace + "." + value.GetType().Name, false);
         if (targetType == null)
         {
            return null;
         }
         object target = Activator.CreateInstance(targetType);
         foreach (var member in GetMembers(value.GetType()))
         {
            PropertyInfo property = targetType.GetProperty(member.Key, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (property == null || !property.CanWrite)
            {
               continue;
            }
            object memberValue = ToVim(member.Value(value));
            if (memberValue == null || property.PropertyType.IsInstanceOfType(memberValue))
            {
               property.SetValue(target, memberValue);
            }
         }
         return target;
      }

      /// <summary>
      /// Unwraps a property value as it comes off the wire: an ArrayOfX wrapper gives its X[] array; anything
      /// else comes back unchanged.
      /// </summary>
      public static object FromWire(object value)
      {
         if (value != null && value.GetType().Name.StartsWith("ArrayOf") && value.GetType().Assembly == typeof(VIConvert).Assembly)
         {
            PropertyInfo[] properties = value.GetType().GetProperties();
            return properties.Length == 1 ? properties[0].GetValue(value) : value;
         }
         return value;
      }

      #endregion

      #region Private

      private static bool IsSimple(Type type)
      {
         return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(DateTime) || type == typeof(decimal);
      }

      /// <summary>
      /// The public fields and readable properties of a type, by name.
      /// </summary>
      private static IEnumerable<KeyValuePair<string, Func<object, object>>> GetMembers(Type type)
      {
         foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
         {
            FieldInfo f = field;
            yield return new KeyValuePair<string, Func<object, object>>(f.Name, o => f.GetValue(o));
         }
         foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
         {
            PropertyInfo p = property;
            if (p.CanRead && p.GetIndexParameters().Length == 0)
            {
               yield return new KeyValuePair<string, Func<object, object>>(p.Name, o => p.GetValue(o));
            }
         }
      }

      #endregion
   }
}
