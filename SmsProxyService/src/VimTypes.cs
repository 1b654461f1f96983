/*
 * Declare, in the urn:vim25 XML namespace, the base and member types that the proxy classes name.
 * Only ManagedObjectReference has content: a type attribute plus the id as element text. The
 * fault, data and action classes are empty, so they give derived classes a base and an XML type
 * name in urn:vim25 but no fields. EntityReferenceEntityType lists entity kinds as enum values.
 */
namespace SmsProxyService {
    // The urn:vim25 types that the classes of SmsProxyService.cs derive from or hold, in plain form: nothing in
    // the project calls this proxy, so they carry only what the wire form of a reference needs.
    
    /// <summary>
    /// A reference to a server-side managed object: its type as an attribute, its id as the element text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class ManagedObjectReference {
        
        /// <summary>
        /// Backing field of the type attribute; it is null unless set, and XmlSerializer writes no
        /// attribute for a null value.
        /// </summary>
        private string typeField;
        
        /// <summary>
        /// Backing field of the element text, the object's id.
        /// </summary>
        private string valueField;
        
        /// <summary>
        /// Written as an attribute named type on the reference's element, so type and id travel in
        /// one element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <summary>
        /// The id becomes the element's text content; together with the attribute, the reference
        /// serialises as one element with no child elements.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class DynamicData {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class LocalizableMessage {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class MethodFault {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class RuntimeFault : MethodFault {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class InvalidArgument : RuntimeFault {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class FaultDomainId : DynamicData {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class ClusterHostInfraUpdateHaModeAction : ClusterAction {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class ClusterHostPowerAction : ClusterAction {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class ClusterInitialPlacementAction : ClusterAction {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class ClusterMigrationAction : ClusterAction {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class HbrDiskMigrationAction : ClusterAction {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class PlacementAction : ClusterAction {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class StorageMigrationAction : ClusterAction {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class StoragePlacementAction : ClusterAction {
    }
    
    /// <summary>
    /// XmlSerializer writes an enum member by its name, so these lowercase names are the exact wire
    /// values; renaming a member changes what is sent and which values can be read back.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public enum EntityReferenceEntityType {
        
        /// <summary>
        /// A value that matches none of these names makes deserialisation fail.
        /// </summary>
        datacenter,
        
        cluster,
        
        host,
        
        datastore,
        
        vm,
    }
}
