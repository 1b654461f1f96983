/*
 * Creates a VAUpgradeRuleImpl from plain strings. The action text is parsed into an UpgradeAction,
 * and the vendor UUID, product id and parsed action go to the constructor. The display names and
 * version are set afterwards.
 */
using EvteTo.VumAutomation.Types;
using EvteTo.VumAutomation.Types.ServiceInterfaces;

namespace EvteTo.VumAutomation.Client40.Converters
{
   public static class VAUpgradeRuleConverter
   {
      public static VAUpgradeRuleImpl ToVAUpgradeRule(
        IVumClient client, string vendorUuid, string productRid, string vendorName, string productName, string version, string action)
      {
         var upgradeAction = EnumHelper.ConvertStringToEnum<UpgradeAction>(action);
         var upgradeRule = new VAUpgradeRuleImpl(client, vendorUuid, productRid, upgradeAction)
            {
               Product = productName,
               Version = version,
               Vendor = vendorName
            };

         return upgradeRule;
      }
   }
}
