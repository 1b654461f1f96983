namespace EvteTo.VimAutomation.Sdk.Util10
{
   using System.Globalization;
   using System.Reflection;
   using System.Resources;

   /// <summary>
   /// Reads the texts (error messages) of one assembly's resources.
   /// </summary>
   public class ResourceService
   {
      private readonly ResourceManager _resourceManager;

      public ResourceService(string baseName, Assembly assembly)
      {
         _resourceManager = new ResourceManager(baseName, assembly);
      }

      /// <summary>
      /// The text for the key in the current UI culture, or null when there is none.
      /// </summary>
      public string GetString(string name)
      {
         try
         {
            return _resourceManager.GetString(name, CultureInfo.CurrentUICulture);
         }
         catch (MissingManifestResourceException)
         {
            return null;
         }
      }
   }
}
