using System;
using System.Management.Automation;
using EvteTo.VimAutomation.License.Interop;
using EvteTo.VimAutomation.License.Commands.Resources;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.License.Commands.Cmdlets
{
   #region Get-LicenseDataManager
   [Cmdlet("Get", "LicenseDataManager", ConfirmImpact = ConfirmImpact.None)]
   public class GetLicenseDataManager : ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      private const int MAJOR_VERSION = 5;
      private const int MINOR_VERSION = 0;

      private VIServer[] _server;
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ObnArgumentTransformation(typeof(ViCore.Types.V1.VIServer))]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      public override List<Sdk.Types.V1.VIConnection> ConnectionListFromParameter
      {
         get { return GetConnectionListFromParameter(Server); }
      }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // Null means this command declares no affected object types.
            return null;
         }
      }

      private static readonly System.Resources.ResourceManager _resourceManager =
               new System.Resources.ResourceManager(typeof(Strings));

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         try
         {
            // Connection type is checked before version, so a host connection reports the
            // connection error rather than a version error.
            TryValidateVCenterConnection(client);

            // Check major and minor version
            TryValidateApiVersion(MAJOR_VERSION, MINOR_VERSION, client);
         }
         catch (Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
         {
            // Writes a non-terminating error so the remaining piped servers are still processed;
            // the empty list means no tasks to track.
            MessageHelper.WriteNonTerminatingError(ex);
            // Return empty list;
            return new List<TaskInterop>();
         }

         // The server object is looked up by connection id because the license service call needs
         // it together with the client.
         var connectedVC = ViCoreServiceFactory.
                  ViCoreService.ClientManager.GetServerByConnectionId(client.ConnectionId);

         try
         {
            // Get the license data manager using corresponding client.
            var updateManager =
                  LicenseServiceFactory.LicenseService.GetLicenseDataManager(connectedVC, client);

            WriteObject(updateManager);
         }
         catch (VimException vimEx)
         {
            var exception =
                  client.ErrorService.ConvertRawServerException("Client20_LicenseDataManager_GetInstance_Error", vimEx);
            MessageHelper.WriteNonTerminatingError(exception);
         }
         catch (System.Exception generalException)
         {
            // Any other failure is still written as non-terminating, tagged with the connection id
            // so the failing server can be identified.
            MessageHelper.WriteNonTerminatingError(generalException, client.ConnectionId);            
         }

         // Always returns an empty list; the result goes out through WriteObject, and no task is
         // created.
         return new List<TaskInterop>();
      }

      /// <summary>
      /// Validates major and minor version
      /// </summary>
      private void TryValidateApiVersion(int major, int minor, VIAutomation client)
      {
         // Fails when the server API is older than major.minor, for example below 5.0 as called
         // here.
         if (!client.ConnectivityService.IsApiVersionSupported(major, minor))
         {
            throw CreateClientSideException("Client20_GetLicenseDataManager_TryValidateApiVersion_OldVersion",
                                           Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.NotSpecified,
                                           client.ConnectionId,
                                           major, minor);
         }
      }

      private void TryValidateVCenterConnection(VIAutomation client)
      {
         try
         {
            client.ConnectivityService.TryValidateEsxConnection();
         }
         catch (Sdk.Types.V1.ErrorHandling.VimException.VimException)
         {
            // Here a failed ESX check is the success case: an exception means the connection is
            // not to a single ESX host, so it is taken as a central server.
            return; // If TryValidateEsxConnection throws then we are connected to vCenter           
         }

         // Reached only when the ESX check passed, meaning the connection is to a host rather than
         // the central server.
         throw CreateClientSideException("Client20_GetLicenseDataManager_TryValidateVCenterConnection_NotConnectedToVC",
                                          Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation,
                                          client.ConnectionId);
      }

      /// <summary>
      /// Returns null when the resource has no entry for the name.
      /// </summary>
      private static string GetResourceString(string name)
      {
        return _resourceManager.GetString(name);
      }

      /// <summary>
      /// Creates simple VimException with given errorId and returns it
      /// </summary>
      /// <param name="errorId">Localizable error ID which references resource-message-table</param>
      /// <param name="errorCategory">One of the valid categories for PowerShell error handling</param>
      /// <param name="connectionId">VC connection ID</param>
      /// <param name="messageParams">(Optional) String parameters the exception message should be formatted with.
      ///           Values must match the expected format type and appear in the same order as format specificators.
      ///           Example: You need two literals in the exception message. Then you should have two format
      ///           specificators "{0}" and "{1}". So we should provide two additional params of type string and the first
      ///           string will be used instead "{0}" and the second string will be used instead "{1}".</param>
      private Sdk.Types.V1.ErrorHandling.VimException.VimException CreateClientSideException(
         string errorId, Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory errorCategory,
         string connectionId, params object[] messageParams)
      {
         // Format placeholders in the resource text must match messageParams in count and order; a
         // missing resource string makes string.Format throw ArgumentNullException.
         string msg = string.Format(GetResourceString(errorId),
                                 messageParams);
         return new Sdk.Types.V1.ErrorHandling.VimException.VimException(
            errorId, errorCategory, msg, Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.Error, null, null, null, connectionId);
      }
   }
   #endregion
}
