namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("usergroup", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class usergroup {
        
        private string idField;
        
        private string authSourceIdField;
        
        private string nameField;
        
        private string descriptionField;
        
        private string[] userIdsField;
        
        private string[] roleNamesField;
        
        private rolepermission[] rolepermissionsField;
        
        private linkTag[] linksField;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string authSourceId {
            get {
                return this.authSourceIdField;
            }
            set {
                this.authSourceIdField = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("userIds")]
        public string[] userIds {
            get {
                return this.userIdsField;
            }
            set {
                this.userIdsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("roleNames")]
        public string[] roleNames {
            get {
                return this.roleNamesField;
            }
            set {
                this.roleNamesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rolepermissions")]
        public rolepermission[] rolepermissions {
            get {
                return this.rolepermissionsField;
            }
            set {
                this.rolepermissionsField = value;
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
