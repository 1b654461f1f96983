namespace EvteTo.VimAutomation.vROps.Commands.Resources
{
   using System.CodeDom.Compiler;
   using System.ComponentModel;
   using System.Diagnostics;
   using System.Globalization;
   using System.Resources;

   [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
   [DebuggerNonUserCode]
   internal class Strings
   {
      private static ResourceManager resourceMan;

      private static CultureInfo resourceCulture;

      internal Strings()
      {
      }

      [EditorBrowsable(EditorBrowsableState.Advanced)]
      internal static ResourceManager ResourceManager
      {
         get
         {
            if (resourceMan == null)
            {
               resourceMan = new ResourceManager("EvteTo.VimAutomation.vROps.Commands.Resources.Strings", typeof(Strings).Assembly);
            }
            return resourceMan;
         }
      }

      [EditorBrowsable(EditorBrowsableState.Advanced)]
      internal static CultureInfo Culture
      {
         get { return resourceCulture; }
         set { resourceCulture = value; }
      }

      internal static string ConnectServer_SelectServerFromRecentList_HostUINotAvailable
      {
         get { return ResourceManager.GetString("ConnectServer_SelectServerFromRecentList_HostUINotAvailable", resourceCulture); }
      }

      internal static string ConnectServer_SelectServerFromRecentList_NoRecentServerEntries
      {
         get { return ResourceManager.GetString("ConnectServer_SelectServerFromRecentList_NoRecentServerEntries", resourceCulture); }
      }

      internal static string ConnectServer_SelectServerFromRecentList_SelectSeverFromList
      {
         get { return ResourceManager.GetString("ConnectServer_SelectServerFromRecentList_SelectSeverFromList", resourceCulture); }
      }

      internal static string DisconnectOMServer_OperationName
      {
         get { return ResourceManager.GetString("DisconnectOMServer_OperationName", resourceCulture); }
      }

      internal static string DisconnectOMServer_ProcessRecordErrorHandled_ConfirmationMessage
      {
         get { return ResourceManager.GetString("DisconnectOMServer_ProcessRecordErrorHandled_ConfirmationMessage", resourceCulture); }
      }

      internal static string OM_ConnectOMServer_ExtractCredentials_BothCredentialAndUserOrPassSpecified
      {
         get { return ResourceManager.GetString("OM_ConnectOMServer_ExtractCredentials_BothCredentialAndUserOrPassSpecified", resourceCulture); }
      }

      internal static string OM_ConnectOMServer_SelectServerFromRecentList_CouldNotDetermineCredentials
      {
         get { return ResourceManager.GetString("OM_ConnectOMServer_SelectServerFromRecentList_CouldNotDetermineCredentials", resourceCulture); }
      }

      internal static string OM_DisconnectOMServer_ProcessRecordErrorHandled_NotConnectedError
      {
         get { return ResourceManager.GetString("OM_DisconnectOMServer_ProcessRecordErrorHandled_NotConnectedError", resourceCulture); }
      }

      internal static string OM_DisconnectOMServer_ProcessRecordErrorHandled_ServerNotConnected
      {
         get { return ResourceManager.GetString("OM_DisconnectOMServer_ProcessRecordErrorHandled_ServerNotConnected", resourceCulture); }
      }

      internal static string OM_DisconnectOMServer_ProcessRecordErrorHandled_ServerNotSpecified
      {
         get { return ResourceManager.GetString("OM_DisconnectOMServer_ProcessRecordErrorHandled_ServerNotSpecified", resourceCulture); }
      }

      internal static string OM_GetOMResource_ByEntity_EntityNotReleatedToConnectedServers
      {
         get { return ResourceManager.GetString("OM_GetOMResource_ByEntity_EntityNotReleatedToConnectedServers", resourceCulture); }
      }

      internal static string SetOMAlert_ShouldProcessCaption
      {
         get { return ResourceManager.GetString("SetOMAlert_ShouldProcessCaption", resourceCulture); }
      }

      internal static string SetOMAlert_ShouldProcessMessage
      {
         get { return ResourceManager.GetString("SetOMAlert_ShouldProcessMessage", resourceCulture); }
      }

      internal static string SetOMAlert_TryValidateParameterList_OnBeginProcessing_InvalidSuspendMinutes
      {
         get { return ResourceManager.GetString("SetOMAlert_TryValidateParameterList_OnBeginProcessing_InvalidSuspendMinutes", resourceCulture); }
      }
   }
}
