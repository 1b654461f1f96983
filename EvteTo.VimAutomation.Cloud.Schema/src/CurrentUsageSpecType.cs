namespace EvteTo.VimAutomation.Cloud.Schema
{
   using System.Xml.Serialization;

   [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.evteto.com/vcloud/v1.5")]
   [System.Xml.Serialization.XmlRootAttribute("CurrentUsageSpec", Namespace = "http://www.evteto.com/vcloud/v1.5", IsNullable = false)]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
   [System.Serializable()]
   public class CurrentUsageSpecType
   {
      private string[] metricPatternField;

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
