/*
 * Adds the array of appliance upgrade rules to the upgrade baseline base class, which receives the
 * VA_UPGRADE_BASELINE key.
 */
using EvteTo.VumAutomation.Types.ServiceInterfaces;

namespace EvteTo.VumAutomation.Types
{
   public class VAUpgradeBaselineImpl : UpgradeBaselineImpl, VAUpgradeBaseline
   {
      private VAUpgradeRule[] _vaUpgradeRule;

      public VAUpgradeRule[] VAUpgradeRule 
      {
         get
         {
            return this._vaUpgradeRule;
         }
         internal set
         {
            this._vaUpgradeRule = value;
         }
      }

      #region Constructor

      /// <summary>
      /// The rules are not passed in here; they stay null until the internal setter assigns them.
      /// </summary>
      internal VAUpgradeBaselineImpl(IVumClient client, int id, bool isSystemDefined)
         : base(client, id, DnKeyListVumCore.VA_UPGRADE_BASELINE, isSystemDefined)
      {

      }
      #endregion
   }
}
