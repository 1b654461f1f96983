namespace EvteTo.VimAutomation.Cloud.Schema {
    using System.Xml.Serialization;

 [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
 [System.Diagnostics.DebuggerStepThroughAttribute()]
 [System.ComponentModel.DesignerCategoryAttribute("code")]
 [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("CustomizationSection", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
public class CustomizationSectionType : Section_Type {
        
        private bool customizeOnInstantiateField;
        
        private LinkType[] linkField;
        
        private System.Xml.XmlElement[] anyField;
        
        private bool goldMasterField;
        
        private string hrefField;
        
        private string typeField;
        
        public CustomizationSectionType() {
            this.goldMasterField = false;
        }
        
        public bool CustomizeOnInstantiate {
            get {
                return this.customizeOnInstantiateField;
            }
            set {
                this.customizeOnInstantiateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Link")]
        public LinkType[] Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
public bool goldMaster {
            get {
                return this.goldMasterField;
            }
            set {
                this.goldMasterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string href {
            get {
                return this.hrefField;
            }
            set {
                this.hrefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
