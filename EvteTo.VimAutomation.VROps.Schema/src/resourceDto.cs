namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("resource", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class resourceDto {
        
        private string descriptionField;
        
        private resourcekey resourceKeyField;
        
        private string credentialInstanceIdField;
        
        private geoLocation geoLocationField;
        
        private resourceStatusState[] resourceStatusStatesField;
        
        private string resourceHealthField;
        
        private double resourceHealthValueField;
        
        private bool dtEnabledField;
        
        private int monitoringIntervalField;
        
        private bool monitoringIntervalSpecifiedField;
        
        private badge[] badgesField;
        
        private extension extensionField;
        
        private linkTag[] linksField;
        
        private System.Xml.XmlElement[] anyField;
        
        private long creationTimeField;
        
        private string identifierField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public resourcekey resourceKey {
            get {
                return this.resourceKeyField;
            }
            set {
                this.resourceKeyField = value;
            }
        }
        
        public string credentialInstanceId {
            get {
                return this.credentialInstanceIdField;
            }
            set {
                this.credentialInstanceIdField = value;
            }
        }
        
        public geoLocation geoLocation {
            get {
                return this.geoLocationField;
            }
            set {
                this.geoLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("resourceStatusStates")]
        public resourceStatusState[] resourceStatusStates {
            get {
                return this.resourceStatusStatesField;
            }
            set {
                this.resourceStatusStatesField = value;
            }
        }
        
        public string resourceHealth {
            get {
                return this.resourceHealthField;
            }
            set {
                this.resourceHealthField = value;
            }
        }
        
        public double resourceHealthValue {
            get {
                return this.resourceHealthValueField;
            }
            set {
                this.resourceHealthValueField = value;
            }
        }
        
        public bool dtEnabled {
            get {
                return this.dtEnabledField;
            }
            set {
                this.dtEnabledField = value;
            }
        }
        
        public int monitoringInterval {
            get {
                return this.monitoringIntervalField;
            }
            set {
                this.monitoringIntervalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool monitoringIntervalSpecified {
            get {
                return this.monitoringIntervalSpecifiedField;
            }
            set {
                this.monitoringIntervalSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("badges")]
        public badge[] badges {
            get {
                return this.badgesField;
            }
            set {
                this.badgesField = value;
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
        public long creationTime {
            get {
                return this.creationTimeField;
            }
            set {
                this.creationTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identifier {
            get {
                return this.identifierField;
            }
            set {
                this.identifierField = value;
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
