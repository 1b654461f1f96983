using System.Xml.Serialization;

namespace EvteTo.Vim
{
   /// <summary>
   /// Base of every vim data object. The includes name every data object and array wrapper of this binding,
   /// so a value typed as object or as a base class travels with its xsi:type.
   /// </summary>
   [XmlType(Namespace = "urn:vim25")]
   #region data objects
   [XmlInclude(typeof(ServiceContent))]
   [XmlInclude(typeof(AboutInfo))]
   [XmlInclude(typeof(UserSession))]
   [XmlInclude(typeof(OptionValue))]
   [XmlInclude(typeof(Description))]
   [XmlInclude(typeof(Extension))]
   [XmlInclude(typeof(ExtensionServerInfo))]
   [XmlInclude(typeof(PropertyFilterSpec))]
   [XmlInclude(typeof(PropertySpec))]
   [XmlInclude(typeof(ObjectSpec))]
   [XmlInclude(typeof(SelectionSpec))]
   [XmlInclude(typeof(TraversalSpec))]
   [XmlInclude(typeof(RetrieveOptions))]
   [XmlInclude(typeof(RetrieveResult))]
   [XmlInclude(typeof(ObjectContent))]
   [XmlInclude(typeof(DynamicProperty))]
   [XmlInclude(typeof(HostConfigManager))]
   [XmlInclude(typeof(HostConfigInfo))]
   [XmlInclude(typeof(HostNetworkInfo))]
   [XmlInclude(typeof(HostVirtualSwitch))]
   [XmlInclude(typeof(HostVirtualSwitchSpec))]
   [XmlInclude(typeof(HostVirtualSwitchBridge))]
   [XmlInclude(typeof(HostVirtualSwitchBondBridge))]
   [XmlInclude(typeof(HostPortGroup))]
   [XmlInclude(typeof(HostPortGroupSpec))]
   [XmlInclude(typeof(HostNetworkPolicy))]
   [XmlInclude(typeof(PhysicalNic))]
   [XmlInclude(typeof(PhysicalNicLinkInfo))]
   [XmlInclude(typeof(HostNasVolumeSpec))]
   [XmlInclude(typeof(VmfsDatastoreOption))]
   [XmlInclude(typeof(VmfsDatastoreBaseOption))]
   [XmlInclude(typeof(VmfsDatastoreSingleExtentOption))]
   [XmlInclude(typeof(VmfsDatastoreSpec))]
   [XmlInclude(typeof(VmfsDatastoreCreateSpec))]
   [XmlInclude(typeof(HostDiskPartitionSpec))]
   [XmlInclude(typeof(HostDiskPartitionAttributes))]
   [XmlInclude(typeof(HostVmfsSpec))]
   [XmlInclude(typeof(HostScsiDiskPartition))]
   [XmlInclude(typeof(DatastoreSummary))]
   [XmlInclude(typeof(DatastoreInfo))]
   [XmlInclude(typeof(NasDatastoreInfo))]
   [XmlInclude(typeof(VmfsDatastoreInfo))]
   [XmlInclude(typeof(HostFileSystemVolume))]
   [XmlInclude(typeof(HostNasVolume))]
   [XmlInclude(typeof(HostVmfsVolume))]
   [XmlInclude(typeof(DatastoreHostMount))]
   [XmlInclude(typeof(HostMountInfo))]
   [XmlInclude(typeof(UserSearchResult))]
   #endregion
   #region faults
   [XmlInclude(typeof(MethodFault))]
   [XmlInclude(typeof(RuntimeFault))]
   [XmlInclude(typeof(VimFault))]
   [XmlInclude(typeof(SecurityError))]
   [XmlInclude(typeof(NoPermission))]
   [XmlInclude(typeof(NotAuthenticated))]
   [XmlInclude(typeof(InvalidLogin))]
   [XmlInclude(typeof(InvalidArgument))]
   [XmlInclude(typeof(InvalidRequest))]
   [XmlInclude(typeof(ManagedObjectNotFound))]
   [XmlInclude(typeof(NotSupported))]
   [XmlInclude(typeof(NotFound))]
   [XmlInclude(typeof(AlreadyExists))]
   [XmlInclude(typeof(DuplicateName))]
   [XmlInclude(typeof(InvalidName))]
   [XmlInclude(typeof(HostConfigFault))]
   [XmlInclude(typeof(PlatformConfigFault))]
   [XmlInclude(typeof(ResourceInUse))]
   #endregion
   #region array wrappers
   [XmlInclude(typeof(ArrayOfManagedObjectReference))]
   [XmlInclude(typeof(ArrayOfString))]
   [XmlInclude(typeof(ArrayOfExtension))]
   [XmlInclude(typeof(ArrayOfOptionValue))]
   [XmlInclude(typeof(ArrayOfHostVirtualSwitch))]
   [XmlInclude(typeof(ArrayOfHostPortGroup))]
   [XmlInclude(typeof(ArrayOfPhysicalNic))]
   [XmlInclude(typeof(ArrayOfDatastoreHostMount))]
   [XmlInclude(typeof(ArrayOfUserSession))]
   #endregion
   public class DynamicData
   {
   }
}
