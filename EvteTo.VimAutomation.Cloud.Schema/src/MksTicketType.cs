namespace EvteTo.VimAutomation.Cloud.Schema
{
   using System.Xml.Serialization;

   [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.evteto.com/vcloud/v1.5")]
   [System.Xml.Serialization.XmlRootAttribute("MksTicket", Namespace = "http://www.evteto.com/vcloud/v1.5", IsNullable = false)]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
   [System.Serializable()]
   public class MksTicketType : VCloudExtensibleType
   {
      private string hostField;

      private string vmxField;

      private string ticketField;

      private int portField;

      public string Host {
        get {
         return this.hostField; 
        }
        set {
         this.hostField = value; 
        }
      }

      public string Vmx {
        get {
         return this.vmxField; 
        }
        set {
         this.vmxField = value; 
        }
      }

      public string Ticket {
        get {
         return this.ticketField; 
        }
        set {
         this.ticketField = value; 
        }
      }

      public int Port {
        get {
         return this.portField; 
        }
        set {
         this.portField = value; 
        }
      }
   }
}
