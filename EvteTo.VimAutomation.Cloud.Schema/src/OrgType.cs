namespace EvteTo.VimAutomation.Cloud.Schema
{
   using System.Xml.Serialization;

   [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.evteto.com/vcloud/v1.5")]
   [System.Xml.Serialization.XmlRootAttribute("Org", Namespace = "http://www.evteto.com/vcloud/v1.5", IsNullable = false)]
   [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdminOrgType))]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
   [System.Serializable()]
   public class OrgType : EntityType
   {
      private string fullNameField;

      private bool isEnabledField;

      private bool isEnabledFieldSpecified;

      public string FullName {
        get {
         return this.fullNameField; 
        }
        set {
         this.fullNameField = value; 
        }
      }

      public bool IsEnabled {
        get {
         return this.isEnabledField; 
        }
        set {
         this.isEnabledField = value; 
        }
      }

      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool IsEnabledSpecified {
        get {
         return this.isEnabledFieldSpecified; 
        }
        set {
         this.isEnabledFieldSpecified = value; 
        }
      }
   }
}
