/*
 * Holds the data objects for the service's entry point and what its managers report.
 * ServiceContent bundles ManagedObjectReferences with the About product data. The view classes
 * SessionManager, OptionManager, ExtensionManager, PropertyCollector and UserDirectory are each
 * built from a client and such a reference, and they pass it as MoRef on every call. AboutInfo is
 * also the type of HostConfigInfo.Product. The remaining types describe sessions, advanced
 * options, and registered extensions with their labels and server entries.
 */
using System;
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   /// <summary>
   /// What RetrieveServiceContent returns: the product information and the references of the service's
   /// singleton managers.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class ServiceContent : DynamicData
   {
      /// <summary>
      /// Like the fields below, this holds only a type and an id; ManagedObjectReference equality
      /// compares both, so two fields that point at one object compare equal.
      /// </summary>
      [XmlElement("rootFolder")]
      public ManagedObjectReference RootFolder { get; set; }

      [XmlElement("propertyCollector")]
      public ManagedObjectReference PropertyCollector { get; set; }

      [XmlElement("viewManager")]
      public ManagedObjectReference ViewManager { get; set; }

      /// <summary>
      /// Uses the same AboutInfo type as HostConfigInfo.Product, so service and host product data
      /// are read the same way.
      /// </summary>
      [XmlElement("about")]
      public AboutInfo About { get; set; }

      [XmlElement("setting")]
      public ManagedObjectReference Setting { get; set; }

      [XmlElement("userDirectory")]
      public ManagedObjectReference UserDirectory { get; set; }

      [XmlElement("sessionManager")]
      public ManagedObjectReference SessionManager { get; set; }

      [XmlElement("taskManager")]
      public ManagedObjectReference TaskManager { get; set; }

      [XmlElement("extensionManager")]
      public ManagedObjectReference ExtensionManager { get; set; }

      [XmlElement("licenseManager")]
      public ManagedObjectReference LicenseManager { get; set; }

      [XmlElement("searchIndex")]
      public ManagedObjectReference SearchIndex { get; set; }
   }

   /// <summary>
   /// Product and API information of the server.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class AboutInfo : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("fullName")]
      public string FullName { get; set; }

      [XmlElement("vendor")]
      public string Vendor { get; set; }

      [XmlElement("version")]
      public string Version { get; set; }

      [XmlElement("build")]
      public string Build { get; set; }

      [XmlElement("osType")]
      public string OsType { get; set; }

      [XmlElement("productLineId")]
      public string ProductLineId { get; set; }

      /// <summary>"VirtualCenter" or "HostAgent".</summary>
      [XmlElement("apiType")]
      public string ApiType { get; set; }

      /// <summary>
      /// Held as text, so versions compare as strings unless they are parsed first.
      /// </summary>
      [XmlElement("apiVersion")]
      public string ApiVersion { get; set; }

      [XmlElement("instanceUuid")]
      public string InstanceUuid { get; set; }
   }

   /// <summary>
   /// A logged-in session.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class UserSession : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("userName")]
      public string UserName { get; set; }

      [XmlElement("fullName")]
      public string FullName { get; set; }

      /// <summary>
      /// Not nullable, so an absent element leaves DateTime's default value.
      /// </summary>
      [XmlElement("loginTime")]
      public DateTime LoginTime { get; set; }

      [XmlElement("lastActiveTime")]
      public DateTime LastActiveTime { get; set; }

      [XmlElement("locale")]
      public string Locale { get; set; }

      [XmlElement("messageLocale")]
      public string MessageLocale { get; set; }
   }

   /// <summary>
   /// One advanced setting: a key and a value of any simple type.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class OptionValue : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      /// <summary>
      /// Typed as object, so XmlSerializer reads and writes an xsi:type attribute that carries the
      /// simple type of the value.
      /// </summary>
      [XmlElement("value")]
      public object Value { get; set; }
   }

   /// <summary>
   /// A label with a summary text.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class Description : DynamicData
   {
      [XmlElement("label")]
      public string Label { get; set; }

      [XmlElement("summary")]
      public string Summary { get; set; }
   }

   /// <summary>
   /// A server extension registered with the extension manager.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class Extension : DynamicData
   {
      /// <summary>
      /// Description here is both the property name and its type; the Description class holds Label
      /// and Summary.
      /// </summary>
      [XmlElement("description")]
      public Description Description { get; set; }

      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("company")]
      public string Company { get; set; }

      [XmlElement("type")]
      public string Type { get; set; }

      [XmlElement("version")]
      public string Version { get; set; }

      /// <summary>
      /// One repeated server element per entry, with no wrapper element.
      /// </summary>
      [XmlElement("server")]
      public ExtensionServerInfo[] Server { get; set; }

      /// <summary>
      /// Not nullable, so it always has a value after deserializing, even the default when the
      /// element is absent.
      /// </summary>
      [XmlElement("lastHeartbeatTime")]
      public DateTime LastHeartbeatTime { get; set; }
   }

   /// <summary>
   /// One server entry of an extension: where it is reached and who runs it.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class ExtensionServerInfo : DynamicData
   {
      [XmlElement("url")]
      public string Url { get; set; }

      [XmlElement("description")]
      public Description Description { get; set; }

      [XmlElement("company")]
      public string Company { get; set; }

      [XmlElement("type")]
      public string Type { get; set; }

      /// <summary>
      /// Repeated adminEmail elements, one per address.
      /// </summary>
      [XmlElement("adminEmail")]
      public string[] AdminEmail { get; set; }

      [XmlElement("serverThumbprint")]
      public string ServerThumbprint { get; set; }
   }
}
