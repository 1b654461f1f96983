/*
 * Converts between VAPI list values and C# lists. Each element goes through the supplied converter
 * with the list type's element type, and element order is kept in both directions.
 */
using System;
using System.Collections.Generic;

using evteto.vapi.bindings.convert.impl;
using evteto.vapi.bindings.type;
using evteto.vapi.data;
using evteto.vapi.util.reflection;

namespace evteto.vapi.bindings.convert
{
  public class ListConverter : IUniTypeConverter<ListValue, ListType>
  {
    public B FromValue<B>(ListValue value, ListType type, ITypeConverter converter)
    {
      // The C# element type comes from B's first generic argument, so B = IList<int> gives int,
      // and a non-generic B falls back to Object. The private helper is then invoked by name, so
      // the string must match its name.
      Type[] gen_args = typeof(B).GetGenericArguments();
      Type cs_list_ele_class = gen_args.Length > 0 ? gen_args[0] : typeof(Object);
      return (B) RefUtil.CallGenericMethod(this,
          "ConvertListValueToCsharpList", new Type[] { cs_list_ele_class },
          new object[] {value, type, converter });
    }

    public IDataValue ToValue(object binding, ListType type, ITypeConverter converter)
    {
      // A null or non-enumerable binding raises ConverterException.
      var collection = ConvertUtil.NarrowType<System.Collections.IEnumerable>(binding);

      var element_type = type.ElementType;
      var result = new ListValue();
      foreach (var item in collection)
      {
        IDataValue item_data_value = converter.ConvertToVapi(item, element_type);
        result.Add(item_data_value);
      }
      return result;
    }

    private IList<I> ConvertListValueToCsharpList<I>(ListValue value, ListType listType, ITypeConverter converter)
    {
      var result = new List<I>();
      var element_type = listType.ElementType;
      foreach (IDataValue ele_dv in value)
      {
        I csharp_list_element = converter.ConvertToCSharp<I>(ele_dv, element_type);
        result.Add(csharp_list_element);
      }
      return result;
    }
  }
}
