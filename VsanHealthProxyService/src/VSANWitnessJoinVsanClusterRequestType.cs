using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;


namespace VsanHealthProxyService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VSANWitnessJoinVsanClusterRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string clusterUuidField;
        
        private string preferredFdField;
        
        private bool disableVsanAllowedField;
        
        private bool disableVsanAllowedFieldSpecified;
        
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        public string clusterUuid {
            get {
                return this.clusterUuidField;
            }
            set {
                this.clusterUuidField = value;
            }
        }
        
        public string preferredFd {
            get {
                return this.preferredFdField;
            }
            set {
                this.preferredFdField = value;
            }
        }
        
        public bool disableVsanAllowed {
            get {
                return this.disableVsanAllowedField;
            }
            set {
                this.disableVsanAllowedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool disableVsanAllowedSpecified {
            get {
                return this.disableVsanAllowedFieldSpecified;
            }
            set {
                this.disableVsanAllowedFieldSpecified = value;
            }
        }
    }
}
