namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("alert-query", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class alertQuery {
        
        private string alertIdField;
        
        private resourceQuery resourcequeryField;
        
        private bool activeOnlyField;
        
        private alertTypeMapping[] alertTypeSubtypeField;
        
        private string alertCriticalityField;
        
        private string alertStatusField;
        
        private string alertImpactField;
        
        private string[] alertDefinitionIdField;
        
        private string alertControlStateField;
        
        private timeRange startTimeRangeField;
        
        private timeRange updateTimeRangeField;
        
        private timeRange cancelTimeRangeField;
        
        private bool includeChildrenResourcesField;
        
        private string userIdField;
        
        private System.Xml.XmlElement[] anyField;
        
        private string compositeOperatorField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string alertId {
            get {
                return this.alertIdField;
            }
            set {
                this.alertIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("resource-query")]
        public resourceQuery resourcequery {
            get {
                return this.resourcequeryField;
            }
            set {
                this.resourcequeryField = value;
            }
        }
        
        public bool activeOnly {
            get {
                return this.activeOnlyField;
            }
            set {
                this.activeOnlyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("alertTypeSubtype")]
        public alertTypeMapping[] alertTypeSubtype {
            get {
                return this.alertTypeSubtypeField;
            }
            set {
                this.alertTypeSubtypeField = value;
            }
        }
        
        public string alertCriticality {
            get {
                return this.alertCriticalityField;
            }
            set {
                this.alertCriticalityField = value;
            }
        }
        
        public string alertStatus {
            get {
                return this.alertStatusField;
            }
            set {
                this.alertStatusField = value;
            }
        }
        
        public string alertImpact {
            get {
                return this.alertImpactField;
            }
            set {
                this.alertImpactField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("alertDefinitionId")]
        public string[] alertDefinitionId {
            get {
                return this.alertDefinitionIdField;
            }
            set {
                this.alertDefinitionIdField = value;
            }
        }
        
        public string alertControlState {
            get {
                return this.alertControlStateField;
            }
            set {
                this.alertControlStateField = value;
            }
        }
        
        public timeRange startTimeRange {
            get {
                return this.startTimeRangeField;
            }
            set {
                this.startTimeRangeField = value;
            }
        }
        
        public timeRange updateTimeRange {
            get {
                return this.updateTimeRangeField;
            }
            set {
                this.updateTimeRangeField = value;
            }
        }
        
        public timeRange cancelTimeRange {
            get {
                return this.cancelTimeRangeField;
            }
            set {
                this.cancelTimeRangeField = value;
            }
        }
        
        public bool includeChildrenResources {
            get {
                return this.includeChildrenResourcesField;
            }
            set {
                this.includeChildrenResourcesField = value;
            }
        }
        
        public string userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("resource-query", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class resourceQuery {
        
        private string[] nameField;
        
        private string[] regexField;
        
        private string[] adapterKindField;
        
        private string[] resourceKindField;
        
        private string[] collectorNameField;
        
        private System.Nullable<int>[] collectorIdField;
        
        private string[] maintenanceScheduleIdField;
        
        private string[] adapterInstanceIdField;
        
        private long recentlyAddedField;
        
        private bool recentlyAddedFieldSpecified;
        
        private string[] resourceStateField;
        
        private string[] resourceStatusField;
        
        private string[] resourceHealthField;
        
        private string[] parentIdField;
        
        private string[] credentialIdField;
        
        private string[] resourceIdField;
        
        private string propertyNameField;
        
        private string propertyValueField;
        
        private string statKeyField;
        
        private double statKeyLowerBoundField;
        
        private bool statKeyLowerBoundFieldSpecified;
        
        private double statKeyUpperBoundField;
        
        private bool statKeyUpperBoundFieldSpecified;
        
        private bool statKeyInclusiveField;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        [System.Xml.Serialization.XmlElementAttribute("name", IsNullable=true)]
        public string[] name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("regex", IsNullable=true)]
        public string[] regex {
            get {
                return this.regexField;
            }
            set {
                this.regexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("adapterKind", IsNullable=true)]
        public string[] adapterKind {
            get {
                return this.adapterKindField;
            }
            set {
                this.adapterKindField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("resourceKind", IsNullable=true)]
        public string[] resourceKind {
            get {
                return this.resourceKindField;
            }
            set {
                this.resourceKindField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("collectorName", IsNullable=true)]
        public string[] collectorName {
            get {
                return this.collectorNameField;
            }
            set {
                this.collectorNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("collectorId", IsNullable=true)]
        public System.Nullable<int>[] collectorId {
            get {
                return this.collectorIdField;
            }
            set {
                this.collectorIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("maintenanceScheduleId", IsNullable=true)]
        public string[] maintenanceScheduleId {
            get {
                return this.maintenanceScheduleIdField;
            }
            set {
                this.maintenanceScheduleIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("adapterInstanceId", IsNullable=true)]
        public string[] adapterInstanceId {
            get {
                return this.adapterInstanceIdField;
            }
            set {
                this.adapterInstanceIdField = value;
            }
        }
        
        public long recentlyAdded {
            get {
                return this.recentlyAddedField;
            }
            set {
                this.recentlyAddedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recentlyAddedSpecified {
            get {
                return this.recentlyAddedFieldSpecified;
            }
            set {
                this.recentlyAddedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("resourceState", IsNullable=true)]
        public string[] resourceState {
            get {
                return this.resourceStateField;
            }
            set {
                this.resourceStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("resourceStatus", IsNullable=true)]
        public string[] resourceStatus {
            get {
                return this.resourceStatusField;
            }
            set {
                this.resourceStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("resourceHealth", IsNullable=true)]
        public string[] resourceHealth {
            get {
                return this.resourceHealthField;
            }
            set {
                this.resourceHealthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("parentId", IsNullable=true)]
        public string[] parentId {
            get {
                return this.parentIdField;
            }
            set {
                this.parentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("credentialId", IsNullable=true)]
        public string[] credentialId {
            get {
                return this.credentialIdField;
            }
            set {
                this.credentialIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("resourceId", IsNullable=true)]
        public string[] resourceId {
            get {
                return this.resourceIdField;
            }
            set {
                this.resourceIdField = value;
            }
        }
        
        public string propertyName {
            get {
                return this.propertyNameField;
            }
            set {
                this.propertyNameField = value;
            }
        }
        
        public string propertyValue {
            get {
                return this.propertyValueField;
            }
            set {
                this.propertyValueField = value;
            }
        }
        
        public string statKey {
            get {
                return this.statKeyField;
            }
            set {
                this.statKeyField = value;
            }
        }
        
        public double statKeyLowerBound {
            get {
                return this.statKeyLowerBoundField;
            }
            set {
                this.statKeyLowerBoundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statKeyLowerBoundSpecified {
            get {
                return this.statKeyLowerBoundFieldSpecified;
            }
            set {
                this.statKeyLowerBoundFieldSpecified = value;
            }
        }
        
        public double statKeyUpperBound {
            get {
                return this.statKeyUpperBoundField;
            }
            set {
                this.statKeyUpperBoundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statKeyUpperBoundSpecified {
            get {
                return this.statKeyUpperBoundFieldSpecified;
            }
            set {
                this.statKeyUpperBoundFieldSpecified = value;
            }
        }
        
        public bool statKeyInclusive {
            get {
                return this.statKeyInclusiveField;
            }
            set {
                this.statKeyInclusiveField = value;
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("time-range", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class timeRange {
        
        private long startTimeField;
        
        private bool startTimeFieldSpecified;
        
        private long endTimeField;
        
        private bool endTimeFieldSpecified;
        
        public long startTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startTimeSpecified {
            get {
                return this.startTimeFieldSpecified;
            }
            set {
                this.startTimeFieldSpecified = value;
            }
        }
        
        public long endTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool endTimeSpecified {
            get {
                return this.endTimeFieldSpecified;
            }
            set {
                this.endTimeFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("alert-plugin-type", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class notificationPluginType {
        
        private string idField;
        
        private string descriptionField;
        
        private notificationPluginTypeProperty[] propertiesField;
        
        private notificationPluginTypeProperty[] rulepropertiesField;
        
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
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("property", IsNullable=false)]
        public notificationPluginTypeProperty[] properties {
            get {
                return this.propertiesField;
            }
            set {
                this.propertiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("rule-properties")]
        [System.Xml.Serialization.XmlArrayItemAttribute("rule-property", IsNullable=false)]
        public notificationPluginTypeProperty[] ruleproperties {
            get {
                return this.rulepropertiesField;
            }
            set {
                this.rulepropertiesField = value;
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("alert-plugin-type-property", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class notificationPluginTypeProperty {
        
        private string keyField;
        
        private string dataTypeField;
        
        private string[] enumvaluesField;
        
        private string descriptionField;
        
        private int lengthField;
        
        private bool requiredField;
        
        private int displayOrderField;
        
        private string defaultValueField;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        public string dataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("enum-value", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute("enum-values")]
        public string[] enumvalues {
            get {
                return this.enumvaluesField;
            }
            set {
                this.enumvaluesField = value;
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
        
        public int length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        public bool required {
            get {
                return this.requiredField;
            }
            set {
                this.requiredField = value;
            }
        }
        
        public int displayOrder {
            get {
                return this.displayOrderField;
            }
            set {
                this.displayOrderField = value;
            }
        }
        
        public string defaultValue {
            get {
                return this.defaultValueField;
            }
            set {
                this.defaultValueField = value;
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("alert-plugin-types", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class notificationPluginTypes {
        
        private string[] notificationPluginTypeField;
        
        private linkTag[] linksField;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        [System.Xml.Serialization.XmlElementAttribute("notificationPluginType")]
        public string[] notificationPluginType {
            get {
                return this.notificationPluginTypeField;
            }
            set {
                this.notificationPluginTypeField = value;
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("alert-subtype", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class alertSubType {
        
        private string nameField;
        
        private string descriptionField;
        
        private extension extensionField;
        
        private linkTag[] linksField;
        
        private System.Xml.XmlElement[] anyField;
        
        private int idField;
        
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
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("alert-type", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class alertType {
        
        private string nameField;
        
        private string descriptionField;
        
        private alertSubType[] subTypesField;
        
        private extension extensionField;
        
        private linkTag[] linksField;
        
        private System.Xml.XmlElement[] anyField;
        
        private int idField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("subTypes")]
        public alertSubType[] subTypes {
            get {
                return this.subTypesField;
            }
            set {
                this.subTypesField = value;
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
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("alert-types", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class alertTypes {
        
        private alertType[] alerttypeField;
        
        [System.Xml.Serialization.XmlElementAttribute("alert-type")]
        public alertType[] alerttype {
            get {
                return this.alerttypeField;
            }
            set {
                this.alerttypeField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class alerts {
        
        private pageInfo pageInfoField;
        
        private linkTag[] linksField;
        
        private alert[] alertField;
        
        public pageInfo pageInfo {
            get {
                return this.pageInfoField;
            }
            set {
                this.pageInfoField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("alert")]
        public alert[] alert {
            get {
                return this.alertField;
            }
            set {
                this.alertField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("auth-source", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class authSource {
        
        private string idField;
        
        private string nameField;
        
        private authSourceType sourceTypeField;
        
        private linkTag[] linksField;
        
        private System.Xml.XmlElement[] anyField;
        
        private namevalue[] namevalueField;
        
        private certificate[] certificatesField;
        
        private long createdField;
        
        private long lastModifiedField;
        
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
        
        public authSourceType sourceType {
            get {
                return this.sourceTypeField;
            }
            set {
                this.sourceTypeField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("name-value")]
        public namevalue[] namevalue {
            get {
                return this.namevalueField;
            }
            set {
                this.namevalueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("certificates")]
        public certificate[] certificates {
            get {
                return this.certificatesField;
            }
            set {
                this.certificatesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long lastModified {
            get {
                return this.lastModifiedField;
            }
            set {
                this.lastModifiedField = value;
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("auth-sourcetype", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class authSourceType {
        
        private string nameField;
        
        private string descriptionField;
        
        private linkTag[] linksField;
        
        private System.Xml.XmlElement[] anyField;
        
        private authSourceTypeProperty[] propertiesField;
        
        private string idField;
        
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
        
        [System.Xml.Serialization.XmlArrayItemAttribute("property")]
        public authSourceTypeProperty[] properties {
            get {
                return this.propertiesField;
            }
            set {
                this.propertiesField = value;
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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("auth-source-property", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class authSourceTypeProperty {
        
        private string nameField;
        
        private string dataTypeField;
        
        private string descriptionField;
        
        private bool requiredField;
        
        private bool modifiableField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool required {
            get {
                return this.requiredField;
            }
            set {
                this.requiredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modifiable {
            get {
                return this.modifiableField;
            }
            set {
                this.modifiableField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("auth-sources", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class authSources {
        
        private authSource[] authsourceField;
        
        [System.Xml.Serialization.XmlElementAttribute("auth-source")]
        public authSource[] authsource {
            get {
                return this.authsourceField;
            }
            set {
                this.authsourceField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [System.Xml.Serialization.XmlRootAttribute("auth-sourcetypes", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class authSourceTypes {
        
        private authSourceType[] authsourcetypeField;
        
        [System.Xml.Serialization.XmlElementAttribute("auth-sourcetype")]
        public authSourceType[] authsourcetype {
            get {
                return this.authsourcetypeField;
            }
            set {
                this.authsourcetypeField = value;
            }
        }
    }
}
