/*
 * Maps a metric event condition between the metricEventCondition schema object and this view,
 * extending the Condition view. The constructor passes the schema object to the Condition
 * constructor and then runs its own population. That population calls the base mapping again
 * before it copies the threshold event type, the stat key and the extra attributes.
 */
using System.Xml;
using EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   [SchemaType(typeof(metricEventCondition))]
   public class MetricEventCondition : Condition
   {
      public MetricEventCondition(IRestOperations client, metricEventCondition schemaObject) : base(client, schemaObject)
      {
         PopulateFromSchemaObject(schemaObject);
      }
      public MetricEventCondition()
      {
      }
      
   protected void PopulateFromSchemaObject(metricEventCondition schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         HardThresholdEventType = schemaObject.hardThresholdEventType;
         StatKey = schemaObject.statKey;
         AnyAttr1 = schemaObject.AnyAttr1;
      }

      protected void PopulateSchemaObject(metricEventCondition schemaObject)
      {
         // The base mapping writes the fields shared with Condition before the three fields of
         // this type are set.
         base.PopulateSchemaObject(schemaObject);
         schemaObject.hardThresholdEventType = HardThresholdEventType;
         schemaObject.statKey = StatKey;
         // The attribute array is assigned by reference, so the schema object and this view share
         // one array instance.
         schemaObject.AnyAttr1 = AnyAttr1;
      }
      protected override object ToSchemaObject() {
         metricEventCondition schemaObject = new metricEventCondition();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      ///<summary>
      /// Gets or sets the value of hardThresholdEventType.
      ///</summary>
      public string HardThresholdEventType { get; set; }

      ///<summary>
      /// Gets or sets the value of statKey.
      ///</summary>
      public string StatKey { get; set; }

      ///<summary>
      /// Gets or sets the value of AnyAttr1.
      ///</summary>
      public XmlAttribute[] AnyAttr1 { get; set; }
   }
}
