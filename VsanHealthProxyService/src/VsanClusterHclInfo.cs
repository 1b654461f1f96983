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
    public partial class VsanClusterHclInfo : DynamicData {
        
        private System.DateTime hclDbLastUpdateField;
        
        private bool hclDbLastUpdateFieldSpecified;
        
        private string hclDbAgeHealthField;
        
        private VsanHostHclInfo[] hostResultsField;
        
        private VsanUpdateItem[] updateItemsField;
        
        /// <remarks/>
        public System.DateTime hclDbLastUpdate {
            get {
                return this.hclDbLastUpdateField;
            }
            set {
                this.hclDbLastUpdateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hclDbLastUpdateSpecified {
            get {
                return this.hclDbLastUpdateFieldSpecified;
            }
            set {
                this.hclDbLastUpdateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string hclDbAgeHealth {
            get {
                return this.hclDbAgeHealthField;
            }
            set {
                this.hclDbAgeHealthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hostResults")]
        public VsanHostHclInfo[] hostResults {
            get {
                return this.hostResultsField;
            }
            set {
                this.hostResultsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("updateItems")]
        public VsanUpdateItem[] updateItems {
            get {
                return this.updateItemsField;
            }
            set {
                this.updateItemsField = value;
            }
        }
    }
}
