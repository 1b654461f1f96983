namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("alert-definition", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class alertDefinition {
        
        private string idField;
        
        private string nameField;
        
        private string descriptionField;
        
        private string adapterKindKeyField;
        
        private string resourceKindKeyField;
        
        private int waitCyclesField;
        
        private int cancelCyclesField;
        
        private int typeField;
        
        private int subTypeField;
        
        private alertDefinitionState[] statesField;
        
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
        
        public string adapterKindKey {
            get {
                return this.adapterKindKeyField;
            }
            set {
                this.adapterKindKeyField = value;
            }
        }
        
        public string resourceKindKey {
            get {
                return this.resourceKindKeyField;
            }
            set {
                this.resourceKindKeyField = value;
            }
        }
        
        public int waitCycles {
            get {
                return this.waitCyclesField;
            }
            set {
                this.waitCyclesField = value;
            }
        }
        
        public int cancelCycles {
            get {
                return this.cancelCyclesField;
            }
            set {
                this.cancelCyclesField = value;
            }
        }
        
        public int type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public int subType {
            get {
                return this.subTypeField;
            }
            set {
                this.subTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("states")]
        public alertDefinitionState[] states {
            get {
                return this.statesField;
            }
            set {
                this.statesField = value;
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
