namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("schedule", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class schedule {
        
        private int hourField;
        
        private int minuteOfTheHourField;
        
        private int durationField;
        
        private scheduleType scheduleTypeField;
        
        private bool scheduleTypeSpecifiedField;
        
        private int recurrenceField;
        
        private int dayOfTheMonthField;
        
        private bool dayOfTheMonthSpecifiedField;
        
        private string daysOfTheWeekField;
        
        private int monthField;
        
        private bool monthSpecifiedField;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public int hour {
            get {
                return this.hourField;
            }
            set {
                this.hourField = value;
            }
        }
        
        public int minuteOfTheHour {
            get {
                return this.minuteOfTheHourField;
            }
            set {
                this.minuteOfTheHourField = value;
            }
        }
        
        public int duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        public scheduleType scheduleType {
            get {
                return this.scheduleTypeField;
            }
            set {
                this.scheduleTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scheduleTypeSpecified {
            get {
                return this.scheduleTypeSpecifiedField;
            }
            set {
                this.scheduleTypeSpecifiedField = value;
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
        
        public string daysOfTheWeek {
            get {
                return this.daysOfTheWeekField;
            }
            set {
                this.daysOfTheWeekField = value;
            }
        }
        
        public int month {
            get {
                return this.monthField;
            }
            set {
                this.monthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool monthSpecified {
            get {
                return this.monthSpecifiedField;
            }
            set {
                this.monthSpecifiedField = value;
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
