using System;
using System.Reflection;

namespace EvteTo.Hv
{
    /// <summary>
    /// Converts between the library's data types (EvteTo.Hv) and the wire types (ViewApi). A type is
    /// matched by its name in the other namespace and its properties by name, ignoring case; values of
    /// other types (strings, numbers, byte arrays) are taken as they are.
    /// </summary>
    public static class VIConvert
    {
        private static readonly Assembly LibraryAssembly = typeof(VIConvert).Assembly;
        private static readonly Assembly WsdlAssembly = typeof(ViewApi.DynamicData).Assembly;

        /// <summary>Library object (or array) to its wire type.</summary>
        public static object ToWsdlType(object value)
        {
            return Convert(value, LibraryAssembly, WsdlAssembly, "ViewApi");
        }

        /// <summary>Wire object (or array) to its library type; a wire type the library lacks stays as it is.</summary>
        public static object ToVim(object value)
        {
            return Convert(value, WsdlAssembly, LibraryAssembly, "EvteTo.Hv");
        }

        private static object Convert(object value, Assembly source, Assembly target, string targetNamespace)
        {
            if (value == null)
            {
                return null;
            }
            Type type = value.GetType();
            if (type.IsArray)
            {
                Type elementType = type.GetElementType();
                if (elementType.Assembly != source)
                {
                    return value;
                }
                Type targetElementType = target.GetType(targetNamespace + "." + elementType.Name) ?? typeof(object);
                Array items = (Array)value;
                Array result = Array.CreateInstance(targetElementType, items.Length);
                for (int i = 0; i < items.Length; i++)
                {
                    result.SetValue(Convert(items.GetValue(i), source, target, targetNamespace), i);
                }
                return result;
            }
            if (type.Assembly != source)
            {
                return value;
            }
            Type targetType = target.GetType(targetNamespace + "." + type.Name);
            if (targetType == null)
            {
                return value;
            }
            if (targetType.IsEnum)
            {
                return Enum.Parse(targetType, value.ToString());
            }
            object converted = Activator.CreateInstance(targetType);
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                PropertyInfo targetProperty = targetType.GetProperty(property.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (targetProperty != null && targetProperty.CanWrite && property.GetIndexParameters().Length == 0)
                {
                    targetProperty.SetValue(converted, Convert(property.GetValue(value), source, target, targetNamespace));
                }
            }
            return converted;
        }
    }
}
