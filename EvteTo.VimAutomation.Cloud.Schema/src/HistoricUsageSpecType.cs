namespace EvteTo.VimAutomation.Cloud.Schema
{
   using System.Xml.Serialization;

   [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.evteto.com/vcloud/v1.5")]
   [System.Xml.Serialization.XmlRootAttribute("HistoricUsageSpec", Namespace = "http://www.evteto.com/vcloud/v1.5", IsNullable = false)]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
   [System.Serializable()]
   public class HistoricUsageSpecType
   {
      private TimeType itemField;

      private TimeType item1Field;

      private string[] metricPatternField;

      [System.Xml.Serialization.XmlElementAttribute("AbsoluteStartTime", typeof(AbsoluteTimeType))]
      [System.Xml.Serialization.XmlElementAttribute("RelativeStartTime", typeof(RelativeTimeType))]
      public TimeType Item {
      get {
         return this.itemField; 
      }
      set {
         this.itemField = value; 
      }
    }

      [System.Xml.Serialization.XmlElementAttribute("AbsoluteEndTime", typeof(AbsoluteTimeType))]
      [System.Xml.Serialization.XmlElementAttribute("RelativeEndTime", typeof(RelativeTimeType))]
      public TimeType Item1 {
      get {
         return this.item1Field; 
      }
      set {
         this.item1Field = value; 
      }
    }

      [System.Xml.Serialization.XmlElementAttribute("MetricPattern")]
      public string[] MetricPattern {
      get {
         return this.metricPatternField; 
      }
      set {
         this.metricPatternField = value; 
      }
    }
   }
}
