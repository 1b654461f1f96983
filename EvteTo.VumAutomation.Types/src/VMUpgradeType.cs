namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// All possible types of VM upgrades.
   /// </summary>
   public enum VMUpgradeType
   {
      /// <summary>
      /// There are two VM upgrade kinds.
      /// </summary>
      VMHWUpgrade,
      VMToolsUpgrade
   }
}
