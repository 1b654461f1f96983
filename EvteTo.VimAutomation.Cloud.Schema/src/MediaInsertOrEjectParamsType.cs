namespace EvteTo.VimAutomation.Cloud.Schema
{
   using System.Xml.Serialization;

   [System.Xml.Serialization.XmlRootAttribute("MediaInsertOrEjectParams", Namespace = "http://www.evteto.com/vcloud/v1.5", IsNullable = false)]
   [System.Xml.Serialization.XmlType(Namespace = "http://www.evteto.com/vcloud/v1.5")]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
   [System.Serializable()]
   public class MediaInsertOrEjectParamsType : VCloudExtensibleType
   {
      private ReferenceType mediaField;

      public ReferenceType Media {
        get {
         return this.mediaField; 
        }
        set {
         this.mediaField = value; 
        }
      }
   }
}
