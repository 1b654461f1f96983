namespace EvteTo.VimAutomation.PCloud.Schema {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceGroups", Namespace="http://www.evteto.com/vchs/vms/billabledata/v1", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vchs/vms/billabledata/v1")]
    public class ServiceGroupsType {
        
        private ServiceGroupType[] serviceGroupListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceGroup", IsNullable=false)]
        public ServiceGroupType[] ServiceGroupList {
            get {
                return this.serviceGroupListField;
            }
            set {
                this.serviceGroupListField = value;
            }
        }
    }
}
