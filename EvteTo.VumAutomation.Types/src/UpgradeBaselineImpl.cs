/*
 * Adds an UpgradeTo string to the baseline and passes the caller's distinguished-name key straight
 * to BaselineImpl. Subclasses such as HostUpgradeBaselineImpl therefore choose the key that goes
 * into the Uid.
 */
using ServiceInterfaces = EvteTo.VumAutomation.Types.ServiceInterfaces;

namespace EvteTo.VumAutomation.Types
{
   using DND = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName;

   /// <summary>
   /// Upgrade baseline.
   /// </summary>
   public class UpgradeBaselineImpl : BaselineImpl, UpgradeBaseline
   {
      private string _upgradeTo;
     
      /// <summary>
      /// Internal, so only code inside the assembly builds these.
      /// </summary>
      internal UpgradeBaselineImpl(ServiceInterfaces.IVumClient client, int id, string distinguishedNameKey, bool isSystemDefined) : base(client, id, distinguishedNameKey, isSystemDefined)
      {
      }

      public string UpgradeTo
      {
         get
         {
            return _upgradeTo;
         }
         internal set
         {
            _upgradeTo = value;
         }
      }
   }
}
