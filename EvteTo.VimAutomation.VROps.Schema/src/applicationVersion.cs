namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("application-version", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class applicationVersion {
        
        private string releaseNameField;
        
        private int majorField;
        
        private int minorField;
        
        private int minorMinorField;
        
        private int buildNumberField;
        
        private bool buildNumberSpecifiedField;
        
        private System.DateTime releasedDateField;
        
        private string humanlyReadableReleaseDateField;
        
        private string descriptionField;
        
        public string releaseName {
            get {
                return this.releaseNameField;
            }
            set {
                this.releaseNameField = value;
            }
        }
        
        public int major {
            get {
                return this.majorField;
            }
            set {
                this.majorField = value;
            }
        }
        
        public int minor {
            get {
                return this.minorField;
            }
            set {
                this.minorField = value;
            }
        }
        
        public int minorMinor {
            get {
                return this.minorMinorField;
            }
            set {
                this.minorMinorField = value;
            }
        }
        
        public int buildNumber {
            get {
                return this.buildNumberField;
            }
            set {
                this.buildNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool buildNumberSpecified {
            get {
                return this.buildNumberSpecifiedField;
            }
            set {
                this.buildNumberSpecifiedField = value;
            }
        }
        
        public System.DateTime releasedDate {
            get {
                return this.releasedDateField;
            }
            set {
                this.releasedDateField = value;
            }
        }
        
        public string humanlyReadableReleaseDate {
            get {
                return this.humanlyReadableReleaseDateField;
            }
            set {
                this.humanlyReadableReleaseDateField = value;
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
    }
}
