/*
 * Maps C# dictionaries to and from VAPI list values whose elements are structs named by the map
 * type's EntryName, each holding one key field and one value field. ToValue builds those entry
 * structs; FromValue picks the C# key and value types by reflection and rebuilds a Dictionary,
 * checking the shape of each entry and that keys are unique.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using evteto.vapi.bindings.convert.impl;
using evteto.vapi.bindings.type;
using evteto.vapi.data;
using evteto.vapi.util.reflection;

namespace evteto.vapi.bindings.convert
{
  public class MapConverter : IUniTypeConverter<ListValue, MapType>
  {
    public B FromValue<B>(ListValue value, MapType type, ITypeConverter converter)
    {
      Type[] gen_args = typeof(B).GetGenericArguments();
      Type cs_map_key_class = typeof (Object);
      Type cs_map_val_class = typeof (Object);
      // Only a generic B with exactly two arguments, such as IDictionary<string,int>, sets K and
      // V; any other B gives object keys and values.
      if (gen_args.Length == 2) 
      {
        cs_map_key_class = gen_args[0];
        cs_map_val_class = gen_args[1];
      }
      return (B) RefUtil.CallGenericMethod(this,
          "ConvertListValueToCsharpMap", new Type[] { cs_map_key_class, cs_map_val_class },
              new object[] { value, type, converter });
    }

    public IDataValue ToValue(object binding, MapType type, ITypeConverter converter) 
    {
      var collection = ConvertUtil.NarrowType<System.Collections.IEnumerable>(binding);

      var keyType = type.KeyType;
      var valueType = type.ValueType;

      var result = new ListValue();
      // Entries are read through dynamic Key and Value members, so items such as KeyValuePair or
      // DictionaryEntry both work; an item without them fails at run time.
      foreach (dynamic map_entry in collection) 
      {
        var struct_value = new StructValue(type.EntryName);
        IDataValue key_data_value = converter.ConvertToVapi(map_entry.Key, keyType);
        IDataValue value_data_value = converter.ConvertToVapi(map_entry.Value, valueType);
        struct_value.SetField(Constants.MAP_TYPE_ENTRY_KEY_FIELD, key_data_value);
        struct_value.SetField(Constants.MAP_TYPE_ENTRY_VALUE_FIELD, value_data_value);
        result.Add(struct_value);
      }
      return result;
    }

    private IDictionary<K, V> ConvertListValueToCsharpMap<K, V>(ListValue value, MapType mapType, ITypeConverter converter) 
    {
      var result = new Dictionary<K, V>();
      var keyType = mapType.KeyType;
      var valueType = mapType.ValueType;
      foreach (IDataValue dv in value) 
      {
        if (!(dv is StructValue) ||
            mapType.EntryName != (dv as StructValue).Name) 
        {
          throw new ConverterException(RuntimeMessages.VapiBindingsTypeconverterMapUnexpectedKeyValueEntry);
        }
        var structValue = dv as StructValue;
        // Besides the entry name, a valid entry has exactly the key and value fields; an extra or
        // missing field rejects the whole list.
        if (structValue.FieldNames.Count != 2
            || !structValue.FieldNames.Contains(Constants.MAP_TYPE_ENTRY_KEY_FIELD)
            || !structValue.FieldNames.Contains(Constants.MAP_TYPE_ENTRY_VALUE_FIELD)) 
        {
          throw new ConverterException(RuntimeMessages.VapiBindingsTypeconverterMapUnexpectedKeyValueEntry);
        }
        var key = converter.ConvertToCSharp<K>(structValue.GetFieldValue(Constants.MAP_TYPE_ENTRY_KEY_FIELD), keyType);
        var val = converter.ConvertToCSharp<V>(structValue.GetFieldValue(Constants.MAP_TYPE_ENTRY_VALUE_FIELD), valueType);
        
        
        // Duplicates are checked after conversion to K with the dictionary's default comparer, so
        // distinct VAPI keys that convert to equal C# keys also raise ConverterException.
        if (result.ContainsKey(key))
        {
          throw new ConverterException(RuntimeMessages.VapiBindingsTypeconverterMapDuplicateElement);
        }
        result.Add(key, val);
      }
      return result;
    }
  }
}
