/*
 * Defines the server faults as an XmlSerializer type tree rooted at MethodFault, split into a
 * RuntimeFault branch and a VimFault branch. Each base type lists its direct subtypes with
 * XmlInclude, so deserializing into a base type can pick the subtype that an xsi:type attribute
 * names. A subtype left out of its parent's list cannot be chosen that way. Subtypes nest, so a
 * type check for NoPermission or HostConfigFault also matches NotAuthenticated or
 * PlatformConfigFault. Most leaf faults add only the element-mapped fields that describe what went
 * wrong.
 */
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   // The server faults, as data objects. A fault arrives in the SOAP fault detail as an element named
   // "<Type>Fault"; VimException.MethodFault carries the deserialized object.

   #region bases

   [XmlType(Namespace = "urn:vim25")]
   [XmlInclude(typeof(RuntimeFault))]
   [XmlInclude(typeof(VimFault))]
   public class MethodFault : DynamicData
   {
   }

   /// <summary>
   /// Lists only its direct subtypes; NoPermission and NotAuthenticated are reached through the
   /// XmlInclude chain that starts at SecurityError.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   [XmlInclude(typeof(SecurityError))]
   [XmlInclude(typeof(InvalidArgument))]
   [XmlInclude(typeof(InvalidRequest))]
   [XmlInclude(typeof(ManagedObjectNotFound))]
   [XmlInclude(typeof(NotSupported))]
   public class RuntimeFault : MethodFault
   {
   }

   /// <summary>
   /// A new VimFault subtype must be added to this list before it can be deserialized from its
   /// xsi:type.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   [XmlInclude(typeof(InvalidLogin))]
   [XmlInclude(typeof(NotFound))]
   [XmlInclude(typeof(AlreadyExists))]
   [XmlInclude(typeof(DuplicateName))]
   [XmlInclude(typeof(InvalidName))]
   [XmlInclude(typeof(HostConfigFault))]
   [XmlInclude(typeof(ResourceInUse))]
   public class VimFault : MethodFault
   {
   }

   #endregion

   #region runtime faults

   [XmlType(Namespace = "urn:vim25")]
   [XmlInclude(typeof(NoPermission))]
   public class SecurityError : RuntimeFault
   {
   }

   /// <summary>
   /// The session lacks the privilege PrivilegeId on Object.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   [XmlInclude(typeof(NotAuthenticated))]
   public class NoPermission : SecurityError
   {
      [XmlElement("object")]
      public ManagedObjectReference Object { get; set; }

      /// <summary>
      /// Held as a plain string, not as a reference.
      /// </summary>
      [XmlElement("privilegeId")]
      public string PrivilegeId { get; set; }
   }

   /// <summary>
   /// The call needs a logged-in session.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class NotAuthenticated : NoPermission
   {
   }

   [XmlType(Namespace = "urn:vim25")]
   public class InvalidArgument : RuntimeFault
   {
      [XmlElement("invalidProperty")]
      public string InvalidProperty { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class InvalidRequest : RuntimeFault
   {
   }

   [XmlType(Namespace = "urn:vim25")]
   public class ManagedObjectNotFound : RuntimeFault
   {
      /// <summary>
      /// Mapped to the element "obj", unlike the "object" element that NoPermission and
      /// DuplicateName use.
      /// </summary>
      [XmlElement("obj")]
      public ManagedObjectReference Obj { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class NotSupported : RuntimeFault
   {
   }

   #endregion

   #region vim faults

   /// <summary>
   /// Wrong user name or password.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class InvalidLogin : VimFault
   {
   }

   [XmlType(Namespace = "urn:vim25")]
   public class NotFound : VimFault
   {
   }

   [XmlType(Namespace = "urn:vim25")]
   public class AlreadyExists : VimFault
   {
      [XmlElement("name")]
      public string Name { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class DuplicateName : VimFault
   {
      [XmlElement("name")]
      public string Name { get; set; }

      /// <summary>
      /// DuplicateName carries the clashing object as well as the name, while AlreadyExists carries
      /// only the name.
      /// </summary>
      [XmlElement("object")]
      public ManagedObjectReference Object { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class InvalidName : VimFault
   {
      [XmlElement("name")]
      public string Name { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   [XmlInclude(typeof(PlatformConfigFault))]
   public class HostConfigFault : VimFault
   {
   }

   [XmlType(Namespace = "urn:vim25")]
   public class PlatformConfigFault : HostConfigFault
   {
      [XmlElement("text")]
      public string Text { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class ResourceInUse : VimFault
   {
      /// <summary>
      /// A type name held as plain text, not as a ManagedObjectReference.
      /// </summary>
      [XmlElement("type")]
      public string Type { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }
   }

   #endregion
}
