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
      VMs
   }
}
