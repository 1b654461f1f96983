// Stands in for System.Web.Script.Serialization.JavaScriptConverter (System.Web.Extensions of the .NET Framework):
// the custom converter base that JavaScriptSerializer calls for the types it names in SupportedTypes.
using System.Collections.Generic;

namespace System.Web.Script.Serialization
{
   public abstract class JavaScriptConverter
   {
      /// <summary>The types this converter reads and writes.</summary>
      public abstract IEnumerable<Type> SupportedTypes { get; }

      /// <summary>Builds an object of <paramref name="type"/> from a parsed JSON object.</summary>
      public abstract object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer);

      /// <summary>Gives the members to write for <paramref name="obj"/>.</summary>
      public abstract IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer);
   }
}
