namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// The possible patch target
   /// </summary>
   public enum PatchTargetType
   {
      /// <summary>
      /// Upper-case HOST differs from Host in BaselineTargetType, so names do not map one to one.
      /// </summary>
      VM,
      HOST,
      VA,
      /// <summary>
      /// Embedded hosts.
      /// </summary>
      Host_Embedded
   }
}
