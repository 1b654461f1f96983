/*
 * Copies a PlatformInfo's display name, family, locale and version into a new SoftwareProductImpl.
 * It returns null for null input, so callers such as PatchConverter can pass array entries
 * straight through.
 */
using IntegrityApi;
using EvteTo.VumAutomation.Types;

namespace EvteTo.VumAutomation.Client40.Converters
{
   public static class PlatformInfoConverter
   {
      public static SoftwareProductImpl ToPlatformInfoImpl(PlatformInfo platformInfo)
      {
         if ( platformInfo == null )
         {
            return null;
         }
         else
         {
            return new SoftwareProductImpl
            {
               Name = platformInfo.displayName,
               Family = platformInfo.family,
               Locale = platformInfo.locale,
               Version = platformInfo.version
            };
         }

      }
   }
}
