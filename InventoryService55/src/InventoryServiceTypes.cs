// Data types and faults of the inventory-service SOAP API (urn:inventoryservice) that the proxy's calls carry. The
// tagging code maps a fault's detail element to the type of the same name in this namespace, so the fault types
// keep their wire names.
using System.Xml.Serialization;

namespace InventoryService_55 {
    
    /// <summary>A server-side object: its type (attribute) and its id (text).</summary>
    [XmlType(Namespace="urn:inventoryservice")]
    public partial class ManagedObjectReference {
        [XmlAttribute()]
        public string type;
        [XmlText()]
        public string Value;
    }
    
    /// <summary>A qualified type name, e.g. the namespace "urn:vim25" and the name "VirtualMachine".</summary>
    [XmlType(Namespace="urn:inventoryservice")]
    public partial class QName {
        public string @namespace;
        public string name;
    }
    
    /// <summary>What a tag category is: its name, description, how many of its tags an object may carry and the
    /// object types its tags may be attached to (none: every type).</summary>
    [XmlType(Namespace="urn:inventoryservice")]
    public partial class InventoryServiceCategoryInfo {
        public string name;
        public string description;
        public InventoryServiceCategoryInfoCardinality cardinality;
        [XmlElement("associableEntityType")]
        public QName[] associableEntityType;
    }
    
    /// <summary>What a tag is: its name and description.</summary>
    [XmlType(Namespace="urn:inventoryservice")]
    public partial class InventoryServiceTagInfo {
        public string name;
        public string description;
    }
    
    #region faults
    
    [XmlType(Namespace="urn:inventoryservice")]
    [XmlInclude(typeof(RuntimeFault))]
    [XmlInclude(typeof(InventoryServiceNotAuthenticatedFault))]
    [XmlInclude(typeof(InventoryServiceAlreadyExistsFault))]
    [XmlInclude(typeof(InventoryServiceInvalidConfigurationFault))]
    [XmlInclude(typeof(InventoryServiceURINotFoundFault))]
    [XmlInclude(typeof(InventoryServiceInvalidTagAssociationFault))]
    public partial class MethodFault {
    }
    
    [XmlType(Namespace="urn:inventoryservice")]
    [XmlInclude(typeof(SecurityError))]
    [XmlInclude(typeof(ManagedObjectNotFound))]
    [XmlInclude(typeof(InvalidArgument))]
    public partial class RuntimeFault : MethodFault {
    }
    
    [XmlType(Namespace="urn:inventoryservice")]
    public partial class SecurityError : RuntimeFault {
    }
    
    [XmlType(Namespace="urn:inventoryservice")]
    public partial class ManagedObjectNotFound : RuntimeFault {
        public ManagedObjectReference obj;
    }
    
    [XmlType(Namespace="urn:inventoryservice")]
    public partial class InvalidArgument : RuntimeFault {
        public string invalidProperty;
    }
    
    [XmlType(Namespace="urn:inventoryservice")]
    public partial class InventoryServiceNotAuthenticatedFault : MethodFault {
    }
    
    [XmlType(Namespace="urn:inventoryservice")]
    public partial class InventoryServiceAlreadyExistsFault : MethodFault {
    }
    
    [XmlType(Namespace="urn:inventoryservice")]
    public partial class InventoryServiceInvalidConfigurationFault : MethodFault {
    }
    
    [XmlType(Namespace="urn:inventoryservice")]
    public partial class InventoryServiceURINotFoundFault : MethodFault {
    }
    
    [XmlType(Namespace="urn:inventoryservice")]
    public partial class InventoryServiceInvalidTagAssociationFault : MethodFault {
    }
    
    #endregion
}
