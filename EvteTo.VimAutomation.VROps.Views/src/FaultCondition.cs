/*
 * Extends Condition with a fault key, a fault events string and extra attributes. Construction
 * passes the schema object to the Condition constructor and then fills these fields.
 * ToSchemaObject writes both the base fields and the fault fields into a new schema
 * faultCondition.
 */
using System.Xml.Serialization;
using System.Xml;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.faultCondition))]
   public  class FaultCondition : Condition
   {
      public FaultCondition(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.faultCondition schemaObject)
         : base(client, schemaObject)
      {
         // Overload resolution picks this class's PopulateFromSchemaObject because schemaObject is
         // typed as faultCondition; it chains to the base overload before copying the fault
         // fields.
         PopulateFromSchemaObject(schemaObject);
      }

      public FaultCondition() : base()
      {      
      }

      protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.faultCondition schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
            FaultKey = schemaObject.faultKey;
            FaultEvents = schemaObject.faultEvents;
            AnyAttr1 = schemaObject.AnyAttr1;
      }

      protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.faultCondition schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.faultKey = FaultKey;
         schemaObject.faultEvents = FaultEvents;
         schemaObject.AnyAttr1 = AnyAttr1;
      }

      protected override object ToSchemaObject()
      {
         EvteTo.VimAutomation.VROps.Schema.faultCondition schemaObject = new EvteTo.VimAutomation.VROps.Schema.faultCondition();
         PopulateSchemaObject(schemaObject);
         
         return schemaObject;
      }

      public string FaultKey { set; get; }
      public string FaultEvents { set; get; }
      /// <summary>
      /// Shared by reference with the schema object in both directions, not copied element by
      /// element.
      /// </summary>
      public XmlAttribute[] AnyAttr1 { get; set; }
   }
}
