using System.Xml.Serialization;

namespace EvteTo.Vim
{
   /// <summary>
   /// Reference to a server-side managed object: its type (e.g. "HostSystem") and its id (e.g. "host-8").
   /// On the wire the type is an attribute and the id the element text.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class ManagedObjectReference
   {
      public ManagedObjectReference()
      {
      }

      public ManagedObjectReference(string type, string value)
      {
         Type = type;
         Value = value;
      }

      [XmlAttribute("type")]
      public string Type { get; set; }

      [XmlText]
      public string Value { get; set; }

      public override bool Equals(object obj)
      {
         var other = obj as ManagedObjectReference;
         return other != null && other.Type == Type && other.Value == Value;
      }

      public override int GetHashCode()
      {
         return (Type + ":" + Value).GetHashCode();
      }

      public override string ToString()
      {
         return Type + "-" + Value;
      }
   }
}
