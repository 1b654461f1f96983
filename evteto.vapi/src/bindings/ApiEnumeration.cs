using System;
using System.Collections.Generic;

namespace evteto.vapi.bindings
{
   /// <summary>
   /// Base of generated enumerations: a constant is known by its name, so a name the client does not
   /// know can still be carried. Equality is by name.
   /// </summary>
   public abstract class ApiEnumeration<T>
   {
      protected ApiEnumeration(string name)
      {
         if (name == null) {
            throw new ArgumentNullException("name");
         }
         Name = name;
      }

      /// <summary>The constant's name, as on the wire.</summary>
      public string Name { get; private set; }

      /// <summary>Maps each value's name to the value.</summary>
      protected static Dictionary<string, E> BuildNameMap<E>(E[] values) where E : ApiEnumeration<E>
      {
         var map = new Dictionary<string, E>();
         foreach (var value in values) {
            map.Add(value.Name, value);
         }
         return map;
      }

      public override bool Equals(object obj)
      {
         var other = obj as ApiEnumeration<T>;
         return other != null && other.Name == Name;
      }

      public override int GetHashCode()
      {
         return Name.GetHashCode();
      }

      public override string ToString()
      {
         return Name;
      }
   }
}
