namespace EvteTo.VimAutomation.ViCore.Cmdlets
{
   using EvteTo.VimAutomation.Sdk.Util10;

   /// <summary>
   /// The texts of the ViCore cmdlets by key (Resources/Strings.resx).
   /// </summary>
   internal static class ResourceHelper
   {
      private static readonly ResourceService _resourceService =
         new ResourceService("EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings", typeof(ResourceHelper).Assembly);

      public static ResourceService ResourceService
      {
         get { return _resourceService; }
      }
   }
}
