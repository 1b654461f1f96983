namespace ViewApi {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vdi")]
    public partial class DesktopLogoffSettings : DynamicData {
        
        private string powerPolicyField;
        
        private string automaticLogoffPolicyField;
        
        private int automaticLogoffMinutesField;
        
        private bool automaticLogoffMinutesFieldSpecified;
        
        private bool allowUsersToResetMachinesField;
        
        private bool allowMultipleSessionsPerUserField;
        
        private string deleteOrRefreshMachineAfterLogoffField;
        
        private string refreshOsDiskAfterLogoffField;
        
        private int refreshPeriodDaysForReplicaOsDiskField;
        
        private bool refreshPeriodDaysForReplicaOsDiskFieldSpecified;
        
        private int refreshThresholdPercentageForReplicaOsDiskField;
        
        private bool refreshThresholdPercentageForReplicaOsDiskFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string powerPolicy {
            get {
                return this.powerPolicyField;
            }
            set {
                this.powerPolicyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string automaticLogoffPolicy {
            get {
                return this.automaticLogoffPolicyField;
            }
            set {
                this.automaticLogoffPolicyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int automaticLogoffMinutes {
            get {
                return this.automaticLogoffMinutesField;
            }
            set {
                this.automaticLogoffMinutesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool automaticLogoffMinutesSpecified {
            get {
                return this.automaticLogoffMinutesFieldSpecified;
            }
            set {
                this.automaticLogoffMinutesFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool allowUsersToResetMachines {
            get {
                return this.allowUsersToResetMachinesField;
            }
            set {
                this.allowUsersToResetMachinesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool allowMultipleSessionsPerUser {
            get {
                return this.allowMultipleSessionsPerUserField;
            }
            set {
                this.allowMultipleSessionsPerUserField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string deleteOrRefreshMachineAfterLogoff {
            get {
                return this.deleteOrRefreshMachineAfterLogoffField;
            }
            set {
                this.deleteOrRefreshMachineAfterLogoffField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string refreshOsDiskAfterLogoff {
            get {
                return this.refreshOsDiskAfterLogoffField;
            }
            set {
                this.refreshOsDiskAfterLogoffField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int refreshPeriodDaysForReplicaOsDisk {
            get {
                return this.refreshPeriodDaysForReplicaOsDiskField;
            }
            set {
                this.refreshPeriodDaysForReplicaOsDiskField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool refreshPeriodDaysForReplicaOsDiskSpecified {
            get {
                return this.refreshPeriodDaysForReplicaOsDiskFieldSpecified;
            }
            set {
                this.refreshPeriodDaysForReplicaOsDiskFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int refreshThresholdPercentageForReplicaOsDisk {
            get {
                return this.refreshThresholdPercentageForReplicaOsDiskField;
            }
            set {
                this.refreshThresholdPercentageForReplicaOsDiskField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool refreshThresholdPercentageForReplicaOsDiskSpecified {
            get {
                return this.refreshThresholdPercentageForReplicaOsDiskFieldSpecified;
            }
            set {
                this.refreshThresholdPercentageForReplicaOsDiskFieldSpecified = value;
            }
        }
    }
}
