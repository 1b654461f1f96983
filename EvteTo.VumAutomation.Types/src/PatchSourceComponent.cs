namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Patches for the source contains.
   /// </summary>
   public enum PatchSourceComponent
   {
      /// <summary>
      /// ESX patches.
      /// </summary>
      ESX,
      /// <summary>
      /// Virtual machines patches.
      /// </summary>
      VMs,
      /// <summary>
      /// Patches.
      /// </summary>
      Patch,
      /// <summary>
      /// Upgrades.
      /// </summary>
      Upgrade
   }
}
