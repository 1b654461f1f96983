/*
 * Adds an upgrade release to the upgrade baseline and fixes the distinguished-name key to
 * "HostUpgradeBaseline", so the Uid is formed from that key, the connection id and the given id.
 */
using ServiceInterfaces = EvteTo.VumAutomation.Types.ServiceInterfaces;

namespace EvteTo.VumAutomation.Types
{
   using DND = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName;

   /// <summary>
   /// Host upgrade baseline.
   /// </summary>
   public class HostUpgradeBaselineImpl : UpgradeBaselineImpl, HostUpgradeBaseline
   {
      private UpgradeRelease _upgradeRelease;
      
      /// <summary>
      /// Callers can't choose the key; only the id and the system-defined flag vary between
      /// instances.
      /// </summary>
      internal HostUpgradeBaselineImpl(ServiceInterfaces.IVumClient client, int id, bool isSystemDefined) : base(client, id, "HostUpgradeBaseline", isSystemDefined)
      {

      }

      public UpgradeRelease UpgradeRelease
      {
         get
         {
            return _upgradeRelease;
         }
         internal set
         {
            _upgradeRelease = value;
         }
      }
   }
}
