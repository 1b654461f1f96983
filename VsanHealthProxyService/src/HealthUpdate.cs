using System;
using System.Xml.Serialization;

namespace VsanHealthProxyService {
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class HealthUpdate : DynamicData {
        private ManagedObjectReference entityField;
        private string healthUpdateInfoIdField;
        private string idField;
        private ManagedEntityStatus statusField;
        private string remediationField;

        public ManagedObjectReference entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
            }
        }

        public string healthUpdateInfoId {
            get {
                return this.healthUpdateInfoIdField;
            }
            set {
                this.healthUpdateInfoIdField = value;
            }
        }

        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        public ManagedEntityStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        public string remediation {
            get {
                return this.remediationField;
            }
            set {
                this.remediationField = value;
            }
        }
    }
}
