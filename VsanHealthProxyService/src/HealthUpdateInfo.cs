using System;
using System.Xml.Serialization;

namespace VsanHealthProxyService {
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HealthUpdateInfo : DynamicData {
        private string idField;
        private string componentTypeField;
        private string descriptionField;

        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        public string componentType {
            get {
                return this.componentTypeField;
            }
            set {
                this.componentTypeField = value;
            }
        }

        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
}
