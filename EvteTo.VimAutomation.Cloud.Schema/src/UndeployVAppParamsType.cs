namespace EvteTo.VimAutomation.Cloud.Schema
{
   using System.Xml.Serialization;

   [System.Xml.Serialization.XmlRootAttribute("UndeployVAppParams", Namespace = "http://www.evteto.com/vcloud/v1.5", IsNullable = false)]
   [System.Xml.Serialization.XmlType(Namespace = "http://www.evteto.com/vcloud/v1.5")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
   [System.Serializable()]
   public class UndeployVAppParamsType : VCloudExtensibleType
   {
      private string undeployPowerActionField;

      public string UndeployPowerAction {
        get {
         return this.undeployPowerActionField; 
        }
        set {
         this.undeployPowerActionField = value; 
        }
      }
   }
}
