/*
 * Builds PatchImpl objects from the IntegrityApi SoftwareUpdate and SoftwareUpdateInfo data,
 * passing the client and the update key into the PatchImpl constructor. The public overload hands
 * all info fields to the private one and then adds the description from the update's detail.
 * Server strings become enums through EnumHelper, except for a few wire values that are matched
 * first against the constants below. Timestamps are shifted to local time only when their
 * Specified flag is set. Each operating system entry becomes a product through
 * PlatformInfoConverter.
 */
using System;
using System.Collections.Generic;
using EvteTo.VumAutomation.Types;
using EvteTo.VumAutomation.Types.ServiceInterfaces;
using IntegrityApi;

namespace EvteTo.VumAutomation.Client40.Converters
{
   public static class PatchConverter
   {
      #region Constants
      /// <summary>
      /// Wire values whose text differs from the enum member names they map to, so they are matched
      /// by hand before the generic string-to-enum conversion.
      /// </summary>
      private const string MMODE_INSTALLATION_IMPACT = "mmode";
      private const string FT_INSTALLATION_IMPACT = "ftImpact";
      private const string MISC_UPDATE_CATEGORY = "Misc";
      #endregion
      
      public static PatchImpl ToPatch(SoftwareUpdate softwareUpdate, IVumClient client)
      {
         if (softwareUpdate == null)
         {
            return null;
         }

         // The private overload fills every field from info; only the description comes from
         // detail.
         PatchImpl patchImpl = ToPatch(softwareUpdate.info, client);
         patchImpl.Description = softwareUpdate.detail.description;
         return patchImpl;
      }

      private static PatchImpl ToPatch(SoftwareUpdateInfo softwareUpdateInfo, IVumClient client)
      {
         if (softwareUpdateInfo == null)
         {
            return null;
         }

         PatchImpl patchImpl = new PatchImpl(client, softwareUpdateInfo.key);
         patchImpl.IdByVendor = softwareUpdateInfo.idByVendor;
         patchImpl.Vendor = softwareUpdateInfo.vendor;
         patchImpl.Language = softwareUpdateInfo.language;

         if (softwareUpdateInfo.lastUpdateTimeSpecified)
         {
            patchImpl.LastUpdateTime = softwareUpdateInfo.lastUpdateTime.ToLocalTime();
         }

         if (softwareUpdateInfo.bundleType != null)
         {
            patchImpl.BundleType = EnumHelper.ConvertStringToEnum<PatchBundleType>(softwareUpdateInfo.bundleType);
         }

         if (softwareUpdateInfo.installationImpact != null)
         {
            // Duplicates are dropped while first-seen order is kept. Example: ["mmode",
            // "ftImpact", "mmode"] becomes [MaintenanceModeRequired, FtIncompatibilityIssue].
            List<PatchInstallationImpact> installationImpact = new List<PatchInstallationImpact>();

            foreach (string type in softwareUpdateInfo.installationImpact)
            {
               PatchInstallationImpact impact;

               switch (type)
               {
                  case MMODE_INSTALLATION_IMPACT:
                     impact = PatchInstallationImpact.MaintenanceModeRequired;
                     break;
                  case FT_INSTALLATION_IMPACT:
                     impact = PatchInstallationImpact.FtIncompatibilityIssue;
                     break;
                  default:
                     impact = EnumHelper.ConvertStringToEnum<PatchInstallationImpact>(type);
                     break;
               }

               if (!installationImpact.Contains(impact))
               {
                  installationImpact.Add(impact);
               }
            }

            patchImpl.InstallationImpact = installationImpact.ToArray();
         }

         if (softwareUpdateInfo.os != null)
         {
            // The array has one slot per os entry in the same order. A null entry gives a null
            // product, because ToPlatformInfoImpl returns null for it.
            patchImpl.Product = new SoftwareProduct[softwareUpdateInfo.os.Length];

            for (int i = 0; i < softwareUpdateInfo.os.Length; i++)
            {
               SoftwareProductImpl platformInfoImpl = PlatformInfoConverter.ToPlatformInfoImpl(softwareUpdateInfo.os[i]);
               patchImpl.Product.SetValue(platformInfoImpl, i);
            }
         }

         if (softwareUpdateInfo.releaseDateSpecified)
         {
            patchImpl.ReleaseDate = softwareUpdateInfo.releaseDate.ToLocalTime();
         }

         patchImpl.Severity = EnumHelper.ConvertStringToEnum<PatchSeverity>(softwareUpdateInfo.severity);

         // "Misc" is mapped to HostGeneralUpdate before the generic conversion; any other category
         // string goes through EnumHelper.
         if (softwareUpdateInfo.hostUpdateCategory == MISC_UPDATE_CATEGORY)
         {
            patchImpl.Category = UpdateCategory.HostGeneralUpdate;
         }
         else
         {
            patchImpl.Category = EnumHelper.ConvertStringToEnum<UpdateCategory>(softwareUpdateInfo.hostUpdateCategory);
         }

         patchImpl.TargetType = EnumHelper.ConvertStringToEnum<PatchTargetType>(softwareUpdateInfo.targetType);

         patchImpl.Name = softwareUpdateInfo.title;
         // IsRecalled is assigned only when the server marked the recalled field as present.
         if (softwareUpdateInfo.recalledSpecified)
         {
            patchImpl.IsRecalled = softwareUpdateInfo.recalled;
         }

         return patchImpl;
      }
   }
}
