namespace EvteTo.VimAutomation.Cloud.Schema
{
   using System.Xml.Serialization;

   [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.evteto.com/vcloud/v1.5")]
   [System.Xml.Serialization.XmlRootAttribute("Disk", Namespace = "http://www.evteto.com/vcloud/v1.5", IsNullable = false)]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
   [System.Serializable()]
   public class DiskType : ResourceEntityType
   {
      private ReferenceType storageProfileField;

      private OwnerType ownerField;

      private long sizeField;

      private long iopsField;

      private bool iopsFieldSpecified;

      private string busTypeField;

      private string busSubTypeField;

      public ReferenceType StorageProfile {
         get {
          return this.storageProfileField; 
         }
         set {
          this.storageProfileField = value; 
         }
      }

      public OwnerType Owner {
         get {
          return this.ownerField; 
         }
         set {
          this.ownerField = value; 
         }
      }

      [System.Xml.Serialization.XmlAttributeAttribute()]
      public long size {
         get {
          return this.sizeField; 
         }
         set {
          this.sizeField = value; 
         }
      }

      [System.Xml.Serialization.XmlAttributeAttribute()]
      public long iops {
         get {
          return this.iopsField; 
         }
         set {
          this.iopsField = value; 
         }
      }

      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool iopsSpecified {
         get {
          return this.iopsFieldSpecified; 
         }
         set {
          this.iopsFieldSpecified = value; 
         }
      }

      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string busType {
         get {
          return this.busTypeField; 
         }
         set {
          this.busTypeField = value; 
         }
      }

      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string busSubType {
         get {
          return this.busSubTypeField; 
         }
         set {
          this.busSubTypeField = value; 
         }
      }
   }
}
