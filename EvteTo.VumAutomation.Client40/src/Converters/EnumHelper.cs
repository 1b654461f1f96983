/*
 * Converts between enum values and their names. Parsing is case-insensitive, and a null or empty
 * string falls back to the first entry returned by Enum.GetValues. Formatting uses ToString, and
 * ConvertEnumsToStringArray applies it to each element in order.
 */
using System;
using System.Collections.Generic;

namespace EvteTo.VumAutomation.Client40.Converters
{
    public static class EnumHelper
    {
        /// <summary>
        /// A non-enum T throws ArgumentException before the text is examined. Unknown names make
        /// Enum.Parse throw as well.
        /// </summary>
        public static T ConvertStringToEnum<T>(this string text)
        {
            if (!typeof(T).IsEnum)
                throw new ArgumentException(typeof(T).ToString() + " is not an Enum");

            if (String.IsNullOrEmpty(text))
            {
                Array enums = Enum.GetValues(typeof(T));
                return (T)enums.GetValue(0);
            }

            return (T)Enum.Parse(typeof(T), text, true);
        }

        public static string ConvertEnumToString<T>(this T enumValue)
        {
            return enumValue.ToString();
        }

        public static string[] ConvertEnumsToStringArray<T>(IList<T> enumValues)
        {
            if (enumValues == null)
                throw new ArgumentNullException("enumValues");

            string[] result = new string[enumValues.Count];
            for (int i = 0; i < enumValues.Count; i++)
                result[i] = ConvertEnumToString<T>(enumValues[i]);

            return result;
        }
    }
}
