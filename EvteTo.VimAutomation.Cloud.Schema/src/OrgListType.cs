namespace EvteTo.VimAutomation.Cloud.Schema
{
   using System.Xml.Serialization;

   [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.evteto.com/vcloud/v1.5")]
   [System.Xml.Serialization.XmlRootAttribute("OrgList", Namespace = "http://www.evteto.com/vcloud/v1.5", IsNullable = false)]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
   [System.Serializable()]
   public class OrgListType : ResourceType
   {
      private ReferenceType[] orgField;

      [System.Xml.Serialization.XmlElementAttribute("Org")]
      public ReferenceType[] Org {
      get {
         return this.orgField; 
      }
      set {
         this.orgField = value; 
      }
    }
   }
}
