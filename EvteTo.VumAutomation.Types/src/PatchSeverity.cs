namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Indication of severity.
   /// </summary>
   public enum PatchSeverity
   {
      /// <summary>
      /// Ordered from least to most severe.
      /// </summary>
      Low,
      Moderate,
      Important,
      Critical
   }
}
