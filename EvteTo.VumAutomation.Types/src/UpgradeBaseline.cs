using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// This describes a container of one upgrade release as upgrade baseline.
   /// </summary>
   public interface UpgradeBaseline : Baseline
   {
      /// <summary>
      /// Upgrade new version console output.
      /// </summary>
      string UpgradeTo { get; }
   }
}
