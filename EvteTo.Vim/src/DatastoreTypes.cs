/*
 * Declares the vim25 XML data types for creating and describing datastores. These are the specs
 * the client sends to mount an NFS share or build a VMFS volume, and the summary, info, volume and
 * mount objects the server returns. XmlElement attributes fix the camel-case wire names.
 * XmlInclude on each base class lets the serializer read and write derived types where the base is
 * declared, so a DatastoreInfo can arrive as a NasDatastoreInfo or a VmfsDatastoreInfo. A VMFS
 * option pairs a layout choice with a ready-made VmfsDatastoreSpec, which may be a full
 * VmfsDatastoreCreateSpec.
 */
using System.Xml.Serialization;

namespace EvteTo.Vim
{
   #region creation specs

   /// <summary>
   /// Mounts an NFS share as a datastore. AccessMode is "readWrite" or "readOnly"; Type is "NFS" or
   /// "NFS41"; SecurityType ("AUTH_SYS", "SEC_KRB5") and RemoteHostNames apply to NFS 4.1.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class HostNasVolumeSpec : DynamicData
   {
      [XmlElement("remoteHost")]
      public string RemoteHost { get; set; }

      [XmlElement("remotePath")]
      public string RemotePath { get; set; }

      [XmlElement("localPath")]
      public string LocalPath { get; set; }

      [XmlElement("accessMode")]
      public string AccessMode { get; set; }

      [XmlElement("type")]
      public string Type { get; set; }

      /// <summary>
      /// Each host name is written as its own remoteHostNames element, and a null array writes
      /// none.
      /// </summary>
      [XmlElement("remoteHostNames")]
      public string[] RemoteHostNames { get; set; }

      [XmlElement("securityType")]
      public string SecurityType { get; set; }
   }

   /// <summary>
   /// One way to make a VMFS datastore on a disk, with the ready-made spec for it.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class VmfsDatastoreOption : DynamicData
   {
      [XmlElement("info")]
      public VmfsDatastoreBaseOption Info { get; set; }

      [XmlElement("spec")]
      public VmfsDatastoreSpec Spec { get; set; }
   }

   /// <summary>
   /// With XmlInclude, a VmfsDatastoreSingleExtentOption can stand where this base type is
   /// declared; the serializer marks it with an xsi:type attribute.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   [XmlInclude(typeof(VmfsDatastoreSingleExtentOption))]
   public class VmfsDatastoreBaseOption : DynamicData
   {
   }

   /// <summary>
   /// The whole disk as one extent.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class VmfsDatastoreSingleExtentOption : VmfsDatastoreBaseOption
   {
   }

