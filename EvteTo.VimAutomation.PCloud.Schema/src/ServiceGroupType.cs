namespace EvteTo.VimAutomation.PCloud.Schema {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// One ServiceGroup entry of ServiceGroupsType.ServiceGroupList, in plain form: nothing in the project reads it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evteto.com/vchs/vms/billabledata/v1")]
    public class ServiceGroupType {
    }
}
