/*
 * Carries a schema extension element as a view whose only data are the open-ended Any elements and
 * AnyAttr attributes, copied across unchanged in both directions.
 */
using System.Xml.Serialization;
using System.Xml;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.@extension))]
   public  class Extension : ViewBase
   {
      public Extension(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.@extension schemaObject)
         : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }

      public Extension()
      {      
      }

      protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.@extension schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
            // Array references are assigned, not copied, so the view and the schema object share
            // the same XmlElement and XmlAttribute arrays; editing an element through one is seen
            // through the other.
            Any = schemaObject.Any;
            AnyAttr = schemaObject.AnyAttr;
      }

      protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.@extension schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.Any = Any;
         schemaObject.AnyAttr = AnyAttr;
      }

      protected override object ToSchemaObject()
      {
         EvteTo.VimAutomation.VROps.Schema.@extension schemaObject = new EvteTo.VimAutomation.VROps.Schema.@extension();
         // A new schema object is built on every call, so repeated calls return distinct objects
         // filled from the current property values.
         PopulateSchemaObject(schemaObject);
         
         return schemaObject;
      }

      public XmlElement[] Any { get; set; }
      public XmlAttribute[] AnyAttr { get; set; }
   }
}
