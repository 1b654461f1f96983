namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Indicates the EvteTo Tools status of a VM.
   /// </summary>
   public enum VMToolsStatus
   {
      /// <summary>
      /// GuestToolsCurrent is the default member.
      /// </summary>
      GuestToolsCurrent,
      GuestToolsNeedUpgrade,
      GuestToolsUnmanaged,
      GuestToolsNotInstalled,
      GuestToolsUnknown,
      // The name the server uses for GuestToolsNotInstalled.
      notInstalled = GuestToolsNotInstalled
   }
}
