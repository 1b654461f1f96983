namespace EvteTo.VimAutomation.VROps.Schema
{
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Diagnostics;
    using System;
    using System.CodeDom.Compiler;

    [GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [XmlIncludeAttribute(typeof(stringPropertySymptomCondition))]
    [XmlIncludeAttribute(typeof(numericPropertyCondition))]
    public abstract class propertyCondition : condition
    {
        
        private string operatorField;
        
        private string keyField;
        
        private string settingValueField;
        
        private string targetKeyField;
        
        private string thresholdTypeField;
        
        private System.Xml.XmlAttribute[] anyAttr1Field;
        
        public string @operator
        {
            get
            {
                return this.operatorField;
            }
            set
            {
                this.operatorField = value;
            }
        }
        
        public string key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
            }
        }
        
        public string settingValue
        {
            get
            {
                return this.settingValueField;
            }
            set
            {
                this.settingValueField = value;
            }
        }
        
        public string targetKey
        {
            get
            {
                return this.targetKeyField;
            }
            set
            {
                this.targetKeyField = value;
            }
        }
        
        public string thresholdType
        {
            get
            {
                return this.thresholdTypeField;
            }
            set
            {
                this.thresholdTypeField = value;
            }
        }
        
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr1
        {
            get
            {
                return this.anyAttr1Field;
            }
            set
            {
                this.anyAttr1Field = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [XmlRootAttribute("DTSM-condition", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    public class dtsmCondition : condition
    {
        
        private string keyField;
        
        private string operatorField;
        
        private bool instancedField;
        
        private System.Xml.XmlAttribute[] anyAttr1Field;
        
        public string key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
            }
        }
        
        public string @operator
        {
            get
            {
                return this.operatorField;
            }
            set
            {
                this.operatorField = value;
            }
        }
        
        public bool instanced
        {
            get
            {
                return this.instancedField;
            }
            set
            {
                this.instancedField = value;
            }
        }
        
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr1
        {
            get
            {
                return this.anyAttr1Field;
            }
            set
            {
                this.anyAttr1Field = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [XmlRootAttribute("HT-condition", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    public class htCondition : condition
    {
        
        private string keyField;
        
        private string operatorField;
        
        private string valueField;
        
        private valueTypeEnum valueTypeField;
        
        private bool instancedField;
        
        private string settingValueField;
        
        private string targetKeyField;
        
        private string thresholdTypeField;
        
        private System.Xml.XmlAttribute[] anyAttr1Field;
        
        public string key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
            }
        }
        
        public string @operator
        {
            get
            {
                return this.operatorField;
            }
            set
            {
                this.operatorField = value;
            }
        }
        
        public string value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
        
        public valueTypeEnum valueType
        {
            get
            {
                return this.valueTypeField;
            }
            set
            {
                this.valueTypeField = value;
            }
        }
        
        public bool instanced
        {
            get
            {
                return this.instancedField;
            }
            set
            {
                this.instancedField = value;
            }
        }
        
        public string settingValue
        {
            get
            {
                return this.settingValueField;
            }
            set
            {
                this.settingValueField = value;
            }
        }
        
        public string targetKey
        {
            get
            {
                return this.targetKeyField;
            }
            set
            {
                this.targetKeyField = value;
            }
        }
        
        public string thresholdType
        {
            get
            {
                return this.thresholdTypeField;
            }
            set
            {
                this.thresholdTypeField = value;
            }
        }
        
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr1
        {
            get
            {
                return this.anyAttr1Field;
            }
            set
            {
                this.anyAttr1Field = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [XmlRootAttribute("HTSM-condition", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    public class htsmCondition : condition
    {
        
        private string keyField;
        
        private string operatorField;
        
        private double valueField;
        
        private bool valueFieldSpecified;
        
        private bool instancedField;
        
        private string settingValueField;
        
        private System.Xml.XmlAttribute[] anyAttr1Field;
        
        public string key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
            }
        }
        
        public string @operator
        {
            get
            {
                return this.operatorField;
            }
            set
            {
                this.operatorField = value;
            }
        }
        
        public double value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool valueSpecified
        {
            get
            {
                return this.valueFieldSpecified;
            }
            set
            {
                this.valueFieldSpecified = value;
            }
        }
        
        public bool instanced
        {
            get
            {
                return this.instancedField;
            }
            set
            {
                this.instancedField = value;
            }
        }
        
        public string settingValue
        {
            get
            {
                return this.settingValueField;
            }
            set
            {
                this.settingValueField = value;
            }
        }
        
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr1
        {
            get
            {
                return this.anyAttr1Field;
            }
            set
            {
                this.anyAttr1Field = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [XmlRootAttribute("action-context", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    public class actionContext
    {
        
        private actionContextField[] fieldsField;
        
        private System.Xml.XmlElement[] anyField;
        
        private string idField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        [XmlArrayItemAttribute("field", IsNullable=false)]
        public actionContextField[] fields
        {
            get
            {
                return this.fieldsField;
            }
            set
            {
                this.fieldsField = value;
            }
        }
        
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
        
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get
            {
                return this.anyAttrField;
            }
            set
            {
                this.anyAttrField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [XmlRootAttribute("action-context-field", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    public class actionContextField
    {
        
        private string[] expressionResultsField;
        
        private System.Xml.XmlElement[] anyField;
        
        private string idField;
        
        private string nameField;
        
        private string componentField;
        
        private bool inputField;
        
        private int displayOrderField;
        
        private string parameterKeyField;
        
        private bool hiddenField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        [XmlArrayItemAttribute("expressionResult", IsNullable=false)]
        public string[] expressionResults
        {
            get
            {
                return this.expressionResultsField;
            }
            set
            {
                this.expressionResultsField = value;
            }
        }
        
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string component
        {
            get
            {
                return this.componentField;
            }
            set
            {
                this.componentField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool input
        {
            get
            {
                return this.inputField;
            }
            set
            {
                this.inputField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public int displayOrder
        {
            get
            {
                return this.displayOrderField;
            }
            set
            {
                this.displayOrderField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string parameterKey
        {
            get
            {
                return this.parameterKeyField;
            }
            set
            {
                this.parameterKeyField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool hidden
        {
            get
            {
                return this.hiddenField;
            }
            set
            {
                this.hiddenField = value;
            }
        }
        
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get
            {
                return this.anyAttrField;
            }
            set
            {
                this.anyAttrField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [XmlRootAttribute("action-definition", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    public class actionDefinition
    {
        
        private string displayNameField;
        
        private string actionAdapterKindKeyField;
        
        private string contextAdapterKindKeyField;
        
        private string contextResourceKindKeyField;
        
        private string contextIdsField;
        
        private extension extensionField;
        
        private linkTag[] linksField;
        
        private System.Xml.XmlElement[] anyField;
        
        private string idField;
        
        private string typeField;
        
        private bool canRecommendField;

        private bool canRecommendFieldSpecified;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string displayName
        {
            get
            {
                return this.displayNameField;
            }
            set
            {
                this.displayNameField = value;
            }
        }
        
        public string actionAdapterKindKey
        {
            get
            {
                return this.actionAdapterKindKeyField;
            }
            set
            {
                this.actionAdapterKindKeyField = value;
            }
        }
        
        public string contextAdapterKindKey
        {
            get
            {
                return this.contextAdapterKindKeyField;
            }
            set
            {
                this.contextAdapterKindKeyField = value;
            }
        }
        
        public string contextResourceKindKey
        {
            get
            {
                return this.contextResourceKindKeyField;
            }
            set
            {
                this.contextResourceKindKeyField = value;
            }
        }
        
        public string contextIds
        {
            get
            {
                return this.contextIdsField;
            }
            set
            {
                this.contextIdsField = value;
            }
        }
        
        public extension extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }
        
        [XmlArrayItemAttribute("link", IsNullable=false)]
        public linkTag[] links
        {
            get
            {
                return this.linksField;
            }
            set
            {
                this.linksField = value;
            }
        }
        
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool canRecommend
        {
            get
            {
                return this.canRecommendField;
            }
            set
            {
                this.canRecommendField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool canRecommendSpecified
        {
            get
            {
                return this.canRecommendFieldSpecified;
            }
            set
            {
                this.canRecommendFieldSpecified = value;
            }
        }
        
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get
            {
                return this.anyAttrField;
            }
            set
            {
                this.anyAttrField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [XmlRootAttribute("action-definitions", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    public class actionDefinitions
    {
        
        private pageInfo pageInfoField;
        
        private linkTag[] linksField;
        
        private actionDefinition[] actiondefinitionField;
        
        public pageInfo pageInfo
        {
            get
            {
                return this.pageInfoField;
            }
            set
            {
                this.pageInfoField = value;
            }
        }
        
        [XmlArrayItemAttribute("link", IsNullable=false)]
        public linkTag[] links
        {
            get
            {
                return this.linksField;
            }
            set
            {
                this.linksField = value;
            }
        }
        
        [XmlElementAttribute("action-definition")]
        public actionDefinition[] actiondefinition
        {
            get
            {
                return this.actiondefinitionField;
            }
            set
            {
                this.actiondefinitionField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [XmlRootAttribute("page-info", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    public class pageInfo
    {
        
        private int pageField;
        
        private int pageSizeField;
        
        private string sortByField;
        
        private string sortOrderField;

        private int totalCountField;
        
        public int page
        {
            get
            {
                return this.pageField;
            }
            set
            {
                this.pageField = value;
            }
        }
        
        public int pageSize
        {
            get
            {
                return this.pageSizeField;
            }
            set
            {
                this.pageSizeField = value;
            }
        }
        
        public string sortBy
        {
            get
            {
                return this.sortByField;
            }
            set
            {
                this.sortByField = value;
            }
        }
        
        public string sortOrder
        {
            get
            {
                return this.sortOrderField;
            }
            set
            {
                this.sortOrderField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public int totalCount
        {
            get
            {
                return this.totalCountField;
            }
            set
            {
                this.totalCountField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [XmlRootAttribute("action-execution", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    public class actionExecution
    {
        
        private string contextResourceIdField;
        
        private actionParameterGroup[] parameterGroupField;
        
        private System.Xml.XmlElement[] anyField;
        
        private string contextIdField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string contextResourceId
        {
            get
            {
                return this.contextResourceIdField;
            }
            set
            {
                this.contextResourceIdField = value;
            }
        }
        
        [XmlElementAttribute("parameterGroup")]
        public actionParameterGroup[] parameterGroup
        {
            get
            {
                return this.parameterGroupField;
            }
            set
            {
                this.parameterGroupField = value;
            }
        }
        
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string contextId
        {
            get
            {
                return this.contextIdField;
            }
            set
            {
                this.contextIdField = value;
            }
        }
        
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get
            {
                return this.anyAttrField;
            }
            set
            {
                this.anyAttrField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [XmlRootAttribute("action-parameter-group", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    public class actionParameterGroup
    {
        
        private namevalue[] parameterValueField;
        
        private System.Xml.XmlElement[] anyField;
        
        private string resourceIdField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        [XmlElementAttribute("parameterValue")]
        public namevalue[] parameterValue
        {
            get
            {
                return this.parameterValueField;
            }
            set
            {
                this.parameterValueField = value;
            }
        }
        
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string resourceId
        {
            get
            {
                return this.resourceIdField;
            }
            set
            {
                this.resourceIdField = value;
            }
        }
        
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get
            {
                return this.anyAttrField;
            }
            set
            {
                this.anyAttrField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="name-value", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [XmlRootAttribute("name-value", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    public class namevalue
    {
        
        private string nameField;
        
        private string valueField;
        
        [XmlAttributeAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [XmlRootAttribute("action-parameter", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    public class actionParameter
    {
        
        private System.Xml.XmlElement[] anyField;
        
        private string idField;
        
        private string dataTypeField;
        
        private bool isRequiredField;
        
        private bool isListField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string dataType
        {
            get
            {
                return this.dataTypeField;
            }
            set
            {
                this.dataTypeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool isRequired
        {
            get
            {
                return this.isRequiredField;
            }
            set
            {
                this.isRequiredField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool isList
        {
            get
            {
                return this.isListField;
            }
            set
            {
                this.isListField = value;
            }
        }
        
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get
            {
                return this.anyAttrField;
            }
            set
            {
                this.anyAttrField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [XmlRootAttribute("action-population", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    public class actionPopulation
    {
        
        private string contextResourceIdField;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string contextResourceId
        {
            get
            {
                return this.contextResourceIdField;
            }
            set
            {
                this.contextResourceIdField = value;
            }
        }
        
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
        
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get
            {
                return this.anyAttrField;
            }
            set
            {
                this.anyAttrField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [XmlRootAttribute("adapter-instance", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    public class adapterInstanceInfoDto
    {
        
        private resourcekey resourceKeyField;
        
        private string descriptionField;
        
        private int collectorIdField;
        
        private bool collectorIdFieldSpecified;
        
        private string collectorGroupIdField;
        
        private string credentialInstanceIdField;
        
        private int monitoringIntervalField;
        
        private bool monitoringIntervalFieldSpecified;

        private int numberOfMetricsCollectedField;
        
        private bool numberOfMetricsCollectedFieldSpecified;
        
        private int numberOfResourcesCollectedField;
        
        private bool numberOfResourcesCollectedFieldSpecified;

        private System.DateTime lastHeartbeatField;

        private bool lastHeartbeatFieldSpecified;

        private System.DateTime lastCollectedField;

        private bool lastCollectedFieldSpecified;

        private string messageFromAdapterInstanceField;
        
        private certificate[] adaptercertificatesField;
        
        private linkTag[] linksField;
        
        private System.Xml.XmlElement[] anyField;
        
        private string idField;

        private System.Xml.XmlAttribute[] anyAttrField;
        
        public resourcekey resourceKey
        {
            get
            {
                return this.resourceKeyField;
            }
            set
            {
                this.resourceKeyField = value;
            }
        }
        
        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
        
        public int collectorId
        {
            get
            {
                return this.collectorIdField;
            }
            set
            {
                this.collectorIdField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool collectorIdSpecified
        {
            get
            {
                return this.collectorIdFieldSpecified;
            }
            set
            {
                this.collectorIdFieldSpecified = value;
            }
        }
        
        public string collectorGroupId
        {
            get
            {
                return this.collectorGroupIdField;
            }
            set
            {
                this.collectorGroupIdField = value;
            }
        }
        
        public string credentialInstanceId
        {
            get
            {
                return this.credentialInstanceIdField;
            }
            set
            {
                this.credentialInstanceIdField = value;
            }
        }
        
        public int monitoringInterval
        {
            get
            {
                return this.monitoringIntervalField;
            }
            set
            {
                this.monitoringIntervalField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool monitoringIntervalSpecified
        {
            get
            {
                return this.monitoringIntervalFieldSpecified;
            }
            set
            {
                this.monitoringIntervalFieldSpecified = value;
            }
        }
        
        public int numberOfMetricsCollected
        {
            get
            {
                return this.numberOfMetricsCollectedField;
            }
            set
            {
                this.numberOfMetricsCollectedField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool numberOfMetricsCollectedSpecified
        {
            get
            {
                return this.numberOfMetricsCollectedFieldSpecified;
            }
            set
            {
                this.numberOfMetricsCollectedFieldSpecified = value;
            }
        }
        
        public int numberOfResourcesCollected
        {
            get
            {
                return this.numberOfResourcesCollectedField;
            }
            set
            {
                this.numberOfResourcesCollectedField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool numberOfResourcesCollectedSpecified
        {
            get
            {
                return this.numberOfResourcesCollectedFieldSpecified;
            }
            set
            {
                this.numberOfResourcesCollectedFieldSpecified = value;
            }
        }
        
        public System.DateTime lastHeartbeat
        {
            get
            {
                return this.lastHeartbeatField;
            }
            set
            {
                this.lastHeartbeatField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool lastHeartbeatSpecified
        {
            get
            {
                return this.lastHeartbeatFieldSpecified;
            }
            set
            {
                this.lastHeartbeatFieldSpecified = value;
            }
        }
        
        public System.DateTime lastCollected
        {
            get
            {
                return this.lastCollectedField;
            }
            set
            {
                this.lastCollectedField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool lastCollectedSpecified
        {
            get
            {
                return this.lastCollectedFieldSpecified;
            }
            set
            {
                this.lastCollectedFieldSpecified = value;
            }
        }
        
        public string messageFromAdapterInstance
        {
            get
            {
                return this.messageFromAdapterInstanceField;
            }
            set
            {
                this.messageFromAdapterInstanceField = value;
            }
        }
        
        [XmlArrayAttribute("adapter-certificates")]
        [XmlArrayItemAttribute("adapter-certificate", IsNullable=false)]
        public certificate[] adaptercertificates
        {
            get
            {
                return this.adaptercertificatesField;
            }
            set
            {
                this.adaptercertificatesField = value;
            }
        }
        
        [XmlArrayItemAttribute("link", IsNullable=false)]
        public linkTag[] links
        {
            get
            {
                return this.linksField;
            }
            set
            {
                this.linksField = value;
            }
        }
        
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
        
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get
            {
                return this.anyAttrField;
            }
            set
            {
                this.anyAttrField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="resource-key", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/")]
    [XmlRootAttribute("resource-key", Namespace="http://webservice.evteto.com/vRealizeOpsMgr/1.0/", IsNullable=false)]
    public class resourcekey
    {
        
        private string nameField;
        
        private string adapterKindKeyField;
        
        private string resourceKindKeyField;
        
        private resourceIdentifier[] resourceIdentifiersField;
        
        private linkTag[] linksField;
        
        private extension extensionField;
        
        private System.Xml.XmlElement[] anyField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        public string adapterKindKey
        {
            get
            {
                return this.adapterKindKeyField;
            }
            set
            {
                this.adapterKindKeyField = value;
            }
        }
        
        public string resourceKindKey
        {
            get
            {
                return this.resourceKindKeyField;
            }
            set
            {
                this.resourceKindKeyField = value;
            }
        }
        
        [XmlArrayItemAttribute(IsNullable=false)]
        public resourceIdentifier[] resourceIdentifiers
        {
            get
            {
                return this.resourceIdentifiersField;
            }
            set
            {
                this.resourceIdentifiersField = value;
            }
        }
        
        [XmlArrayItemAttribute("link", IsNullable=false)]
        public linkTag[] links
        {
            get
            {
                return this.linksField;
            }
            set
            {
                this.linksField = value;
            }
        }
        
        public extension extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }
        
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
        
        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr
        {
            get
            {
                return this.anyAttrField;
            }
            set
            {
                this.anyAttrField = value;
            }
        }
    }
}
