using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using VMObject = EvteTo.VimAutomation.Sdk.Types.V1.VIObject;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using SdkVIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// <para type="synopsis">Creates a datastore for a host.</para>
   ///
   /// <para type="description">The New-Datastore cmdlet creates a datastore that uses Fibre Channel, 
   /// iSCSI, SAS, or SAN storage; or a EvteTo datastore on top of the Network File System (NFS) 
   /// protocol.</para>
   /// </summary>
   ///
   /// <example>
   /// 	<code>New-Datastore -Vmfs -Name "Datastore1" -Path "naa.6000eb36c8bfe2cf00000000000000e1" -Host 10.160.236.55</code>
   /// 	<para>This command creates a VMFS datastore named Datastore1 on host 10.160.236.55. The value of the -Path parameter 
   /// is the device identifier of the new datastore.</para>
   /// </example>
   /// <example>
   /// 	<code>PS C:\Home\mydatastores> New-Datastore -Vmfs -Name "Datastore2" -Path "LUN0" -Host 10.160.236.55
   /// </code>
   /// 	<para>This example creates a VMFS datastore named Datastore2 on host 10.160.236.55. The value of the 
   /// -Path parameter is the name of the new datastore.</para>
   /// </example>
   /// <example>
   /// 	<code>New-Datastore -Nfs -Name "Datastore1" -Path "/test/nfs/share1" -NfsHost 10.160.22.1 -Host 10.160.236.55</code>
   /// 	<para>You can create an NFS datastore by specifying the -NFS parameter. The value of the -Path 
   /// parameter is the path to the folder on the NFS server that will serve as the datastore. Use the 
   /// NfsHost parameter to specify the NFS server.</para>
   /// </example>
   /// <example>
   /// 	<code>New-Datastore -Nfs -Name "Datastore1" -Path "/some/path" -NfsHost "nfs.example.com" -FileSystemVersion 4.1 Kerberos -VMHost "host.example.com"</code>
   /// 	<para>The file system version is an optional parameter that specifies the version of the files 
   /// system that will be used to mount the datastore. Choose an NFS version to specify NFS 3 or 
   /// NFS 4.1. If not specified NFS 3 will be used by default. The -Kerberos switch particular 
   /// to NFS installations specifies authentication with credentials over a network. Use this 
   /// parameter for secure NFS servers.</para>
   /// </example>
   [Cmdlet(VerbsCommon.New, "Datastore", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.Medium)]
   [OutputType(new Type[] { typeof(Datastore) })]
   public class NewDatastore : BaseCmdlet
   {
      #region Parameter Set Names

      // Parameter set names decide which branch DoWork takes; NFS-only and VMFS-only parameters
      // cannot be combined in one call.
      private const string NFS_PARAMETER_SET = "NFS";
      private const string VMFS_PARAMETER_SET = "VMFS";

      #endregion

      // Backing fields for the properties.
      private string _name;
      private string _path;
      private string[] _nfsHost;
      private bool _readOnly;
      private bool _kerberos;
      private string _fileSystemVersion;
      private SwitchParameter _nfs;
      private SwitchParameter _vmfs;
      private VIServer[] _server;

      #region Cmdlet Parameters

      /// <summary>
      /// <para type="description">Specifies the vCenter Server systems on which the operation should run.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the host on which you want to create the datastore. This 
      /// parameter may be omitted if the value of the DefaultVIServer variable or the -Server 
      /// parameter identify a single ESX host.</para>
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [Alias("Host")]
      [VmHostContextParameter]
      [Obsolete("This parameter no longer accepts multiple values.")]
      [ViParameter(Mandatory = true)]
      [ObnArgumentTransformation(typeof(VMHost))]
      [ProviderContext]
      public VMHost[] VMHost
      {
         get { return _vmHost; }
         set
         {
            // Passing several hosts still works, but each such call registers a deprecation
            // warning; a single host or null does not.
            if (value != null && value.Length > 1)
            {
               RegisterObsoleteWarning(string.Format(Strings.Core_PassingMultipleValues_Obsolete,
                  "VMHost", "New-Datastore"), true);
            }

            _vmHost = value;
         }
      }

      // Starts as the default host placeholder, so omitting -VMHost resolves the host from the
      // connected server instead of leaving the array null.
      private VMHost[] _vmHost = DefaultVmHostValue.ArrayInstance;

      // Used only in the VMFS set; when -BlockSizeMB is not given, 1 is passed to the host check
      // and to the create call.
      private int _blockSizeMb = 1;

      /// <summary>
      /// <para type="description">Specifies if the new datastore will be formatted with VMFS. If this 
      /// cmdlet was invoked with the Nfs switch, then this parameter should not be used.</para>
      /// </summary>
      [Parameter(ParameterSetName = VMFS_PARAMETER_SET)]
      public SwitchParameter Vmfs
      {
         get { return _vmfs; }
         set { _vmfs = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the block size of the new datastore in megabytes. This 
      /// parameter applies to VMFS datastores only. Valid values are 1, 2, 4 and 8. The default 
      /// is 1 MB.</para>
      /// </summary>
      [Parameter(ParameterSetName = VMFS_PARAMETER_SET)]
      public int BlockSizeMB
      {
         get { return _blockSizeMb; }
         set { _blockSizeMb = value; }
      }

      /// <summary>
      /// <para type="description">Specifies whether the new datastore should be formatted with NFS.</para>
      /// </summary>
      [Parameter(ParameterSetName = NFS_PARAMETER_SET)]
      public SwitchParameter Nfs
      {
         get { return _nfs; }
         set { _nfs = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the name of the new datastore.</para>
      /// </summary>
      [Parameter(Position = 1, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// <para type="description">NFS specific parameter. Specifies the remote host you want to use 
      /// as the NFS datastore.</para>
      /// </summary>
      [Parameter(ParameterSetName = NFS_PARAMETER_SET, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string[] NfsHost
      {
         get { return _nfsHost; }
         set { _nfsHost = value; }
      }

      /// <summary>
      /// <para type="description">Specifies the path. If you use the Vmfs parameter, the value of 
      /// this parameter should be the path to the SCSI disk, which looks 
      /// similar to '/vmfs/devices/disks/naa.6000eb36c8bfe2cf00000000000000e1:1'. If you use the 
      /// Nfs parameter, the value of this parameter should be the 
      /// path to the NFS datastore, which is usually '/vmfs/volumes/remote/remoteDir.'</para>
      /// </summary>
      [Parameter(ParameterSetName = NFS_PARAMETER_SET, Mandatory = true)]
      [Parameter(ParameterSetName = VMFS_PARAMETER_SET, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string Path
      {
         get { return _path; }
         set { _path = value; }
      }

      /// <summary>
      /// <para type="description">NFS specific parameter. If this switch is set, the datastore will be 
      /// mounted as read-only.</para>
      /// </summary>
      [Parameter(ParameterSetName = NFS_PARAMETER_SET)]
      public SwitchParameter ReadOnly
      {
         get { return _readOnly; }
         set { _readOnly = value; }
      }

      /// <summary>
      /// <para type="description">Specifies that Kerberos authentication be used while mounting an NFS datastore.</para>
      /// </summary>
      [Parameter(ParameterSetName = NFS_PARAMETER_SET)]
      public SwitchParameter Kerberos
      {
         get { return _kerberos; }
         set { _kerberos = value; }
      }

      /// <summary>
      /// <para type="description">VMFS and NFS specific parameter.
      /// Specifies the file system version to be used while mounting the datastore.
      /// </para>
      /// </summary>
      [Parameter(ParameterSetName = NFS_PARAMETER_SET)]
      [Parameter(ParameterSetName = VMFS_PARAMETER_SET)]
      [Alias("Version")]
      public string FileSystemVersion
      {
         get { return _fileSystemVersion; }
         set { _fileSystemVersion = value; }
      }
      #endregion

      /// <summary>
      /// Initialize constructor
      /// </summary>
      public NewDatastore()
      {
         _opName = Strings.Core_NewDatastore_OperationName;
      }

      #region Methods

      // Gets the name of the affected types.
      protected override Type[] AffectedObjectTypes
      {
         get { return new Type[] { typeof(VMHost) }; }
      }

      // Returns the list of MOs from the cmdlet parameters.
      protected override void GetMoListFromCmdletParameter(
          out IList<SdkVIObjectCoreInterop> moList, out string parameterName,
          out bool isServerParameterObnOnly)
      {
         // Every host in the -VMHost array becomes a managed object, so DoWork is handed one entry
         // per host.
         moList = MoHelper.ConvertToVersion<SdkVIObjectCoreInterop>(_vmHost);
         parameterName = "Host";
         isServerParameterObnOnly = false;
      }

      // Core logic.
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // Each host is handled on its own; a failed check on one host reports an error and moves
         // on to the next instead of stopping the pipeline.
         List<VMHostInterop> hostList =
             CommonUtil.DowncastList<VIObjectCoreInterop, VMHostInterop>(moList);

         string actionCaption = Strings.Core_NewDatastore_DoWork_ActionCaption;

         foreach (VMHostInterop host in hostList)
         {
            // Stays null when -FileSystemVersion is absent or cannot be parsed, and null is what
            // reaches the later checks and the create call.
            Version fileSystemVersion = null;

            if (!string.IsNullOrEmpty(FileSystemVersion))
            {
               // The same text parses differently per set: "4.1" gives 4.1 for NFS but null for
               // VMFS, because VMFS accepts only a whole number.
               switch (ParameterSetName)
               {
                  case VMFS_PARAMETER_SET:
                     fileSystemVersion = GetVmfsVersionFromString(FileSystemVersion);
                     break;
                  case NFS_PARAMETER_SET:
                     fileSystemVersion = GetNfsVersionFromString(FileSystemVersion);
                     break;
               }

               // The version check runs only when a version string was supplied, so with no
               // version the host's default file system is used unchecked.
               try
               {
                  SharedParameterHelper.
                     AssertFileSystemVersionIsSupportedByHost(fileSystemVersion, host, ParameterSetName);
               }
               catch (InvalidArgument ex)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                  // Skips creation on this host only; the error goes through the shared error
                  // service rather than being thrown out of DoWork.
                  continue;
               }
            }

            if (ParameterSetName == VMFS_PARAMETER_SET)
            {
               try
               {
                  SharedParameterHelper.AssertBlockSizeIsSupportedByHost(BlockSizeMB, host);
               }
               catch (InvalidArgument ex)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                  continue;
               }
            }
            else if (ParameterSetName == NFS_PARAMETER_SET)
            {
               try
               {
                  // Kerberos is checked against the file system version because it may not be
                  // supported by every NFS version.
                  AuthenticationMethod authMethod = _kerberos ? AuthenticationMethod.Kerberos : AuthenticationMethod.Default;
                  SharedParameterHelper.AssertAuthenticationMethodIsSupportedByFileSystem(fileSystemVersion, authMethod);
                  // Checks the -NfsHost list against the version, since the number of remote hosts
                  // allowed can depend on the NFS version.
                  SharedParameterHelper.AssertRemoteHostForNfsFileSystem(fileSystemVersion, _nfsHost);
               }
               catch (InvalidArgument ex)
               {
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
                  continue;
               }
            }

            string verboseMsg = string.Format(Strings.Core_NewDatastore_DoWork_ActionMessage, _opName, host.Name);
            // The create call is made only after confirmation, and only after every argument check
            // for this host has passed.
            if (ShouldProcess(verboseMsg, verboseMsg, actionCaption))
            {
               DatastoreInterop newDatastore = null;

               if (ParameterSetName == NFS_PARAMETER_SET)
               {
                  newDatastore = client.StorageService.NewNfsDatastore(host, _name, _nfsHost, _path,
                      _readOnly, _kerberos, fileSystemVersion);
               }
               else if (ParameterSetName == VMFS_PARAMETER_SET)
               {
                  newDatastore = client.StorageService.NewVmfsDatastore(host, _name, _path, BlockSizeMB,
                      fileSystemVersion);
               }

               // Written for each confirmed host; a null is written if neither parameter set
               // matched.
               WriteObject(newDatastore);
            }
         }

         // Creation is synchronous here, so no tasks are returned for the base class to wait on.
         return new List<TaskInterop>();
      }

      private static Version GetVmfsVersionFromString(string fileSystemVersion)
      {
         int vmfsVersion;
         // Only an integer is accepted: "5" gives 5.0, while "5.1" or "x" gives null.
         return int.TryParse(fileSystemVersion, out vmfsVersion) ? new Version(vmfsVersion, 0) : null;
      }

      private static Version GetNfsVersionFromString(string fileSystemVersion)
      {
         Version nfsVersion;
         // Dotted text such as "4.1" parses directly; a bare "3" fails Version.TryParse, which
         // needs at least two parts, so it falls back to an integer and gives 3.0.
         if (!Version.TryParse(fileSystemVersion, out nfsVersion))
         {
            int nfsMajorVersion;
            nfsVersion = int.TryParse(fileSystemVersion, out nfsMajorVersion) ? new Version(nfsMajorVersion, 0) : null;
         }

         return nfsVersion;
      }
      #endregion
   }
}
