namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("resource-kind", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class resourceKind {
        
        private string nameField;
        
        private string adapterKindField;
        
        private string resourceKindTypeField;
        
        private string resourceKindSubTypeField;
        
        private resourceIdentifierType[] resourceIdentifierTypesField;
        
        private extension extensionField;
        
        private linkTag[] linksField;
        
        private System.Xml.XmlElement[] anyField;
        
        private string keyField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string adapterKind {
            get {
                return this.adapterKindField;
            }
            set {
                this.adapterKindField = value;
            }
        }
        
        public string resourceKindType {
            get {
                return this.resourceKindTypeField;
            }
            set {
                this.resourceKindTypeField = value;
            }
        }
        
        public string resourceKindSubType {
            get {
                return this.resourceKindSubTypeField;
            }
            set {
                this.resourceKindSubTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("resourceIdentifierTypes")]
        public resourceIdentifierType[] resourceIdentifierTypes {
            get {
                return this.resourceIdentifierTypesField;
            }
            set {
                this.resourceIdentifierTypesField = value;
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("link", IsNullable=false)]
        public linkTag[] links {
            get {
                return this.linksField;
            }
            set {
                this.linksField = value;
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
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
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
