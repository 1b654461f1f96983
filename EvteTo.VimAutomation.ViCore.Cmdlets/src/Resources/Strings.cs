/*
 * Exposes each text of the cmdlets' embedded Strings resource as a static property that looks up
 * its key through one shared ResourceManager, in the culture held by Culture. The manager is built
 * on first use and then reused by every property. It uses the same base name and assembly as the
 * ResourceService of ResourceHelper, so both read one resource set and the two names must change
 * together.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Resources
{
   using System.Globalization;
   using System.Resources;

   /// <summary>
   /// The texts of the ViCore cmdlets (Strings.resx beside this file), also read by key through
   /// <see cref="ResourceHelper.ResourceService"/>.
   /// </summary>
   internal class Strings
   {
      /// <summary>
      /// Null until ResourceManager is first read; after that it holds the one manager that every
      /// property uses.
      /// </summary>
      private static ResourceManager _resourceManager;

      /// <summary>
      /// Creates the manager on first access from the base name and the assembly that holds
      /// Strings, so nothing is built until a text is first asked for.
      /// </summary>
      internal static ResourceManager ResourceManager
      {
         get
         {
            if (_resourceManager == null)
               _resourceManager = new ResourceManager("EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings", typeof(Strings).Assembly);
            return _resourceManager;
         }
      }

      /// <summary>
      /// When null, which is its default, GetString uses the calling thread's current UI culture; a
      /// value set here overrides that for every property below.
      /// </summary>
      internal static CultureInfo Culture { get; set; }

      /// <summary>
      /// Each property passes a key equal to its own name; a key absent from the resource and all
      /// its fallback cultures makes GetString return null, so callers can get a null text.
      /// </summary>
      internal static string ConnectSrmServer_GetCredentials_BothCredentialAndUserOrPassSpecified
      {
         get { return ResourceManager.GetString("ConnectSrmServer_GetCredentials_BothCredentialAndUserOrPassSpecified", Culture); }
      }

      internal static string ConnectSrmServer_GetCredentials_OperationName
      {
         get { return ResourceManager.GetString("ConnectSrmServer_GetCredentials_OperationName", Culture); }
      }

      internal static string ConnectSrmServer_GetCredentials_PromptForCred
      {
         get { return ResourceManager.GetString("ConnectSrmServer_GetCredentials_PromptForCred", Culture); }
      }

      internal static string ConnectSrmServer_GetRemoteCredentials_PartialRemoteCredentials
      {
         get { return ResourceManager.GetString("ConnectSrmServer_GetRemoteCredentials_PartialRemoteCredentials", Culture); }
      }

      internal static string ConnectSrmServer_ProcessDefaultParamset_NoCredentialSpecified
      {
         get { return ResourceManager.GetString("ConnectSrmServer_ProcessDefaultParamset_NoCredentialSpecified", Culture); }
      }

      /// <summary>
      /// Only the key string is looked up, never the property name, so renaming the property keeps
      /// the lookup working, while any edit to the literal must be matched in Strings.resx.
      /// </summary>
      internal static string Core_DisconnecSrmtServer_ServerNotSpecified
      {
         get { return ResourceManager.GetString("Core_DisconnecSrmtServer_ServerNotSpecified", Culture); }
      }

      internal static string Core_NewDatastore_DoWork_ActionCaption
      {
         get { return ResourceManager.GetString("Core_NewDatastore_DoWork_ActionCaption", Culture); }
      }

      internal static string Core_NewDatastore_DoWork_ActionMessage
      {
         get { return ResourceManager.GetString("Core_NewDatastore_DoWork_ActionMessage", Culture); }
      }

      internal static string Core_NewDatastore_OperationName
      {
         get { return ResourceManager.GetString("Core_NewDatastore_OperationName", Culture); }
      }

      internal static string Core_NewVirtualSwitch_DoWork_ActionCaption
      {
         get { return ResourceManager.GetString("Core_NewVirtualSwitch_DoWork_ActionCaption", Culture); }
      }

      internal static string Core_NewVirtualSwitch_DoWork_ActionMessage
      {
         get { return ResourceManager.GetString("Core_NewVirtualSwitch_DoWork_ActionMessage", Culture); }
      }

      internal static string Core_NewVirtualSwitch_OperationName
      {
         get { return ResourceManager.GetString("Core_NewVirtualSwitch_OperationName", Culture); }
      }

      internal static string Core_PassingMultipleValues_Obsolete
      {
         get { return ResourceManager.GetString("Core_PassingMultipleValues_Obsolete", Culture); }
      }

      internal static string DisconnectSrmServer_BeforeDoWork_Operation
      {
         get { return ResourceManager.GetString("DisconnectSrmServer_BeforeDoWork_Operation", Culture); }
      }

      internal static string DisconnectSrmServer_BeforeDoWork_TargetName
      {
         get { return ResourceManager.GetString("DisconnectSrmServer_BeforeDoWork_TargetName", Culture); }
      }

      /// <summary>
      /// The ViCore_, Core_ and ConnectSrmServer_ prefixes are only part of the key; all these
      /// entries sit in one resource set and are looked up the same way.
      /// </summary>
      internal static string ViCore_GetTagCategory_OperationName
      {
         get { return ResourceManager.GetString("ViCore_GetTagCategory_OperationName", Culture); }
      }

      internal static string ViCore_NewTagAssignment_DoWork_ActionMessage
      {
         get { return ResourceManager.GetString("ViCore_NewTagAssignment_DoWork_ActionMessage", Culture); }
      }

      internal static string ViCore_NewTagAssignment_OperationName
      {
         get { return ResourceManager.GetString("ViCore_NewTagAssignment_OperationName", Culture); }
      }

      internal static string ViCore_RemoveTagAssignment_DoWork_ActionMessage
      {
         get { return ResourceManager.GetString("ViCore_RemoveTagAssignment_DoWork_ActionMessage", Culture); }
      }

      /// <summary>
      /// Every property calls GetString again on each read, so changing Culture between two reads
      /// gives texts in different cultures.
      /// </summary>
      internal static string ViCore_RemoveTagAssignment_OperationName
      {
         get { return ResourceManager.GetString("ViCore_RemoveTagAssignment_OperationName", Culture); }
      }
   }
}
