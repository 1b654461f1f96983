namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// When upgrading to the recommended upgrade version, this enumeration explains
   /// what software version should be used for the requested upgrade.
   /// </summary>
   public enum UpgradeAction
   {
      /// <summary>
      /// Mirrors the severity ordering: each Latest variant narrows by PatchSeverity.
      /// SpecificVersion pairs with a rule Version.
      /// </summary>
      DontUpgrade,
      Latest,
      LatestModerate,
      LatestImportant,
      LatestCritical,
      SpecificVersion,
      // The name the client uses for SpecificVersion.
      VersionConstraint = SpecificVersion
   }
}
