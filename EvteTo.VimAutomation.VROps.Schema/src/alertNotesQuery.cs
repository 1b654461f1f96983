namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("alert-notes-query", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class alertNotesQuery {
        
        private string alertNoteIdField;
        
        private alertQuery alertqueryField;
        
        private timeRange creationTimeRangeField;
        
        private string[] userNameField;
        
        private string[] alertNoteTypeField;
        
        private string[] contentField;
        
        private System.Xml.XmlElement[] anyField;
        
        private string compositeOperatorField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string alertNoteId {
            get {
                return this.alertNoteIdField;
            }
            set {
                this.alertNoteIdField = value;
            }
        }
        
        public alertQuery alertquery {
            get {
                return this.alertqueryField;
            }
            set {
                this.alertqueryField = value;
            }
        }
        
        public timeRange creationTimeRange {
            get {
                return this.creationTimeRangeField;
            }
            set {
                this.creationTimeRangeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("userName")]
        public string[] userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("alertNoteType")]
        public string[] alertNoteType {
            get {
                return this.alertNoteTypeField;
            }
            set {
                this.alertNoteTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("content")]
        public string[] content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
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
        public string compositeOperator {
            get {
                return this.compositeOperatorField;
            }
            set {
                this.compositeOperatorField = value;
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
