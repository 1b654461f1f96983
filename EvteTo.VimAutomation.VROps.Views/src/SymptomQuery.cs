using Spring.Rest.Client;
using System;
using System.Xml;

namespace EvteTo.VimAutomation.VROps.Views
{
   using Schema = EvteTo.VimAutomation.VROps.Schema;
   
   /// <summary>
   /// Filter for searching symptoms. It combines symptom ids, a resource query, alarm filters and
   /// time ranges on start and cancel.
   /// </summary>
   [SchemaType(typeof(Schema.symptomQuery))]
   public class SymptomQuery : ViewBase
   {
      public SymptomQuery()
      {
      }

      public SymptomQuery(IRestOperations client, Schema.symptomQuery schemaObject) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }

      /// <summary>
      /// Nested resource query and time ranges become views; the remaining fields are plain values
      /// copied as they are.
      /// </summary>
      protected void PopulateFromSchemaObject(Schema.symptomQuery schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         SymptomId = schemaObject.symptomId;
         Resourcequery = FromSchemaObject<ResourceQuery>(Client, schemaObject.resourcequery);
         // The bool fields have no Specified companion, so false is always written out on the way
         // back and cannot be told apart from an unset value.
         IncludeChildrenResources = schemaObject.includeChildrenResources;
         ActiveOnly = schemaObject.activeOnly;
         AlarmType = schemaObject.alarmType;
         AlarmCriticality = schemaObject.alarmCriticality;
         StartTimeRange = FromSchemaObject<TimeRange>(Client, schemaObject.startTimeRange);
         CancelTimeRange = FromSchemaObject<TimeRange>(Client, schemaObject.cancelTimeRange);
         SymptomDefinitionId = schemaObject.symptomDefinitionId;
         StatKey = schemaObject.statKey;
         Any = schemaObject.Any;
         CompositeOperator = schemaObject.compositeOperator;
         AnyAttr = schemaObject.AnyAttr;
      }

      /// <summary>
      /// Mirror of PopulateFromSchemaObject; a field added to one method must be added to the
      /// other, or it is lost when the query is sent.
      /// </summary>
      protected void PopulateSchemaObject(Schema.symptomQuery schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.symptomId = SymptomId;
         schemaObject.resourcequery = ToSchemaObject<Schema.resourceQuery>(Resourcequery);
         schemaObject.includeChildrenResources = IncludeChildrenResources;
         schemaObject.activeOnly = ActiveOnly;
         schemaObject.alarmType = AlarmType;
         schemaObject.alarmCriticality = AlarmCriticality;
         // Start and cancel ranges are converted separately, so one can be set while the other is
         // left empty.
         schemaObject.startTimeRange = ToSchemaObject<Schema.timeRange>(StartTimeRange);
         schemaObject.cancelTimeRange = ToSchemaObject<Schema.timeRange>(CancelTimeRange);
         schemaObject.symptomDefinitionId = SymptomDefinitionId;
         schemaObject.statKey = StatKey;
         schemaObject.Any = Any;
         schemaObject.compositeOperator = CompositeOperator;
         schemaObject.AnyAttr = AnyAttr;
      }

      protected override object ToSchemaObject()
      {
         var schemaObject = new Schema.symptomQuery();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      /// <summary>
      /// The SymptomId property represents the symptomId attribute
      /// of the schema. 
      /// </summary>
      public string SymptomId { get; set; }

      /// <summary>
      /// The Resourcequery property represents the resourcequery element
      /// of the schema. Gets or sets the resourcequery element.
      /// </summary>
      public ResourceQuery Resourcequery { get; set; }

      /// <summary>
      /// The IncludeChildrenResources property represents the includeChildrenResources attribute
      /// of the schema. 
      /// </summary>
      public bool IncludeChildrenResources { get; set; }

      /// <summary>
      /// The ActiveOnly property represents the activeOnly attribute
      /// of the schema. 
      /// </summary>
      public bool ActiveOnly { get; set; }

      /// <summary>
      /// The AlarmType property represents the alarmType attribute
      /// of the schema. 
      /// </summary>
      public string AlarmType { get; set; }

      /// <summary>
      /// The AlarmCriticality property represents the alarmCriticality attribute
      /// of the schema. 
      /// </summary>
      public string AlarmCriticality { get; set; }

      /// <summary>
      /// The StartTimeRange property represents the startTimeRange element
      /// of the schema. Gets or sets the startTimeRange element.
      /// </summary>
      public TimeRange StartTimeRange { get; set; }

      /// <summary>
      /// The CancelTimeRange property represents the cancelTimeRange element
      /// of the schema. Gets or sets the cancelTimeRange element.
      /// </summary>
      public TimeRange CancelTimeRange { get; set; }

      /// <summary>
      /// The SymptomDefinitionId property represents the symptomDefinitionId attribute
      /// of the schema. 
      /// </summary>
      public string SymptomDefinitionId { get; set; }

      /// <summary>
      /// The StatKey property represents the statKey attribute
      /// of the schema. 
      /// </summary>
      public string StatKey { get; set; }

      /// <summary>
      /// The Any property represents the a2e47af9-31d8-4b78-adb0-43f7eb99e754-Element element
      /// of the schema. Gets or sets the a2e47af9-31d8-4b78-adb0-43f7eb99e754-Element element.
      /// </summary>
      public XmlElement[] Any { get; set; }

      /// <summary>
      /// The CompositeOperator property represents the compositeOperator attribute
      /// of the schema. 
      /// </summary>
      public string CompositeOperator { get; set; }

      /// <summary>
      /// The AnyAttr property represents the c7557af5-d12c-4ae9-8e56-83fe0dc3ddec-Attribute attribute
      /// of the schema. Gets or sets the c7557af5-d12c-4ae9-8e56-83fe0dc3ddec-Attribute attribute.
      /// </summary>
      public XmlAttribute[] AnyAttr { get; set; }
   }
}
