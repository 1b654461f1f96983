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
      Custom,
      /// <summary>
      /// A depot.
      /// </summary>
      Depot,
      /// <summary>
      /// An internet source.
      /// </summary>
      Internet,
      /// <summary>
      /// A custom appliance source.
      /// </summary>
      ApplianceCustom
   }
}
