namespace EvteTo.VimAutomation.Cloud.Schema {
    using System.Xml.Serialization;

 [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
 [System.Diagnostics.DebuggerStepThroughAttribute()]
 [System.ComponentModel.DesignerCategoryAttribute("code")]
 [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vcloud/v1.5")]
    [System.Xml.Serialization.XmlRootAttribute("Record", Namespace="http://www.evteto.com/vcloud/v1.5", IsNullable=false)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultResourcePoolVMRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultExternalLocalizationRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultVAppOrgVdcNetworkRelationRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultOrgVdcNetworkRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultVchsOrgVdcNetworkRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultEdgeGatewayRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultVchsEdgeGatewayRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultServiceResourceRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultResourceClassRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultAclRuleRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultResourceClassActionRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultFileDescriptorRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultAdminFileDescriptorRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultApiDefinitionRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultAdminApiDefinitionRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultApiFilterRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultProviderVdcStorageProfileRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultAdminOrgVdcStorageProfileRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultOrgVdcStorageProfileRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultServiceLinkRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultServiceRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultAdminServiceRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultStrandedItemRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultAdminEventRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultConditionRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultAdminVmDiskRelationRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultAdminDiskRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultVmDiskRelationRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultDiskRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultBlockingTaskRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultAdminTaskRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultTaskRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultAdminShadowVMRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultAdminVAppTemplateRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultAdminMediaRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultCatalogItemRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultAdminCatalogItemRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultAdminCatalogRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultAdminVAppNetworkRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultAdminGroupRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultAdminUserRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultDatastoreProviderVdcRelationRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultProviderVdcResourcePoolRelationRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultOrgVdcResourcePoolRelationRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultVAppOrgNetworkRelationRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultAdminAllocatedExternalAddressRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultAdminVMRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultRightRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultAdminVAppRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultHostRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultVirtualCenterRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultCellRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultDvSwitchRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultPortgroupRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultNetworkPoolRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultDatastoreRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultResourcePoolRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultEventRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultAllocatedExternalAddressRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultRoleRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultStrandedUserRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultUserRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultGroupRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultNetworkRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultVMWProviderVdcRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultAdminVdcRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultCatalogRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultVAppNetworkRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultAdminOrgNetworkRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultOrgNetworkRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultVMRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultVAppRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultVAppTemplateRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultMediaRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultOrgVdcRecordType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QueryResultOrgRecordType))]
public abstract class QueryResultRecordType {
        
        private LinkType[] linkField;
        
        private MetadataType metadataField;
        
        private string hrefField;
        
        private string idField;
        
        private string typeField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        [System.Xml.Serialization.XmlElementAttribute("Link")]
        public LinkType[] Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
        
        public MetadataType Metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string href {
            get {
                return this.hrefField;
            }
            set {
                this.hrefField = value;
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
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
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
