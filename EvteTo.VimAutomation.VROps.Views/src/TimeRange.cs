using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   using Schema = EvteTo.VimAutomation.VROps.Schema;
   
   /// <summary>
   /// Start and end times, each paired with a Specified flag saying whether it is present.
   /// </summary>
   [SchemaType(typeof(Schema.timeRange))]
   public class TimeRange : ViewBase
   {
      public TimeRange()
      {
      }

      public TimeRange(IRestOperations client, Schema.timeRange schemaObject) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }

      /// <summary>
      /// Each time is only meaningful when its flag is true; a time of 0 with the flag false means
      /// the bound is absent.
      /// </summary>
      protected void PopulateFromSchemaObject(Schema.timeRange schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         StartTime = schemaObject.startTime;
         StartTimeSpecified = schemaObject.startTimeSpecified;
         EndTime = schemaObject.endTime;
         EndTimeSpecified = schemaObject.endTimeSpecified;
      }

      /// <summary>
      /// The flags must travel with the times, or an open-ended range would be sent with a bound of
      /// 0.
      /// </summary>
      protected void PopulateSchemaObject(Schema.timeRange schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.startTime = StartTime;
         schemaObject.startTimeSpecified = StartTimeSpecified;
         schemaObject.endTime = EndTime;
         schemaObject.endTimeSpecified = EndTimeSpecified;
      }

      protected override object ToSchemaObject()
      {
         var schemaObject = new Schema.timeRange();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      /// <summary>
      /// The StartTime property represents the startTime attribute
      /// of the schema. 
      /// </summary>
      public long StartTime { get; set; }

      /// <summary>
      /// The StartTimeSpecified property represents the startTimeSpecified attribute
      /// of the schema. 
      /// </summary>
      public bool StartTimeSpecified { get; set; }

      /// <summary>
      /// The EndTime property represents the endTime attribute
      /// of the schema. 
      /// </summary>
      public long EndTime { get; set; }

      /// <summary>
      /// The EndTimeSpecified property represents the endTimeSpecified attribute
      /// of the schema. 
      /// </summary>
      public bool EndTimeSpecified { get; set; }
   }
}
