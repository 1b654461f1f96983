using System.Xml;
using EvteTo.VimAutomation.VROps.Schema;
using Spring.Rest.Client;

namespace EvteTo.VimAutomation.VROps.Views
{
   /// <summary>
   /// Compares a metric key against either a string value or a double value by using
   /// CompareOperator.
   /// </summary>
   [SchemaType(typeof(metrickeycondition))]
   public class Metrickeycondition : ViewBase
   {
      public Metrickeycondition(IRestOperations client, metrickeycondition schemaObject) : base(client)
      {
         PopulateFromSchemaObject(schemaObject);
      }
      public Metrickeycondition()
      {
      }
      
   protected void PopulateFromSchemaObject(metrickeycondition schemaObject)
      {
         base.PopulateFromSchemaObject(schemaObject);
         MetricKey = schemaObject.metricKey;
         CompareOperator = schemaObject.compareOperator;
         StringValue = schemaObject.stringValue;
         // DoubleValue is only meaningful when DoubleValueSpecified is true; copy both together.
         DoubleValue = schemaObject.doubleValue;
         // With the flag false, the double is treated as absent even when it holds 0.
         DoubleValueSpecified = schemaObject.doubleValueSpecified;
         Any = schemaObject.Any;
         AnyAttr = schemaObject.AnyAttr;
      }

      protected void PopulateSchemaObject(metrickeycondition schemaObject)
      {
         base.PopulateSchemaObject(schemaObject);
         schemaObject.metricKey = MetricKey;
         schemaObject.compareOperator = CompareOperator;
         schemaObject.stringValue = StringValue;
         // Both the value and its flag are written back, so an unset double stays unset and is not
         // sent as 0.
         schemaObject.doubleValue = DoubleValue;
         schemaObject.doubleValueSpecified = DoubleValueSpecified;
         // Any and AnyAttr keep the unmapped elements and attributes when the object is written
         // back.
         schemaObject.Any = Any;
         schemaObject.AnyAttr = AnyAttr;
      }
      protected override object ToSchemaObject() {
         metrickeycondition schemaObject = new metrickeycondition();
         PopulateSchemaObject(schemaObject);
         return schemaObject;
      }

      ///<summary>
      /// Gets or sets the value of metricKey.
      ///</summary>
      public string MetricKey { get; set; }

      ///<summary>
      /// Gets or sets the value of compareOperator.
      ///</summary>
      public string CompareOperator { get; set; }

      ///<summary>
      /// Gets or sets the value of stringValue.
      ///</summary>
      public string StringValue { get; set; }

      ///<summary>
      /// Gets or sets the value of doubleValue.
      ///</summary>
      public double DoubleValue { get; set; }

      ///<summary>
      /// Gets or sets a value indicating whether doubleValue is specified.
      ///</summary>
      public bool DoubleValueSpecified { get; set; }

      ///<summary>
      /// Gets or sets the value of Any.
      ///</summary>
      public XmlElement[] Any { get; set; }

      ///<summary>
      /// Gets or sets the value of AnyAttr.
      ///</summary>
      public XmlAttribute[] AnyAttr { get; set; }
   }
}
