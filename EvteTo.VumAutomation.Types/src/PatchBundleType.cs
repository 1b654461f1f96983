namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Coarse patch type categories.
   /// </summary>
   public enum PatchBundleType
   {
      /// <summary>
      /// Patch is the default member.
      /// </summary>
      Patch,
      Rollup,
      Update,
      Extension,
      Upgrade,
      // The name the cmdlets use for Extension.
      Bundle = Extension
   }
}
