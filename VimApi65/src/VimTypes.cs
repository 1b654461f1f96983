/*
 * Declares urn:vim25 data classes as partial classes that XmlSerializer maps. Only
 * ManagedObjectReference holds state, a pair of strings kept in two private backing fields. Every
 * other class declares no members, so XmlSerializer writes each one as an empty element in that
 * namespace and takes nothing from its content when reading. Because the classes are partial, any
 * members that another declaration of the same class adds become part of the same serialized
 * shape.
 */
namespace VimApi_65 {
    // The urn:vim25 types that the message contracts of this folder hold, in plain form: there is no service class
    // and nothing in the project calls these contracts, so they carry only what the wire form of a reference needs.
    
    /// <summary>
    /// A reference to a server-side managed object: its type as an attribute, its id as the element text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class ManagedObjectReference {
        
        /// <summary>
        /// Backing store of type. It is null until set, and XmlSerializer leaves the attribute out
        /// entirely while it is null.
        /// </summary>
        private string typeField;
        
        /// <summary>
        /// Backing store of Value, which becomes the character content of the element.
        /// </summary>
        private string valueField;
        
        /// <summary>
        /// XmlAttribute with no name given uses the property name, so renaming this property
        /// renames the attribute on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                // No check is made here, so null, empty or any other string is stored as given.
                this.typeField = value;
            }
        }
        
        /// <summary>
        /// XmlText makes this property the element's character content, so the name Value itself
        /// never appears on the wire. XmlSerializer allows only one such member in a class.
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
    public partial class OptionValue {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class HealthUpdateInfo {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class ComplianceResult {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class ProfileDescription {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class ProfileExpressionMetadata {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class ProfilePolicyMetadata {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class AddMonitoredEntitiesRequestType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class QueryHealthUpdateInfosRequestType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class QueryProviderListRequestType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class RegisterHealthUpdateProviderRequestType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class RetrieveDescriptionRequestType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class UnregisterAndDestroyRequestType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class UpdateOptionsRequestType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class ClearComplianceStatusResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:vim25")]
    [System.Serializable()]
    public partial class RegisterHealthUpdateProviderResponse {
    }
}
