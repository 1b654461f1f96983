/*
 * Gives the implementation's texts as static properties over one lazily built ResourceManager for
 * the embedded Strings resource. Each property looks up a key equal to its name, in the culture
 * held by Culture. The base name and assembly are the same as those of the ResourceService in the
 * Impl ResourceHelper, so the typed properties and the lookups by error id read the same entries.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.Resources
{
   using System.Globalization;
   using System.Resources;

   /// <summary>
   /// The texts of the implementation (Strings.resx beside this file), also read by error id through
   /// <see cref="ResourceHelper.ResourceService"/>.
   /// </summary>
   internal class Strings
   {
      private static ResourceManager _resourceManager;

      internal static ResourceManager ResourceManager
      {
         get
         {
            // The manager is built on the first read and kept afterwards. The base name must match
            // the manifest name of Strings.resx in this assembly, or GetString throws
            // MissingManifestResourceException.
            if (_resourceManager == null)
               _resourceManager = new ResourceManager("EvteTo.VimAutomation.ViCore.Impl.Resources.Strings", typeof(Strings).Assembly);
            return _resourceManager;
         }
      }

      /// <summary>
      /// Null leaves the choice to GetString, which then uses the thread's current UI culture;
      /// setting it changes the culture for every property at once.
      /// </summary>
      internal static CultureInfo Culture { get; set; }

      /// <summary>
      /// A key missing from the resx and its fallback cultures makes GetString return null, so this
      /// property and every one below can yield null.
      /// </summary>
      internal static string Client20_ConnectivityServiceImpl_Disconnect_DisconnectFailedMultipleExceptions
      {
         get { return ResourceManager.GetString("Client20_ConnectivityServiceImpl_Disconnect_DisconnectFailedMultipleExceptions", Culture); }
      }

      internal static string Client20_ConnectivityServiceImpl_Reconnect_CertificateError
      {
         get { return ResourceManager.GetString("Client20_ConnectivityServiceImpl_Reconnect_CertificateError", Culture); }
      }

      internal static string Client20_ConnectivityServiceImpl_Reconnect_NameResolutionFailure
      {
         get { return ResourceManager.GetString("Client20_ConnectivityServiceImpl_Reconnect_NameResolutionFailure", Culture); }
      }

      internal static string Client20_ConnectivityServiceImpl_Reconnect_ProtocolError
      {
         get { return ResourceManager.GetString("Client20_ConnectivityServiceImpl_Reconnect_ProtocolError", Culture); }
      }

      /// <summary>
      /// Lookup uses the whole literal and is case-sensitive by default, so VICore_VcLookupFailed
      /// and a ViCore_VcLookupFailed key would be two separate entries.
      /// </summary>
      internal static string VICore_VcLookupFailed
      {
         get { return ResourceManager.GetString("VICore_VcLookupFailed", Culture); }
      }

      internal static string ViCore_ConnectivityServiceImpl_GetSetting_NoSettingReturned
      {
         get { return ResourceManager.GetString("ViCore_ConnectivityServiceImpl_GetSetting_NoSettingReturned", Culture); }
      }

      internal static string ViCore_ClientPropertyNotSupported
      {
         get { return ResourceManager.GetString("ViCore_ClientPropertyNotSupported", Culture); }
      }

      internal static string RelatedSrmServiceImpl_ConnectSrmServers_NoLinkedSrmServerFound
      {
         get { return ResourceManager.GetString("RelatedSrmServiceImpl_ConnectSrmServers_NoLinkedSrmServerFound", Culture); }
      }

      internal static string Srm_RelatedSrmServiceImpl_NoCredentialsAvailable
      {
         get { return ResourceManager.GetString("Srm_RelatedSrmServiceImpl_NoCredentialsAvailable", Culture); }
      }

      internal static string ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoIsRegistration
      {
         get { return ResourceManager.GetString("ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoIsRegistration", Culture); }
      }

      internal static string ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoIsUrl
      {
         get { return ResourceManager.GetString("ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoIsUrl", Culture); }
      }

      internal static string ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoLookupServiceUri
      {
         get { return ResourceManager.GetString("ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoLookupServiceUri", Culture); }
      }

      /// <summary>
      /// Like the others, this property calls GetString again on every read and keeps no copy of
      /// the text, so a change to Culture shows at the next read.
      /// </summary>
      internal static string ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoVcRegistration
      {
         get { return ResourceManager.GetString("ViCore_InventoryServiceProxy_GetInventoryServiceInfo_NoVcRegistration", Culture); }
      }
   }
}
