using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Appliance baseline holding its upgrade rules.
   /// </summary>
   public interface VAUpgradeBaseline : UpgradeBaseline
   {
      ///<summary>
      /// Collection of Virtual Appliance Upgrade Rules for an Appliance baseline
      ///</summary>
      VAUpgradeRule []VAUpgradeRule { get; }
   }
}
