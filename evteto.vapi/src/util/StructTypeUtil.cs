using System.Collections.Generic;
using evteto.vapi.bindings.type;

namespace evteto.vapi.util
{
   /// <summary>
   /// The structure types the runtime knows by canonical name.
   /// </summary>
   public static class StructTypeUtil
   {
      /// <summary>
      /// Adds the standard structures and errors, keyed by their structure names.
      /// </summary>
      public static void PopulateCanonicalNameToStructTypeMap(IDictionary<string, StructType> map)
      {
         foreach (var error in evteto.vapi.std.errors.StructDefinitions.AllErrors) {
            map[error.Value.Name] = error.Value;
         }
         foreach (var type in new[] { evteto.vapi.std.errors.StructDefinitions.argumentLocations,
                                      evteto.vapi.std.errors.StructDefinitions.fileLocations,
                                      evteto.vapi.std.StructDefinitions.dynamicID,
                                      evteto.vapi.std.StructDefinitions.localizableMessage }) {
            map[type.Value.Name] = type.Value;
         }
      }
   }
}
