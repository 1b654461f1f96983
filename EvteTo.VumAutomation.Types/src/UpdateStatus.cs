namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Applicability of this update towards the given object, or set of objects.
   /// </summary>
   public enum UpdateStatus
   {
      /// <summary>
      /// Installed is the default member.
      /// </summary>
      Installed,
      Missing,
      NotApplicable,
      Unknown,
   }
}
