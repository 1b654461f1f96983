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
    public class VSANHostAddUnicastAgentRequestType {
        
        private ManagedObjectReference _thisField;
        
        private string witnessAddressField;
        
        private int witnessPortField;
        
        private bool witnessPortFieldSpecified;
        
        private bool overwriteField;
        
        private bool overwriteFieldSpecified;
        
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
        
        public int witnessPort {
            get {
                return this.witnessPortField;
            }
            set {
                this.witnessPortField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool witnessPortSpecified {
            get {
                return this.witnessPortFieldSpecified;
            }
            set {
                this.witnessPortFieldSpecified = value;
            }
        }
        
        public bool overwrite {
            get {
                return this.overwriteField;
            }
            set {
                this.overwriteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overwriteSpecified {
            get {
                return this.overwriteFieldSpecified;
            }
            set {
                this.overwriteFieldSpecified = value;
            }
        }
    }
}
