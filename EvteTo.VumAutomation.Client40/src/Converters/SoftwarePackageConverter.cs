using System;

using EvteTo.VumAutomation.Types;
using EvteTo.VumAutomation.Types.ServiceInterfaces;

namespace EvteTo.VumAutomation.Client40.Converters
{
   /// <summary>
   /// This class is responsible for doing the conversions between 
   /// <see cref="T:EvteTo.VumAutomation.Types.SoftwarePackage"/> and 
   /// <see cref="T:IntegritySoapService40.UpgradeProductManagerSoftwarePackage"/>.
   /// </summary>
   public static class SoftwarePackageConverter
   {
      /// <summary>
      /// Performs conversion from <see cref="T:IntegritySoapService40.UpgradeProductManagerSoftwarePackage"/> 
      /// to <see cref="T:EvteTo.VumAutomation.Types.SoftwarePackage"/>
      /// </summary>
      /// <param name="package">Package which should be converted</param>
      /// <param name="client">VUM client</param>
      /// <returns>Converted package</returns>
      public static SoftwarePackageImpl ConvertToSoftwarePackage(IntegrityApi.UpgradeProductManagerSoftwarePackage package, IVumClient client)
      {
         SoftwarePackageImpl result = new SoftwarePackageImpl(client)
         {
            Name = package.name,
            Version = package.version,
            Vendor = package.vendor,
            AcceptanceLevel = EnumHelper.ConvertStringToEnum<AcceptanceLevel>(package.acceptanceLevel)
         };
         
         if (package.dateOfReleaseSpecified)
         {
            result.ReleaseDate = package.dateOfRelease.ToLocalTime();
         }
         if (package.sizeSpecified)
         {
            result.Size = package.size;
         }
         
         return result;
      }
   }
}
