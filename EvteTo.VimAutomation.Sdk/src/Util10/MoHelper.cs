namespace EvteTo.VimAutomation.Sdk.Util10
{
   using System.Collections;
   using System.Collections.Generic;
   using EvteTo.VimAutomation.Sdk.Interop;

   /// <summary>
   /// Converts objects between the versions of their interfaces.
   /// </summary>
   public static class MoHelper
   {
      /// <summary>
      /// Returns the object as T: itself when it is a T, its T version when it is a versioned object
      /// that has one, otherwise default(T).
      /// </summary>
      public static T ConvertToVersion<T>(this object obj)
      {
         if (obj == null)
            return default(T);

         var versioned = obj as VersionedObjectInterop;
         if (versioned != null)
            return versioned.IsConvertableTo(typeof(T)) ? versioned.ConvertToVersion<T>() : default(T);

         return obj is T ? (T)obj : default(T);
      }

      /// <summary>
      /// Converts every element; a null list gives null.
      /// </summary>
      public static IList<T> ConvertToVersion<T>(this IEnumerable list)
      {
         if (list == null)
            return null;

         var result = new List<T>();
         foreach (var item in list)
            result.Add(ConvertToVersion<T>(item));
         return result;
      }

      /// <summary>
      /// Builds an id of the form "Type-value", the inverse of
      /// <see cref="Types.V1.DistinguishedName.GetTypeAndValueById"/>.
      /// </summary>
      public static string GetIdByTypeAndValue(string type, string value)
      {
         return string.IsNullOrEmpty(type) ? value : type + "-" + value;
      }
   }
}
