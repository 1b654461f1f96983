namespace EvteTo.VimAutomation.ViCore.Util10
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;

   /// <summary>
   /// The parameter rules the ViCore cmdlets share: datastore creation, tagging servers.
   /// </summary>
   public static partial class SharedParameterHelper
   {
      #region Datastore rules

      private const string VmfsParameterSet = "VMFS";
      private const string NfsParameterSet = "NFS";

      /// <summary>The VMFS block sizes in MB a host can format with.</summary>
      private static readonly int[] _vmfsBlockSizesMb = { 1, 2, 4, 8 };

      private static readonly Version _nfs3 = new Version(3, 0);
      private static readonly Version _nfs41 = new Version(4, 1);

      /// <summary>
      /// Throws InvalidArgument when the host cannot create the file system version: VMFS 3 on any
      /// host, VMFS 5 from host API 5.0, VMFS 6 from 6.5; NFS 3 on any host, NFS 4.1 from 6.0.
      /// A null version is one that could not be read.
      /// </summary>
      public static void AssertFileSystemVersionIsSupportedByHost(Version fileSystemVersion, VMHostInterop host, string parameterSetName)
      {
         Version minimumHostVersion = null;
         if (fileSystemVersion != null)
         {
            if (parameterSetName == VmfsParameterSet)
            {
               switch (fileSystemVersion.Major)
               {
                  case 3:
                     minimumHostVersion = new Version(0, 0);
                     break;
                  case 5:
                     minimumHostVersion = new Version(5, 0);
                     break;
                  case 6:
                     minimumHostVersion = new Version(6, 5);
                     break;
               }
            }
            else if (parameterSetName == NfsParameterSet)
            {
               if (fileSystemVersion == _nfs3)
                  minimumHostVersion = new Version(0, 0);
               else if (fileSystemVersion == _nfs41)
                  minimumHostVersion = new Version(6, 0);
            }
         }

         if (minimumHostVersion == null)
         {
            throw ExceptionHelper.NewInvalidArgument("Core_SharedParameterHelper_FileSystemVersionInvalid", "FileSystemVersion",
               string.Format("The file system version is not valid for a {0} datastore.", parameterSetName));
         }

         if (GetHostApiVersion(host) < minimumHostVersion)
         {
            throw ExceptionHelper.NewInvalidArgument("Core_SharedParameterHelper_FileSystemVersionNotSupportedByHost", "FileSystemVersion",
               string.Format("{0} {1} is not supported by host '{2}' (API version {3}).",
                             parameterSetName, fileSystemVersion, host.Name, host.ApiVersion));
         }
      }

      /// <summary>
      /// Throws InvalidArgument when the block size is not one a host can format VMFS with.
      /// </summary>
      public static void AssertBlockSizeIsSupportedByHost(int blockSizeMb, VMHostInterop host)
      {
         if (!_vmfsBlockSizesMb.Contains(blockSizeMb))
         {
            throw ExceptionHelper.NewInvalidArgument("Core_SharedParameterHelper_BlockSizeNotSupported", "BlockSizeMB",
               string.Format("Block size {0} MB is not supported by host '{1}'. Supported block sizes are {2} MB.",
                             blockSizeMb, host.Name, string.Join(", ", _vmfsBlockSizesMb)));
         }
      }

      /// <summary>
      /// Throws InvalidArgument when Kerberos is asked for an NFS version before 4.1 (no version
      /// means NFS 3).
      /// </summary>
      public static void AssertAuthenticationMethodIsSupportedByFileSystem(Version fileSystemVersion, AuthenticationMethod authenticationMethod)
      {
         if (authenticationMethod == AuthenticationMethod.Kerberos && (fileSystemVersion ?? _nfs3) < _nfs41)
         {
            throw ExceptionHelper.NewInvalidArgument("Core_SharedParameterHelper_KerberosNotSupported", "Kerberos",
               string.Format("Kerberos authentication requires NFS {0} or later.", _nfs41));
         }
      }

      /// <summary>
      /// Throws InvalidArgument when more than one remote host is given for an NFS version before
      /// 4.1 (no version means NFS 3).
      /// </summary>
      public static void AssertRemoteHostForNfsFileSystem(Version fileSystemVersion, string[] remoteHosts)
      {
         if (remoteHosts != null && remoteHosts.Length > 1 && (fileSystemVersion ?? _nfs3) < _nfs41)
         {
            throw ExceptionHelper.NewInvalidArgument("Core_SharedParameterHelper_MultipleNfsHostsNotSupported", "NfsHost",
               string.Format("More than one NFS host requires NFS {0} or later.", _nfs41));
         }
      }

      private static Version GetHostApiVersion(VMHostInterop host)
      {
         Version version;
         return Version.TryParse(host.ApiVersion, out version) ? version : new Version(0, 0);
      }

      #endregion

      #region Tagging servers

      /// <summary>
      /// The servers of the given type whose API is at least the given version.
      /// </summary>
      public static List<VIServerInterop> FilterServerList(VIServer[] servers, ApiType apiType, int majorVersion, int minorVersion)
      {
         var result = new List<VIServerInterop>();
         foreach (var server in servers.OfType<VIServerInterop>())
         {
            var client = ViCoreServiceFactory.ViCoreService.ClientManager.GetClientByConnectionId(server.Id);
            if (client != null && client.ConnectivityService.IsConnected &&
                client.ConnectivityService.GetApiInfo().ApiType == apiType &&
                client.ConnectivityService.IsApiVersionSupported(majorVersion, minorVersion))
            {
               result.Add(server);
            }
         }
         return result;
      }

      /// <summary>
      /// Throws when the client's server has no tagging (tagging needs a vCenter server, API 5.1 or later).
      /// </summary>
      public static void TryValidateServerSupportsTagging(VIAutomation client)
      {
         if (client.ConnectivityService.GetApiInfo().ApiType != ApiType.VirtualCenter ||
             !client.ConnectivityService.IsApiVersionSupported(5, 1))
         {
            throw new VimException("Core_SharedParameterHelper_TaggingNotSupported", ErrorCategory.InvalidOperation,
               string.Format("The server '{0}' does not support tagging. Tagging needs a vCenter Server 5.1 or later.",
                             client.ConnectivityService.ServerAddress),
               VimExceptionSeverity.Error, null, null, null, client.ConnectionId);
         }
      }

      public static void ThrowNotConnectedToServerThatSupportsTaggingError()
      {
         throw new VimException("Core_SharedParameterHelper_NotConnectedToTaggingServer", ErrorCategory.ResourceUnavailable,
            "You are not connected to any server that supports tagging. Tagging needs a vCenter Server 5.1 or later.",
            VimExceptionSeverity.Terminating);
      }

      /// <summary>
      /// Throws InvalidArgument when the tag is not from the given client's server.
      /// </summary>
      public static void AssertSameClient(TagInterop tag, VIAutomation client)
      {
         if (!string.Equals(tag.Client.ConnectionId, client.ConnectionId, StringComparison.OrdinalIgnoreCase))
         {
            throw ExceptionHelper.NewInvalidArgument("Core_SharedParameterHelper_DifferentServers", "Tag",
               string.Format("The tag '{0}' and the entity are on different servers.", tag.Name));
         }
      }

      #endregion
   }
}
