namespace EvteTo.VimAutomation.ViCore.Impl
{
   using EvteTo.VimAutomation.Sdk.Util10;

   /// <summary>
   /// The texts of the implementation by error id (Resources/Strings.resx).
   /// </summary>
   internal static class ResourceHelper
   {
      private static readonly ResourceService _resourceService =
         new ResourceService("EvteTo.VimAutomation.ViCore.Impl.Resources.Strings", typeof(ResourceHelper).Assembly);

      public static ResourceService ResourceService
      {
         get { return _resourceService; }
      }
   }
}