   /// <summary>
   /// The Spec property of VmfsDatastoreOption can carry the full VmfsDatastoreCreateSpec through
   /// this XmlInclude, tagged with xsi:type.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   [XmlInclude(typeof(VmfsDatastoreCreateSpec))]
   public class VmfsDatastoreSpec : DynamicData
   {
      [XmlElement("diskUuid")]
      public string DiskUuid { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class VmfsDatastoreCreateSpec : VmfsDatastoreSpec
   {
      [XmlElement("partition")]
      public HostDiskPartitionSpec Partition { get; set; }

      [XmlElement("vmfs")]
      public HostVmfsSpec Vmfs { get; set; }

      [XmlElement("extent")]
      public HostScsiDiskPartition[] Extent { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class HostDiskPartitionSpec : DynamicData
   {
      /// <summary>
      /// Sector counts are long because they pass int's range. For example, a 2 TiB disk with
      /// 512-byte sectors has 2^41 / 2^9 = 4,294,967,296 sectors, about twice int.MaxValue.
      /// </summary>
      [XmlElement("totalSectors")]
      public long TotalSectors { get; set; }

      [XmlElement("partition")]
      public HostDiskPartitionAttributes[] Partition { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class HostDiskPartitionAttributes : DynamicData
   {
      /// <summary>
      /// This number and the array in HostDiskPartitionSpec share the element name partition. The
      /// serializer tells them apart by the enclosing type.
      /// </summary>
      [XmlElement("partition")]
      public int Partition { get; set; }

      /// <summary>
      /// Non-nullable value types are always serialized, so StartSector and EndSector go out even
      /// when they are zero.
      /// </summary>
      [XmlElement("startSector")]
      public long StartSector { get; set; }

      [XmlElement("endSector")]
      public long EndSector { get; set; }

      [XmlElement("type")]
      public string Type { get; set; }

      [XmlElement("logical")]
      public bool Logical { get; set; }
   }

   /// <summary>
   /// The file system to make: its name, VMFS major version, block size and first extent.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class HostVmfsSpec : DynamicData
   {
      [XmlElement("extent")]
      public HostScsiDiskPartition Extent { get; set; }

      /// <summary>
      /// BlockSizeMb is nullable so that it can be left out. When it is null, the ShouldSerialize
      /// method below keeps the serializer from writing an empty or nil element.
      /// </summary>
      [XmlElement("blockSizeMb")]
      public int? BlockSizeMb { get; set; }

      /// <summary>
      /// XmlSerializer finds this method through the ShouldSerialize naming pattern. For example,
      /// BlockSizeMb = 1 writes a blockSizeMb element holding 1, and null writes nothing.
      /// </summary>
      public bool ShouldSerializeBlockSizeMb()
      {
         return BlockSizeMb.HasValue;
      }

      /// <summary>
      /// Unlike BlockSizeMb, MajorVersion is always written, so a value that was never set goes out
      /// as 0.
      /// </summary>
      [XmlElement("majorVersion")]
      public int MajorVersion { get; set; }

      [XmlElement("volumeName")]
      public string VolumeName { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class HostScsiDiskPartition : DynamicData
   {
      [XmlElement("diskName")]
      public string DiskName { get; set; }

      [XmlElement("partition")]
      public int Partition { get; set; }
   }

   #endregion

   #region datastore properties

   [XmlType(Namespace = "urn:vim25")]
   public class DatastoreSummary : DynamicData
   {
      [XmlElement("datastore")]
      public ManagedObjectReference Datastore { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("url")]
      public string Url { get; set; }

      /// <summary>
      /// Capacity and FreeSpace are byte counts, which readily pass int's limit of 2,147,483,647
      /// (about 2 GiB), so they are long.
      /// </summary>
      [XmlElement("capacity")]
      public long Capacity { get; set; }

      [XmlElement("freeSpace")]
      public long FreeSpace { get; set; }

      [XmlElement("accessible")]
      public bool Accessible { get; set; }

      /// <summary>"VMFS", "NFS" or "NFS41".</summary>
      [XmlElement("type")]
      public string Type { get; set; }
   }

   /// <summary>
   /// An info element tagged with xsi:type NasDatastoreInfo or VmfsDatastoreInfo is deserialized as
   /// that class. Callers test the runtime type to reach Nas or Vmfs.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   [XmlInclude(typeof(NasDatastoreInfo))]
   [XmlInclude(typeof(VmfsDatastoreInfo))]
   public class DatastoreInfo : DynamicData
   {
      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("url")]
      public string Url { get; set; }

      [XmlElement("freeSpace")]
      public long FreeSpace { get; set; }

      [XmlElement("maxFileSize")]
      public long MaxFileSize { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class NasDatastoreInfo : DatastoreInfo
   {
      [XmlElement("nas")]
      public HostNasVolume Nas { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class VmfsDatastoreInfo : DatastoreInfo
   {
      [XmlElement("vmfs")]
      public HostVmfsVolume Vmfs { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   [XmlInclude(typeof(HostNasVolume))]
   [XmlInclude(typeof(HostVmfsVolume))]
   public class HostFileSystemVolume : DynamicData
   {
      [XmlElement("type")]
      public string Type { get; set; }

      [XmlElement("name")]
      public string Name { get; set; }

      [XmlElement("capacity")]
      public long Capacity { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class HostNasVolume : HostFileSystemVolume
   {
      [XmlElement("remoteHost")]
      public string RemoteHost { get; set; }

      [XmlElement("remotePath")]
      public string RemotePath { get; set; }

      [XmlElement("remoteHostNames")]
      public string[] RemoteHostNames { get; set; }

      [XmlElement("securityType")]
      public string SecurityType { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class HostVmfsVolume : HostFileSystemVolume
   {
      /// <summary>
      /// Unlike the spec's nullable field, this is a plain int, so it reads 0 when the element is
      /// absent from the answer.
      /// </summary>
      [XmlElement("blockSizeMb")]
      public int BlockSizeMb { get; set; }

      [XmlElement("version")]
      public string Version { get; set; }

      [XmlElement("majorVersion")]
      public int MajorVersion { get; set; }

      [XmlElement("uuid")]
      public string Uuid { get; set; }

      /// <summary>
      /// Each extent element becomes one HostScsiDiskPartition, naming a disk and a partition
      /// number on it.
      /// </summary>
      [XmlElement("extent")]
      public HostScsiDiskPartition[] Extent { get; set; }
   }

   /// <summary>
   /// A host that mounts the datastore, and how.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   public class DatastoreHostMount : DynamicData
   {
      [XmlElement("key")]
      public ManagedObjectReference Key { get; set; }

      [XmlElement("mountInfo")]
      public HostMountInfo MountInfo { get; set; }
   }

   [XmlType(Namespace = "urn:vim25")]
   public class HostMountInfo : DynamicData
   {
      [XmlElement("path")]
      public string Path { get; set; }

      [XmlElement("accessMode")]
      public string AccessMode { get; set; }

      /// <summary>
      /// Accessible defaults to false when the element is absent, so a missing value cannot be told
      /// apart from an explicit false.
      /// </summary>
      [XmlElement("accessible")]
      public bool Accessible { get; set; }
   }

   #endregion
}
