namespace SpbmProxyService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Web.Services;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class VmfsConfigOption : DynamicData {
        
        private int blockSizeOptionField;
        
        private bool blockSizeOptionFieldSpecified;
        
        private int[] unmapGranularityOptionField;
        
        /// <remarks/>
        public int blockSizeOption {
            get {
                return this.blockSizeOptionField;
            }
            set {
                this.blockSizeOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool blockSizeOptionSpecified {
            get {
                return this.blockSizeOptionFieldSpecified;
            }
            set {
                this.blockSizeOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("unmapGranularityOption")]
        public int[] unmapGranularityOption {
            get {
                return this.unmapGranularityOptionField;
            }
            set {
                this.unmapGranularityOptionField = value;
            }
        }
    }
}
