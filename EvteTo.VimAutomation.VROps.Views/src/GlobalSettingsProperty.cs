/*
 * Describes one global setting as a view: unit, name, default value, data type and an optional
 * long minimum and maximum, each bound copied with its Specified flag. Values pass through
 * unchanged in both directions. DefaultValue and the bounds are not checked against each other.
 */
using System.Xml.Serialization;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   [SchemaType(typeof(EvteTo.VimAutomation.VROps.Schema.globalSettingsProperty))]
   public  class GlobalSettingsProperty : ViewBase
   {
      public GlobalSettingsProperty(IRestOperations client, EvteTo.VimAutomation.VROps.Schema.globalSettingsProperty schemaObject)
         : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }

      public GlobalSettingsProperty()
      {      
      }

      protected void PopulateFromSchemaObject(EvteTo.VimAutomation.VROps.Schema.globalSettingsProperty schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         Unit = schemaObject.unit;
         MinValue = schemaObject.minValue;
         // MinValue and MinValueSpecified travel together. A view built empty has MinValue 0 and
         // MinValueSpecified false, so an unset minimum and a minimum of 0 can only be told apart
         // by the flag.
         MinValueSpecified = schemaObject.minValueSpecified;
         MaxValue = schemaObject.maxValue;
         MaxValueSpecified = schemaObject.maxValueSpecified;
         Name = schemaObject.name;
         DefaultValue = schemaObject.defaultValue;
         DataType = schemaObject.dataType;
      }

      protected void PopulateSchemaObject(EvteTo.VimAutomation.VROps.Schema.globalSettingsProperty schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.unit = Unit;
         schemaObject.minValue = MinValue;
         schemaObject.minValueSpecified = MinValueSpecified;
         schemaObject.maxValue = MaxValue;
         schemaObject.maxValueSpecified = MaxValueSpecified;
         schemaObject.name = Name;
         schemaObject.defaultValue = DefaultValue;
         schemaObject.dataType = DataType;
      }

      protected override object ToSchemaObject()
      {
         EvteTo.VimAutomation.VROps.Schema.globalSettingsProperty schemaObject = new EvteTo.VimAutomation.VROps.Schema.globalSettingsProperty();
         PopulateSchemaObject(schemaObject);
         
         return schemaObject;
      }

      public string Unit { set; get; }
      /// <summary>
      /// The bounds are longs while DefaultValue is a string, so no numeric comparison between them
      /// happens here.
      /// </summary>
      public long MinValue { set; get; }
      public bool MinValueSpecified { set; get; }
      public long MaxValue { set; get; }
      public bool MaxValueSpecified { set; get; }
      public string Name { set; get; }
      public string DefaultValue { set; get; }
      public string DataType { set; get; }
   }
}
