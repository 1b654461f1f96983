namespace EvteTo.VimAutomation.Cloud.Schema
{
   using System.Xml.Serialization;

   [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.evteto.com/vcloud/v1.5")]
   [System.Xml.Serialization.XmlRootAttribute("ProductSectionList", Namespace = "http://www.evteto.com/vcloud/v1.5", IsNullable = false)]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
   [System.Serializable()]
   public class ProductSectionListType : ResourceType
   {
      private ProductSection_Type[] productSectionField;

      [System.Xml.Serialization.XmlElementAttribute("ProductSection", Namespace = "http://schemas.dmtf.org/ovf/envelope/1")]
      public ProductSection_Type[] ProductSection {
      get {
         return this.productSectionField; 
      }
      set {
         this.productSectionField = value; 
      }
    }
   }
}
