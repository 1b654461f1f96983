namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("traversal-spec", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class traversalSpec {
        
        private string nameField;
        
        private string descriptionField;
        
        private string rootAdapterKindKeyField;
        
        private string rootResourceKindKeyField;
        
        private System.Xml.XmlElement[] anyField;
        
        private bool adapterInstanceAssociationField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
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
        
        public string rootAdapterKindKey {
            get {
                return this.rootAdapterKindKeyField;
            }
            set {
                this.rootAdapterKindKeyField = value;
            }
        }
        
        public string rootResourceKindKey {
            get {
                return this.rootResourceKindKeyField;
            }
            set {
                this.rootResourceKindKeyField = value;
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
        public bool adapterInstanceAssociation {
            get {
                return this.adapterInstanceAssociationField;
            }
            set {
                this.adapterInstanceAssociationField = value;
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
