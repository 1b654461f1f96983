namespace SpbmProxyService
{
    using System;
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class CpuIncompatible1ECX : CpuIncompatible {
        
        private bool sse3Field;
        
        private bool pclmulqdqField;
        
        private bool pclmulqdqFieldSpecified;
        
        private bool ssse3Field;
        
        private bool sse41Field;
        
        private bool sse42Field;
        
        private bool aesField;
        
        private bool aesFieldSpecified;
        
        private bool otherField;
        
        private bool otherOnlyField;
        
        /// <remarks/>
        public bool sse3 {
            get {
                return this.sse3Field;
            }
            set {
                this.sse3Field = value;
            }
        }
        
        /// <remarks/>
        public bool pclmulqdq {
            get {
                return this.pclmulqdqField;
            }
            set {
                this.pclmulqdqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pclmulqdqSpecified {
            get {
                return this.pclmulqdqFieldSpecified;
            }
            set {
                this.pclmulqdqFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool ssse3 {
            get {
                return this.ssse3Field;
            }
            set {
                this.ssse3Field = value;
            }
        }
        
        /// <remarks/>
        public bool sse41 {
            get {
                return this.sse41Field;
            }
            set {
                this.sse41Field = value;
            }
        }
        
        /// <remarks/>
        public bool sse42 {
            get {
                return this.sse42Field;
            }
            set {
                this.sse42Field = value;
            }
        }
        
        /// <remarks/>
        public bool aes {
            get {
                return this.aesField;
            }
            set {
                this.aesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aesSpecified {
            get {
                return this.aesFieldSpecified;
            }
            set {
                this.aesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool other {
            get {
                return this.otherField;
            }
            set {
                this.otherField = value;
            }
        }
        
        /// <remarks/>
        public bool otherOnly {
            get {
                return this.otherOnlyField;
            }
            set {
                this.otherOnlyField = value;
            }
        }
    }
}
