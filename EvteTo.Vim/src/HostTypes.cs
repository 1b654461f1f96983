/*
 * Describes a host's configuration managers, its configuration, its network layout and user search
 * results as XmlSerializer data objects. HostConfigInfo.Network leads to HostNetworkInfo, whose
 * switches, port groups and physical NICs refer to each other by string key: a switch lists port
 * group keys and NIC keys, and a port group holds its switch's key. The spec types are the write
 * side, and they name things differently: HostPortGroupSpec names its switch by name, and a bond
 * bridge names NICs by device. Optional numbers are nullable and have ShouldSerialize methods, so
 * an unset value is left off the wire.
 */
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   #region host configuration

   /// <summary>
   /// The references of a host's configuration managers.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class HostConfigManager : DynamicData
   {
      /// <summary>
      /// These are references only; the HostDatastoreSystem and HostNetworkSystem views are each
      /// built from a client and a reference like these.
      /// </summary>
      [XmlElement("datastoreSystem")]
      public ManagedObjectReference DatastoreSystem { get; set; }

      [XmlElement("networkSystem")]
      public ManagedObjectReference NetworkSystem { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class HostConfigInfo : DynamicData
   {
      [XmlElement("host")]
      public ManagedObjectReference Host { get; set; }

      [XmlElement("product")]
      public AboutInfo Product { get; set; }

      [XmlElement("network")]
      public HostNetworkInfo Network { get; set; }
   }

   #endregion

   #region networking

   /// <summary>
   /// A host's network configuration: virtual switches, port groups and physical NICs.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class HostNetworkInfo : DynamicData
   {
      /// <summary>
      /// XmlElement on an array reads and writes one repeated element per item, with no wrapper
      /// element around them.
      /// </summary>
      [XmlElement("vswitch")]
      public HostVirtualSwitch[] Vswitch { get; set; }

      [XmlElement("portgroup")]
      public HostPortGroup[] Portgroup { get; set; }

      [XmlElement("pnic")]
      public PhysicalNic[] Pnic { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class HostVirtualSwitch : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("key")]
      public string Key { get; set; }

      [XmlElement("numPorts")]
      public int NumPorts { get; set; }

      [XmlElement("numPortsAvailable")]
      public int NumPortsAvailable { get; set; }

      [XmlElement("mtu")]
      public int? Mtu { get; set; }

      /// <summary>
      /// XmlSerializer calls this method by name; returning false drops the mtu element instead of
      /// writing it as nil.
      /// </summary>
      public bool ShouldSerializeMtu()
      {
         return Mtu.HasValue;
      }

      /// <summary>Keys of the port groups on the switch.</summary>
      [XmlElement("portgroup")]
      public string[] Portgroup { get; set; }

      /// <summary>Keys of the physical NICs bridged to the switch.</summary>
      [XmlElement("pnic")]
      public string[] Pnic { get; set; }

      [XmlElement("spec")]
      public HostVirtualSwitchSpec Spec { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class HostVirtualSwitchSpec : DynamicData
   {
      /// <summary>
      /// Not nullable, so it is always sent, and it goes out as 0 when left unset.
      /// </summary>
      [XmlElement("numPorts")]
      public int NumPorts { get; set; }

      /// <summary>
      /// Typed as the base bridge; the XmlInclude on HostVirtualSwitchBridge lets a bond bridge be
      /// sent with its own xsi:type.
      /// </summary>
      [XmlElement("bridge")]
      public HostVirtualSwitchBridge Bridge { get; set; }

      [XmlElement("mtu")]
      public int? Mtu { get; set; }

      public bool ShouldSerializeMtu()
      {
         return Mtu.HasValue;
      }
   }

   [XmlType(Namespace = "urn:vim25")]
   [XmlInclude(typeof(HostVirtualSwitchBondBridge))]
   public class HostVirtualSwitchBridge : DynamicData
   {
   }

   /// <summary>
   /// Bridges a switch to one or more physical NICs, by device name (e.g. "vmnic1").
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class HostVirtualSwitchBondBridge : HostVirtualSwitchBridge
   {
      [XmlElement("nicDevice")]
      public string[] NicDevice { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class HostPortGroup : DynamicData
   {
      /// <summary>
      /// This is the key that HostVirtualSwitch.Portgroup lists; the readable name is in Spec.Name.
      /// </summary>
      [XmlElement("key")]
      public string Key { get; set; }

      /// <summary>Key of the switch the port group is on.</summary>
      [XmlElement("vswitch")]
      public string Vswitch { get; set; }

      [XmlElement("spec")]
      public HostPortGroupSpec Spec { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class HostPortGroupSpec : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }

      /// <summary>
      /// Not nullable, so it is always sent, and it goes out as 0 when not set.
      /// </summary>
      [XmlElement("vlanId")]
      public int VlanId { get; set; }

      /// <summary>
      /// Names the switch by its name, while HostPortGroup.Vswitch holds the switch's key.
      /// </summary>
      [XmlElement("vswitchName")]
      public string VswitchName { get; set; }

      [XmlElement("policy")]
      public HostNetworkPolicy Policy { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class HostNetworkPolicy : DynamicData
   {
   }

   [XmlType(Namespace = "urn:vim25")]
   public class PhysicalNic : DynamicData
   {
      [XmlElement("key")]
      public string Key { get; set; }

      /// <summary>
      /// The device name that HostVirtualSwitchBondBridge.NicDevice refers to, as opposed to Key,
      /// which is what HostVirtualSwitch.Pnic lists.
      /// </summary>
      [XmlElement("device")]
      public string Device { get; set; }

      [XmlElement("pci")]
      public string Pci { get; set; }

      [XmlElement("driver")]
      public string Driver { get; set; }

      [XmlElement("linkSpeed")]
      public PhysicalNicLinkInfo LinkSpeed { get; set; }

      [XmlElement("mac")]
      public string Mac { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class PhysicalNicLinkInfo : DynamicData
   {
      [XmlElement("speedMb")]
      public int SpeedMb { get; set; }

      [XmlElement("duplex")]
      public bool Duplex { get; set; }
   }

   #endregion

   #region users and groups

   /// <summary>
   /// One user or group found by RetrieveUserGroups.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class UserSearchResult : DynamicData
   {
      [XmlElement("principal")]
      public string Principal { get; set; }

      [XmlElement("fullName")]
      public string FullName { get; set; }

      /// <summary>
      /// True when the principal is a group, false when it is a user.
      /// </summary>
      [XmlElement("group")]
      public bool Group { get; set; }
   }

   #endregion
}
