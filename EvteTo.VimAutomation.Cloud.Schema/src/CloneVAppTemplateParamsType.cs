namespace EvteTo.VimAutomation.Cloud.Schema {
    using System.Xml.Serialization;

 [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
 [System.Diagnostics.DebuggerStepThroughAttribute()]
 [System.ComponentModel.DesignerCategoryAttribute("code")]
 [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("CloneVAppTemplateParams", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
public class CloneVAppTemplateParamsType : ParamsType {
        
        private ReferenceType sourceField;
        
        private bool isSourceDeleteField;

        private bool isSourceDeleteFieldSpecified;
        
        private ReferenceType vdcStorageProfileField;
        
        public ReferenceType Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        public bool IsSourceDelete {
            get {
                return this.isSourceDeleteField;
            }
            set {
                this.isSourceDeleteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsSourceDeleteSpecified {
            get {
                return this.isSourceDeleteFieldSpecified;
            }
            set {
                this.isSourceDeleteFieldSpecified = value;
            }
        }
        
        public ReferenceType VdcStorageProfile {
            get {
                return this.vdcStorageProfileField;
            }
            set {
                this.vdcStorageProfileField = value;
            }
        }
    }
}
