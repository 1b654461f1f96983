using System.Xml.Serialization;

namespace EvteTo.Vim
{
   /// <summary>
   /// What to retrieve: the properties per managed-object type and the objects to start from.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class PropertyFilterSpec : DynamicData
   {
      [XmlElement("propSet")]
      public PropertySpec[] PropSet { get; set; }

      [XmlElement("objectSet")]
      public ObjectSpec[] ObjectSet { get; set; }
   }

   /// <summary>
   /// The properties to retrieve for one managed-object type: all of them, or the given paths.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class PropertySpec : DynamicData
   {
      [XmlElement("type")]
      public string Type { get; set; }

      [XmlElement("all")]
      public bool? All { get; set; }

      public bool ShouldSerializeAll()
      {
         return All.HasValue;
      }

      [XmlElement("pathSet")]
      public string[] PathSet { get; set; }
   }

   /// <summary>
   /// A starting object and the traversals to follow from it.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class ObjectSpec : DynamicData
   {
      [XmlElement("obj")]
      public ManagedObjectReference Obj { get; set; }

      [XmlElement("skip")]
      public bool? Skip { get; set; }

      public bool ShouldSerializeSkip()
      {
         return Skip.HasValue;
      }

      [XmlElement("selectSet")]
      public SelectionSpec[] SelectSet { get; set; }
   }

   /// <summary>
   /// A reference by name to a traversal spec given elsewhere in the filter.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   [XmlInclude(typeof(TraversalSpec))]
   public class SelectionSpec : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }
   }

   /// <summary>
   /// Follows the reference-valued property Path of objects of Type.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class TraversalSpec : SelectionSpec
   {
      [XmlElement("type")]
      public string Type { get; set; }

      [XmlElement("path")]
      public string Path { get; set; }

      [XmlElement("skip")]
      public bool? Skip { get; set; }

      public bool ShouldSerializeSkip()
      {
         return Skip.HasValue;
      }

      [XmlElement("selectSet")]
      public SelectionSpec[] SelectSet { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class RetrieveOptions : DynamicData
   {
      [XmlElement("maxObjects")]
      public int? MaxObjects { get; set; }

      public bool ShouldSerializeMaxObjects()
      {
         return MaxObjects.HasValue;
      }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class RetrieveResult : DynamicData
   {
      [XmlElement("token")]
      public string Token { get; set; }

      [XmlElement("objects")]
      public ObjectContent[] Objects { get; set; }
   }

   /// <summary>
   /// One retrieved object with its property values.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class ObjectContent : DynamicData
   {
      [XmlElement("obj")]
      public ManagedObjectReference Obj { get; set; }

      [XmlElement("propSet")]
      public DynamicProperty[] PropSet { get; set; }
   }

   /// <summary>
   /// One property value; arrays come wrapped as ArrayOfX (see VIConvert.FromWire).
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class DynamicProperty : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("val")]
      public object Val { get; set; }
   }
}
