namespace ViewApi {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vdi")]
    public partial class DesktopSettings : DynamicData {
        
        private bool enabledField;
        
        private bool deletingField;
        
        private string[] connectionServerRestrictionsField;
        
        private DesktopLogoffSettings logoffSettingsField;
        
        private DesktopDisplayProtocolSettings displayProtocolSettingsField;
        
        private DesktopAdobeFlashSettings flashSettingsField;
        
        private DesktopMirageConfigurationOverrides mirageConfigurationOverridesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool deleting {
            get {
                return this.deletingField;
            }
            set {
                this.deletingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("connectionServerRestrictions", Order=2)]
        public string[] connectionServerRestrictions {
            get {
                return this.connectionServerRestrictionsField;
            }
            set {
                this.connectionServerRestrictionsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DesktopLogoffSettings logoffSettings {
            get {
                return this.logoffSettingsField;
            }
            set {
                this.logoffSettingsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DesktopDisplayProtocolSettings displayProtocolSettings {
            get {
                return this.displayProtocolSettingsField;
            }
            set {
                this.displayProtocolSettingsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public DesktopAdobeFlashSettings flashSettings {
            get {
                return this.flashSettingsField;
            }
            set {
                this.flashSettingsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public DesktopMirageConfigurationOverrides mirageConfigurationOverrides {
            get {
                return this.mirageConfigurationOverridesField;
            }
            set {
                this.mirageConfigurationOverridesField = value;
            }
        }
    }
}
