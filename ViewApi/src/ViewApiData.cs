/*
 * Declare the urn:vdi data contract that XmlSerializer maps for the View API operations.
 * DynamicData is the root, and its XmlInclude list registers the query filter and result types so
 * a field typed DynamicData can carry them as xsi:type. The id classes keep their value in the
 * single id element inherited from EntityId. Order values fix each type's element sequence, and
 * the last region's classes have no XML attributes and add no members.
 */
namespace ViewApi {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    // The data types of the urn:vdi contract that the operations in ViewApiPortType carry, and plain
    // declarations of the types the rest of this folder names.

    #region Base types

    /// <remarks>Base of the data objects; lists the types that travel as xsi:type (query filters and
    /// query results).</remarks>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:vdi")]
    [XmlInclude(typeof(QueryFilterEquals))]
    [XmlInclude(typeof(QueryFilterNotEquals))]
    [XmlInclude(typeof(QueryFilterContains))]
    [XmlInclude(typeof(QueryFilterStartsWith))]
    [XmlInclude(typeof(QueryFilterNot))]
    [XmlInclude(typeof(QueryFilterAnd))]
    [XmlInclude(typeof(QueryFilterOr))]
    [XmlInclude(typeof(ADUserOrGroupSummaryView))]
    public class DynamicData {
    }

    /// <remarks>Base of the entity ids; the id travels as the text of its element "id".</remarks>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:vdi")]
    public class EntityId : DynamicData {
        /// <summary>
        /// XmlSerializer rejects a class where some serialised members have Order and others do
        /// not, so any member added to EntityId needs an Order as well.
        /// </summary>
        [XmlElement(Order=0)]
        public string id { get; set; }
    }

    /// <remarks>The service object a request runs on.</remarks>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:vdi")]
    public class ManagedObjectReference {
        /// <summary>
        /// The kind of service object, written as an attribute of the reference element.
        /// </summary>
        [XmlAttribute()]
        public string type { get; set; }

        /// <summary>
        /// The object's id as the element text.
        /// </summary>
        [XmlText()]
        public string Value { get; set; }
    }

    /// <remarks>A password as UTF-8 bytes (base64 on the wire).</remarks>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:vdi")]
    public class SecureString : DynamicData {
        /// <summary>
        /// Written as base64 text because of base64Binary; the property holds bytes already encoded
        /// as UTF-8, since nothing here encodes a string, and a null array writes no element.
        /// </summary>
        [XmlElement(DataType="base64Binary", Order=0)]
        public byte[] utf8String { get; set; }
    }

    #endregion

    #region Ids

    /// <summary>
    /// Each id kind is a separate class with no members of its own, so a field's declared type
    /// fixes which kind of id it holds, while the value stays in the inherited id element.
    /// </summary>
    [Serializable()]
    [XmlType(Namespace="urn:vdi")]
    public class UserOrGroupId : EntityId {
    }

    [Serializable()]
    [XmlType(Namespace="urn:vdi")]
    public class ADDomainId : EntityId {
    }

    [Serializable()]
    [XmlType(Namespace="urn:vdi")]
    public class ADContainerId : EntityId {
    }

    [Serializable()]
    [XmlType(Namespace="urn:vdi")]
    public class ViewComposerDomainAdministratorId : EntityId {
    }

    [Serializable()]
    [XmlType(Namespace="urn:vdi")]
    public class ConnectionServerId : EntityId {
    }

    #endregion

    #region Query service

    /// <remarks>One page of query results; each result carries its type as xsi:type.</remarks>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:vdi")]
    public class QueryResults : DynamicData {
        /// <summary>
        /// Each result is its own results element with no wrapper. Because the field is typed
        /// DynamicData, a result is read or written through its xsi:type, which XmlSerializer
        /// accepts only for types listed in XmlInclude on DynamicData, such as
        /// ADUserOrGroupSummaryView.
        /// </summary>
        [XmlElement("results", Order=0)]
        public DynamicData[] results { get; set; }
    }

    /// <remarks>A user or group as the query service lists it.</remarks>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:vdi")]
    public class ADUserOrGroupSummaryView : DynamicData {
        /// <summary>
        /// The id of the listed user or group.
        /// </summary>
        [XmlElement(Order=0)]
        public UserOrGroupId id { get; set; }
    }

    #endregion

