using System;
using System.Collections.Generic;

using evteto.vapi.bindings.type;
using evteto.vapi.util;

namespace evteto.vapi.bindings.convert.impl
{
  /// <summary>
  /// NameToITypeResolver implementation which looks up the names in a map
  /// </summary>
  public class DictionaryBasedNameToITypeResolver : INameToITypeResolver
  {
    /// <summary>
    /// A collection of standard errors
    /// </summary>
    public static readonly IReadOnlyDictionary<String, StructType> STANDARD_ERRORS;

    private readonly IReadOnlyDictionary<String, StructType> typeMap;

    // Initialize STANDARD_ERRORS
    static DictionaryBasedNameToITypeResolver()
    {
      // Takes every canonical type known to StructTypeUtil and keeps only the names under the
      // standard errors namespace.
      var nameToStructMap = new Dictionary<String, StructType>();
      StructTypeUtil.PopulateCanonicalNameToStructTypeMap(nameToStructMap);

      var standardErrors = new Dictionary<String, StructType>();
      foreach (var pair in nameToStructMap)
      {
        if (pair.Key.StartsWith("com.evteto.vapi.std.errors"))
        {
          standardErrors.Add(pair.Key, pair.Value);
        }
      }
      STANDARD_ERRORS = standardErrors;
    }

    /// <summary>
    /// Constructs a resolver instance
    /// </summary>
    /// <param name="typeMap">map of structure names and their StructTypes</param>
    public DictionaryBasedNameToITypeResolver(
        IReadOnlyDictionary<String, StructType> typeMap)
    {
      if (typeMap == null)
      {
        throw new ArgumentNullException();
      }
      this.typeMap = typeMap;
    }

    public IType Resolve(String name)
    {
      // Null or unknown names return null, which the converters treat as a dynamic value rather
      // than an error.
      if (name == null || !typeMap.ContainsKey(name))
      {
        return null;
      }
      // Reached only when the map holds a blank key; such a name is rejected instead of resolved.
      if (name.Trim() == string.Empty)
      {
        throw new ArgumentException("Argument value is empty or white space.", "name");
      }
      return typeMap[name];
    }
  }
}
