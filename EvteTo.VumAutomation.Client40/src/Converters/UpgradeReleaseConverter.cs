/*
 * Builds an UpgradeReleaseImpl from a release and its product description. The release supplies
 * only the key. Profile name, version, product name, build, vendor, acceptance level, release date
 * and software packages all come from the product.
 */
using System.Collections.Generic;
using EvteTo.VumAutomation.Types;
using EvteTo.VumAutomation.Types.ServiceInterfaces;
using IntegrityApi;

namespace EvteTo.VumAutomation.Client40.Converters
{
   public class UpgradeReleaseConverter
   {
      public static UpgradeReleaseImpl ToUpgradeRelease(
        IVumClient client, UpgradeReleaseManagerUpgradeRelease upgradeRelease,
        UpgradeProductManagerUpgradeProduct upgradeProduct)
      {
         UpgradeReleaseImpl upgradeReleaseImpl = new UpgradeReleaseImpl(client, upgradeProduct.profileName, upgradeRelease.key);
         upgradeReleaseImpl.Version = upgradeProduct.version;

         upgradeReleaseImpl.ESXProduct = upgradeProduct.name;

         // Build is numeric on the wire and stored as text. Like the release date, it is set only
         // when its Specified flag is true.
         if (upgradeProduct.buildSpecified)
         {
            upgradeReleaseImpl.Build = upgradeProduct.build.ToString();
         }
         upgradeReleaseImpl.Vendor = upgradeProduct.vendor;
         upgradeReleaseImpl.AcceptanceLevel = EnumHelper.ConvertStringToEnum<AcceptanceLevel>(upgradeProduct.acceptanceLevel);

         if (upgradeProduct.dateOfReleaseSpecified)
         {
            upgradeReleaseImpl.ReleaseDate = upgradeProduct.dateOfRelease.ToLocalTime();
         }
         
         List<SoftwarePackage> softwarePackageList = new List<SoftwarePackage>();
         // Packages are converted one by one through SoftwarePackageConverter, keeping their order
         // in the resulting array.
         foreach (UpgradeProductManagerSoftwarePackage upgradeSoftwarePackage in upgradeProduct.softwarePackages)
         {
            SoftwarePackage softwarePackage = SoftwarePackageConverter.ConvertToSoftwarePackage(upgradeSoftwarePackage, client);
            softwarePackageList.Add(softwarePackage);
         }
         upgradeReleaseImpl.SoftwarePackage = softwarePackageList.ToArray();
               
         return upgradeReleaseImpl;
      }
   }
}
