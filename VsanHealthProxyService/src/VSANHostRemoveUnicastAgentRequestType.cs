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
    public class VSANHostRemoveUnicastAgentRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string witnessAddressField;
        
        private bool ignoreExistenceField;
        
        private bool ignoreExistenceFieldSpecified;
        
        public ManagedObjectReference _this {
            get {
                return this._thisField;
            }
            set {
                this._thisField = value;
            }
        }
        
        public string witnessAddress {
            get {
                return this.witnessAddressField;
            }
            set {
                this.witnessAddressField = value;
            }
        }
        
        public bool ignoreExistence {
            get {
                return this.ignoreExistenceField;
            }
            set {
                this.ignoreExistenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ignoreExistenceSpecified {
            get {
                return this.ignoreExistenceFieldSpecified;
            }
            set {
                this.ignoreExistenceFieldSpecified = value;
            }
        }
    }
}
