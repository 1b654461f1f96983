using Spring.Rest.Client;
using System;
using System.Linq;
using System.Xml;

namespace EvteTo.VimAutomation.VROps.Views
{
   using Schema = EvteTo.VimAutomation.VROps.Schema;
   
   /// <summary>
   /// Named traversal spec, rooted at an adapter kind and a resource kind. A SymptomSet can refer
   /// to it by Name.
   /// </summary>
   [SchemaType(typeof(Schema.traversalSpec))]
   public class TraversalSpec : ViewBase
   {
      public TraversalSpec()
      {
      }

      public TraversalSpec(IRestOperations client, Schema.traversalSpec schemaObject) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }

      /// <summary>
      /// All fields are plain values copied straight from the schema; no nested views are built.
      /// </summary>
      protected void PopulateFromSchemaObject(Schema.traversalSpec schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         Name = schemaObject.name;
         Description = schemaObject.description;
         RootAdapterKindKey = schemaObject.rootAdapterKindKey;
         RootResourceKindKey = schemaObject.rootResourceKindKey;
         Any = schemaObject.Any;
         AdapterInstanceAssociation = schemaObject.adapterInstanceAssociation;
         AnyAttr = schemaObject.AnyAttr;
      }

      /// <summary>
      /// Mirror of PopulateFromSchemaObject; AdapterInstanceAssociation has no Specified flag, so
      /// false is always written out.
      /// </summary>
      protected void PopulateSchemaObject(Schema.traversalSpec schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.name = Name;
         schemaObject.description = Description;
         schemaObject.rootAdapterKindKey = RootAdapterKindKey;
         schemaObject.rootResourceKindKey = RootResourceKindKey;
         schemaObject.Any = Any;
         schemaObject.adapterInstanceAssociation = AdapterInstanceAssociation;
         schemaObject.AnyAttr = AnyAttr;
      }

      protected override object ToSchemaObject()
      {
         var schemaObject = new Schema.traversalSpec();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      /// <summary>
      /// The Name property represents the name element
      /// of the schema. A unique name of the TraversalSpec. The TraversalSpec can
      /// be referenced from SymptomSet by this name.
      /// </summary>
      public string Name { get; set; }

      /// <summary>
      /// The Description property represents the description element
      /// of the schema. Gets or sets the description element.
      /// </summary>
      public string Description { get; set; }

      /// <summary>
      /// The RootAdapterKindKey property represents the rootAdapterKindKey attribute
      /// of the schema. 
      /// </summary>
      public string RootAdapterKindKey { get; set; }

      /// <summary>
      /// The RootResourceKindKey property represents the rootResourceKindKey attribute
      /// of the schema. 
      /// </summary>
      public string RootResourceKindKey { get; set; }

      /// <summary>
      /// The Any property represents the a2e47af9-31d8-4b78-adb0-43f7eb99e754-Element element
      /// of the schema. Gets or sets the a2e47af9-31d8-4b78-adb0-43f7eb99e754-Element element.
      /// </summary>
      public XmlElement[] Any { get; set; }

      /// <summary>
      /// The AdapterInstanceAssociation property represents the adapterInstanceAssociation attribute
      /// of the schema. 
      /// </summary>
      public bool AdapterInstanceAssociation { get; set; }

      /// <summary>
      /// The AnyAttr property represents the c7557af5-d12c-4ae9-8e56-83fe0dc3ddec-Attribute attribute
      /// of the schema. Gets or sets the c7557af5-d12c-4ae9-8e56-83fe0dc3ddec-Attribute attribute.
      /// </summary>
      public XmlAttribute[] AnyAttr { get; set; }
   }
}
