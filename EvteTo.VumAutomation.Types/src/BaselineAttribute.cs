namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Explains which baselines can be attached for a given object.
   /// </summary>
   public enum BaselineAttribute
   {
      /// <summary>
      /// Rules limiting where a baseline may be attached.
      /// </summary>
      LeafOnly,
      NonRemediable,
      Singleton,
   }
}
