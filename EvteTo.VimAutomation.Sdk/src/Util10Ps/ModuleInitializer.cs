namespace EvteTo.VimAutomation.Sdk.Util10Ps
{
   using System.Management.Automation;

   /// <summary>
   /// Runs the module start when PowerShell imports the module.
   /// </summary>
   public class ModuleInitializer : IModuleAssemblyInitializer
   {
      public void OnImport()
      {
         ComponentManager.EnsureStarted();
      }
   }
}
