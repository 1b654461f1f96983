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
      Upgrade,
      // The names the client uses for the same types.
      PATCH = Patch,
      patch = Patch,
      UPGRADE = Upgrade,
      upgrade = Upgrade
   }
}
