namespace EvteTo.VimAutomation.vROps.Commands
{
   using EvteTo.VimAutomation.Sdk.Util10;

   internal static class ResourceHelper
   {
      #region Fields
      /// <summary>
      /// The base name must match the embedded resource name of Strings.resx, or every lookup
      /// yields no string.
      /// </summary>
      static ResourceService _resourceService = new ResourceService("EvteTo.VimAutomation.vROps.Commands.Resources.Strings", System.Reflection.Assembly.GetExecutingAssembly());
      #endregion Fields

      #region Properties
      /// <summary>
      /// Provides the unified mechanism to retrieve error messages for different locales.
      /// </summary>
      public static ResourceService ResourceService
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _resourceService; }
      }
      #endregion Properties

   }
}
