namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Patch or upgrade baseline
   /// </summary>
   public enum BaselineType
   {
      /// <summary>
      /// Patch is the default value.
      /// </summary>
      Patch,
      Upgrade
   }
}
