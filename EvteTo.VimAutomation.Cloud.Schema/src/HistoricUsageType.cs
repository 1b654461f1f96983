namespace EvteTo.VimAutomation.Cloud.Schema
{
   using System.Xml.Serialization;

   [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.evteto.com/vcloud/v1.5")]
   [System.Xml.Serialization.XmlRootAttribute("HistoricUsage", Namespace = "http://www.evteto.com/vcloud/v1.5", IsNullable = false)]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
   [System.Serializable()]
   public class HistoricUsageType : ResourceType
   {
      private TimeSeriesMetricType[] metricSeriesField;

      [System.Xml.Serialization.XmlElementAttribute("MetricSeries")]
      public TimeSeriesMetricType[] MetricSeries {
      get {
         return this.metricSeriesField; 
      }
      set {
         this.metricSeriesField = value; 
      }
    }
   }
}
