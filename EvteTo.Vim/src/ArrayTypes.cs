/*
 * Declares the XML shapes that array-valued properties take in the vim25 namespace. Each wrapper
 * class holds one array property, and its XmlElement attribute names the element after the item
 * type. Each item is therefore written as a sibling element of that name, with no extra element
 * around the items. A null or empty array produces a wrapper with no child elements.
 */
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   // Wire wrappers for array-valued properties: a property value that is an array travels as ArrayOfX
   // holding one element per item, named after the item type. VIConvert.FromWire unwraps them.

   [XmlType(Namespace = "urn:vim25")]
   public class ArrayOfManagedObjectReference
   {
      /// <summary>
      /// Because of XmlElement, the array is written flat, with each reference as its own
      /// ManagedObjectReference element rather than nested under an element for the array.
      /// </summary>
      [XmlElement("ManagedObjectReference")]
      public ManagedObjectReference[] ManagedObjectReference { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class ArrayOfString
   {
      /// <summary>
      /// The property is named String, but the explicit element name makes each item a lowercase
      /// string element on the wire.
      /// </summary>
      [XmlElement("string")]
      public string[] String { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class ArrayOfExtension
   {
      [XmlElement("Extension")]
      public Extension[] Extension { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class ArrayOfOptionValue
   {
      [XmlElement("OptionValue")]
      public OptionValue[] OptionValue { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class ArrayOfHostVirtualSwitch
   {
      [XmlElement("HostVirtualSwitch")]
      public HostVirtualSwitch[] HostVirtualSwitch { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class ArrayOfHostPortGroup
   {
      [XmlElement("HostPortGroup")]
      public HostPortGroup[] HostPortGroup { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class ArrayOfPhysicalNic
   {
      [XmlElement("PhysicalNic")]
      public PhysicalNic[] PhysicalNic { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class ArrayOfDatastoreHostMount
   {
      [XmlElement("DatastoreHostMount")]
      public DatastoreHostMount[] DatastoreHostMount { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class ArrayOfUserSession
   {
      [XmlElement("UserSession")]
      public UserSession[] UserSession { get; set; }
   }
}
