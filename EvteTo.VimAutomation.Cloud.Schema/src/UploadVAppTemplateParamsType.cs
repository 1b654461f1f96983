namespace EvteTo.VimAutomation.Cloud.Schema {
    using System.Xml.Serialization;

 [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
 [System.Diagnostics.DebuggerStepThroughAttribute()]
 [System.ComponentModel.DesignerCategoryAttribute("code")]
 [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("UploadVAppTemplateParams", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
public class UploadVAppTemplateParamsType : ParamsType {
        
        private ReferenceType vdcStorageProfileField;
        
        private string transferFormatField;
        
        private bool manifestRequiredField;

        private bool manifestRequiredFieldSpecified;
        
        private string sourceHrefField;
        
        public ReferenceType VdcStorageProfile {
            get {
                return this.vdcStorageProfileField;
            }
            set {
                this.vdcStorageProfileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transferFormat {
            get {
                return this.transferFormatField;
            }
            set {
                this.transferFormatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool manifestRequired {
            get {
                return this.manifestRequiredField;
            }
            set {
                this.manifestRequiredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manifestRequiredSpecified {
            get {
                return this.manifestRequiredFieldSpecified;
            }
            set {
                this.manifestRequiredFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string sourceHref {
            get {
                return this.sourceHrefField;
            }
            set {
                this.sourceHrefField = value;
            }
        }
    }
}
