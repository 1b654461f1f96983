namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("error-message", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class errorMessage {
        
        private string messageField;
        
        private inputBodyLocation inputBodyLocationField;
        
        private validationFailure[] validationFailuresField;
        
        private namevalue[] moreInformationField;
        
        private linkTag[] linksField;
        
        private extension extensionField;
        
        private System.Xml.XmlElement[] anyField;
        
        private int httpStatusCodeField;
        
        private int apiErrorCodeField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public inputBodyLocation inputBodyLocation {
            get {
                return this.inputBodyLocationField;
            }
            set {
                this.inputBodyLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("validationFailures")]
        public validationFailure[] validationFailures {
            get {
                return this.validationFailuresField;
            }
            set {
                this.validationFailuresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("moreInformation")]
        public namevalue[] moreInformation {
            get {
                return this.moreInformationField;
            }
            set {
                this.moreInformationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("link", IsNullable=false)]
        public linkTag[] links {
            get {
                return this.linksField;
            }
            set {
                this.linksField = value;
            }
        }
        
        public extension extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int httpStatusCode {
            get {
                return this.httpStatusCodeField;
            }
            set {
                this.httpStatusCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int apiErrorCode {
            get {
                return this.apiErrorCodeField;
            }
            set {
                this.apiErrorCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
}
