namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Classifies the released release into known categories.
   /// </summary>
   public enum UpdateCategory
   {
      /// <summary>
      /// SecurityFix is the default member.
      /// </summary>
      SecurityFix,
      BugFix,
      Enhancement,
      Other,
      // The names the client uses for Other ("Misc" on the wire).
      Misc = Other,
      HostGeneralUpdate = Other
   }
}
