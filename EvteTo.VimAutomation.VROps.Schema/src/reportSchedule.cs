namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("report-schedule", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class reportSchedule {
        
        private string resourceIdField;
        
        private traversalSpec traversalSpecField;
        
        private string startDateField;
        
        private string weekOfMonthField;
        
        private string reportScheduleTypeField;
        
        private string daysOfTheWeekField;
        
        private int startHourField;
        
        private bool startHourSpecifiedField;
        
        private int recurrenceField;
        
        private bool recurrenceSpecifiedField;
        
        private int dayOfTheMonthField;
        
        private bool dayOfTheMonthSpecifiedField;
        
        private string emailAddressesField;
        
        private string relativePathField;
        
        private System.Xml.XmlElement[] anyField;
        
        private string idField;
        
        private string reportDefinitionIdField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string resourceId {
            get {
                return this.resourceIdField;
            }
            set {
                this.resourceIdField = value;
            }
        }
        
        public traversalSpec traversalSpec {
            get {
                return this.traversalSpecField;
            }
            set {
                this.traversalSpecField = value;
            }
        }
        
        public string startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        public string weekOfMonth {
            get {
                return this.weekOfMonthField;
            }
            set {
                this.weekOfMonthField = value;
            }
        }
        
        public string reportScheduleType {
            get {
                return this.reportScheduleTypeField;
            }
            set {
                this.reportScheduleTypeField = value;
            }
        }
        
        public string daysOfTheWeek {
            get {
                return this.daysOfTheWeekField;
            }
            set {
                this.daysOfTheWeekField = value;
            }
        }
        
        public int startHour {
            get {
                return this.startHourField;
            }
            set {
                this.startHourField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startHourSpecified {
            get {
                return this.startHourSpecifiedField;
            }
            set {
                this.startHourSpecifiedField = value;
            }
        }
        
        public int recurrence {
            get {
                return this.recurrenceField;
            }
            set {
                this.recurrenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recurrenceSpecified {
            get {
                return this.recurrenceSpecifiedField;
            }
            set {
                this.recurrenceSpecifiedField = value;
            }
        }
        
        public int dayOfTheMonth {
            get {
                return this.dayOfTheMonthField;
            }
            set {
                this.dayOfTheMonthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dayOfTheMonthSpecified {
            get {
                return this.dayOfTheMonthSpecifiedField;
            }
            set {
                this.dayOfTheMonthSpecifiedField = value;
            }
        }
        
        public string emailAddresses {
            get {
                return this.emailAddressesField;
            }
            set {
                this.emailAddressesField = value;
            }
        }
        
        public string relativePath {
            get {
                return this.relativePathField;
            }
            set {
                this.relativePathField = value;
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
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string reportDefinitionId {
            get {
                return this.reportDefinitionIdField;
            }
            set {
                this.reportDefinitionIdField = value;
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
