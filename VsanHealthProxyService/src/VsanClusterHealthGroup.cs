namespace VsanHealthProxyService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VsanClusterHealthGroup : DynamicData {
        
        private string groupIdField;
        
        private string groupNameField;
        
        private string groupHealthField;
        
        private VsanClusterHealthTest[] groupTestsField;
        
        private VsanClusterHealthResultBase[] groupDetailsField;
        
        /// <remarks/>
        public string groupId {
            get {
                return this.groupIdField;
            }
            set {
                this.groupIdField = value;
            }
        }
        
        /// <remarks/>
        public string groupName {
            get {
                return this.groupNameField;
            }
            set {
                this.groupNameField = value;
            }
        }
        
        /// <remarks/>
        public string groupHealth {
            get {
                return this.groupHealthField;
            }
            set {
                this.groupHealthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("groupTests")]
        public VsanClusterHealthTest[] groupTests {
            get {
                return this.groupTestsField;
            }
            set {
                this.groupTestsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("groupDetails")]
        public VsanClusterHealthResultBase[] groupDetails {
            get {
                return this.groupDetailsField;
            }
            set {
                this.groupDetailsField = value;
            }
        }
    }
}
