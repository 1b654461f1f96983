namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// PatchSource product type.
   /// </summary>
   public enum PatchSourceType
   {
      /// <summary>
      /// EvteTo database.
      /// </summary>
      EvteTo,
      /// <summary>
      /// Linux patches.
      /// </summary>
      Linux,
      /// <summary>
      /// Windows patches.
      /// </summary>
      Windows,
      /// <summary>
      /// Additional ESX server patches.
      /// </summary>
      Custom
   }
}
