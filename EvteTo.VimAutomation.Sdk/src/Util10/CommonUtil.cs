namespace EvteTo.VimAutomation.Sdk.Util10
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;
   using System.Management.Automation;
   using System.Runtime.InteropServices;
   using System.Security;

   /// <summary>
   /// Small helpers for lists, strings, enums and secure strings; most are also extension methods.
   /// </summary>
   public static class CommonUtil
   {
      #region Emptiness

      public static bool IsEmpty(this string value)
      {
         return string.IsNullOrEmpty(value);
      }

      /// <summary>
      /// True for a null or empty collection (arrays and lists included).
      /// </summary>
      public static bool IsEmpty(this ICollection collection)
      {
         return collection == null || collection.Count == 0;
      }

      /// <summary>
      /// True for a null sequence or one without elements (a string counts its characters).
      /// </summary>
      public static bool IsEmpty(this IEnumerable sequence)
      {
         return sequence == null || !sequence.GetEnumerator().MoveNext();
      }

      /// <summary>
      /// True for a null credential or one without a user name.
      /// </summary>
      public static bool IsEmpty(this PSCredential credential)
      {
         return credential == null || string.IsNullOrEmpty(credential.UserName);
      }

      public static bool HasValue(this string value)
      {
         return !IsEmpty(value);
      }

      public static bool HasValue(this ICollection collection)
      {
         return !IsEmpty(collection);
      }

      #endregion

      #region Lists

      /// <summary>
      /// A read-only view of the list; null stays null.
      /// </summary>
      public static IList<T> AsReadOnly<T>(IList<T> list)
      {
         return list == null ? null : new ReadOnlyCollection<T>(list);
      }

      /// <summary>
      /// Casts every element to the derived type TOut; null stays null.
      /// </summary>
      public static List<TOut> DowncastList<TIn, TOut>(this List<TIn> list)
      {
         if (list == null)
            return null;

         var result = new List<TOut>(list.Count);
         foreach (var item in list)
            result.Add((TOut)(object)item);
         return result;
      }

      /// <summary>
      /// Copies the elements into a list of the base type TOut; null stays null.
      /// </summary>
      public static List<TOut> UpcastList<TIn, TOut>(this IEnumerable<TIn> list)
      {
         if (list == null)
            return null;

         var result = new List<TOut>();
         foreach (var item in list)
            result.Add((TOut)(object)item);
         return result;
      }

      public static List<T> CreateSingleElementList<T>(T element)
      {
         return new List<T> { element };
      }

      /// <summary>
      /// Reads a (lazy) stream into a list; null gives an empty list.
      /// </summary>
      public static List<T> CollectStreamToList<T>(IEnumerable<T> stream)
      {
         return stream == null ? new List<T>() : new List<T>(stream);
      }

      /// <summary>
      /// The elements of <paramref name="first"/> that have an equal element in
      /// <paramref name="second"/>, by the given comparison (Equals when null).
      /// </summary>
      public static List<T> Section<T>(IEnumerable<T> first, IEnumerable<T> second, Func<T, T, bool> equals)
      {
         var result = new List<T>();
         if (first == null || second == null)
            return result;

         var secondList = new List<T>(second);
         foreach (var item in first)
         {
            foreach (var other in secondList)
            {
               if (equals != null ? equals(item, other) : Equals(item, other))
               {
                  result.Add(item);
                  break;
               }
            }
         }
         return result;
      }

      public static T FirstOrDefault<T>(IEnumerable<T> list)
      {
         if (list != null)
         {
            foreach (var item in list)
               return item;
         }
         return default(T);
      }

      #endregion

      #region Enums

      /// <summary>
      /// Converts a name to the enum value of the same name, ignoring case. Null, empty and unknown
      /// names give the enum's default value.
      /// </summary>
      public static TEnum ConvertEnumNameBased<TEnum>(this string name) where TEnum : struct
      {
         TEnum result;
         if (string.IsNullOrEmpty(name) || !Enum.TryParse(name, true, out result))
            return default(TEnum);
         return result;
      }

      /// <summary>
      /// Converts a value of one enum to the value of the same name in another.
      /// </summary>
      public static TEnum ConvertEnumNameBased<TEnum>(this Enum value) where TEnum : struct
      {
         return value == null ? default(TEnum) : ConvertEnumNameBased<TEnum>(value.ToString());
      }

      #endregion

      #region Secure strings

      public static string ConvertSecureStringToString(SecureString secureString)
      {
         if (secureString == null)
            return null;

         var pointer = IntPtr.Zero;
         try
         {
            pointer = Marshal.SecureStringToGlobalAllocUnicode(secureString);
            return Marshal.PtrToStringUni(pointer);
         }
         finally
         {
            if (pointer != IntPtr.Zero)
               Marshal.ZeroFreeGlobalAllocUnicode(pointer);
         }
      }

      public static SecureString ConvertStringToSecureString(string value)
      {
         return value == null ? null : ConvertStringToSecureString(value.ToCharArray());
      }

      public static SecureString ConvertStringToSecureString(char[] value)
      {
         if (value == null)
            return null;

         var result = new SecureString();
         foreach (var c in value)
            result.AppendChar(c);
         result.MakeReadOnly();
         return result;
      }

      #endregion
   }
}