    #region Users, groups and roles

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:vdi")]
    public class AdminUserOrGroupView : DynamicData {
        /// <summary>
        /// The roles of a user or group, one roles element each.
        /// </summary>
        [XmlElement("roles", Order=0)]
        public RoleInfo[] roles { get; set; }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:vdi")]
    public class RoleInfo : DynamicData {
        /// <summary>
        /// The @ lets the C# keyword serve as the name, so the element is written as base.
        /// </summary>
        [XmlElement(Order=0)]
        public RoleBase @base { get; set; }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:vdi")]
    public class RoleBase : DynamicData {
        /// <summary>
        /// One privileges element per string, directly inside the role base.
        /// </summary>
        [XmlElement("privileges", Order=0)]
        public string[] privileges { get; set; }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:vdi")]
    public class ADUserOrGroupInfo : DynamicData {
        [XmlElement(Order=0)]
        public UserOrGroupId id { get; set; }

        /// <summary>
        /// Order 1 puts extendedData after id in the written element sequence.
        /// </summary>
        [XmlElement(Order=1)]
        public ADUserOrGroupExtendedData extendedData { get; set; }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:vdi")]
    public class ADUserOrGroupExtendedData : DynamicData {
        /// <summary>
        /// The groups the user or group belongs to, one groupMemberships element each.
        /// </summary>
        [XmlElement("groupMemberships", Order=0)]
        public UserOrGroupId[] groupMemberships { get; set; }
    }

    #endregion

    #region Servers and the directory

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:vdi")]
    public class ConnectionServerInfo : DynamicData {
        [XmlElement(Order=0)]
        public ConnectionServerId id { get; set; }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:vdi")]
    public class ADDomainInfo : DynamicData {
        [XmlElement(Order=0)]
        public ADDomainId id { get; set; }

        /// <summary>
        /// The domain's DNS name, written after id because of Order 1.
        /// </summary>
        [XmlElement(Order=1)]
        public string dnsName { get; set; }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:vdi")]
    public class ADContainerInfo : DynamicData {
        [XmlElement(Order=0)]
        public ADContainerId id { get; set; }

        /// <summary>
        /// The container's relative name, written after its id.
        /// </summary>
        [XmlElement(Order=1)]
        public string rdn { get; set; }
    }

    #endregion

    #region Plain declarations of the types the rest of this folder names

    /// <summary>
    /// These classes carry no XML attributes; apart from the id that the *Id classes inherit, they
    /// add no members, and none of them is in DynamicData's XmlInclude list.
    /// </summary>
    public class VirtualCenterId : EntityId { }
    public class HostOrClusterId : EntityId { }
    public class URLRedirectionId : EntityId { }
    public class VmTemplateId : EntityId { }
    public class DatastoreId : EntityId { }
    public class DatacenterId : EntityId { }
    public class BaseImageSnapshotId : EntityId { }
    public class VirtualCenterInfo : DynamicData { }
    public class URLRedirectionInfo : DynamicData { }
    public class URLRedirectionData : DynamicData { }
    public class SecurityServerInfo : DynamicData { }
    public class SyslogInfo : DynamicData { }
    public class ServerSpec : DynamicData { }
    public class ServerDefinition : DynamicData { }
    public class CertificateThumbprint : DynamicData { }
    public class VirtualCenterViewComposerData : DynamicData { }
    public class VirtualCenterStorageAcceleratorData : DynamicData { }
    public class VirtualCenterConcurrentOperationLimits : DynamicData { }
    public class RADIUSAuthenticatorServerSpec : DynamicData { }
    public class RADIUSAuthenticatorGeneralData : DynamicData { }
    public class SAMLAuthenticatorServerData : DynamicData { }
    public class SAMLAuthenticatorGeneralData : DynamicData { }
    public class CertificateSSOConnectorData : DynamicData { }
    public class DesktopBase : DynamicData { }
    public class DesktopAutomatedDesktopSpec : DynamicData { }
    public class DesktopManualDesktopSpec : DynamicData { }
    public class DesktopRDSDesktopSpec : DynamicData { }
    public class DesktopGlobalEntitlementData : DynamicData { }
    public class DesktopDisplayProtocolSettings : DynamicData { }
    public class DesktopAdobeFlashSettings : DynamicData { }
    public class DesktopMirageConfigurationOverrides : DynamicData { }
    public class ApplicationData : DynamicData { }
    public class ApplicationExecutionData : DynamicData { }
    /// <summary>
    /// The request and response classes from here on do not derive from DynamicData and are empty.
    /// </summary>
    public class VirtualCenter_DeleteResponse { }
    public class URLRedirection_UpdateResponse { }
    public class Syslog_UpdateRequestType { }
    public class SecurityServer_UpdateRequestType { }
    public class SecurityServer_ListRequestType { }
    public class QueryService_GetCountRequestType { }
    public class QueryService_CreateRequestType { }

    #endregion
}
