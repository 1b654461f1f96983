/*
 * Turns an IntegrityApi SoftwareUpdateURL into a PatchDownloadSourceImpl, deriving its source
 * types and components from the URL's type strings. ConvertToUrlTypes first parses those strings
 * into a list of distinct UrlType values. The main method then maps each of these to a source type
 * and component pair, collecting each distinct value once in first-seen order. No connectivity
 * check happens here; the status starts as Unknown.
 */
using System.Collections.Generic;
using EvteTo.VumAutomation.Types;
using EvteTo.VumAutomation.Types.ServiceInterfaces;
using IntegrityApi;

namespace EvteTo.VumAutomation.Client40.Converters
{
   public static class PatchDownloadSourceConverter
   {
      public static PatchDownloadSourceImpl ToPatchDownloadSource(
        SoftwareUpdateURL softwareUpdateUrl, IVumClient client)
      {
         PatchDownloadSourceImpl patchDownloadSourceImpl = new PatchDownloadSourceImpl(client, softwareUpdateUrl.url, softwareUpdateUrl.systemDefined);

         patchDownloadSourceImpl.ConnectivityStatus = PatchSourceStatus.Unknown;

         patchDownloadSourceImpl.Description = softwareUpdateUrl.description;
         patchDownloadSourceImpl.Enabled = softwareUpdateUrl.enabled;
         patchDownloadSourceImpl.Url = softwareUpdateUrl.url;

         List<UrlType> urlTypes = ConvertToUrlTypes(softwareUpdateUrl.urlTypes);
         List<PatchSourceType> patchTypes = new List<PatchSourceType>();

         // Depot and Upgrade are used if the first URL type matches no case below. After a match,
         // a later unmatched type reuses the previous pair.
         PatchSourceType psType = PatchSourceType.Depot;
         List<PatchSourceComponent> patchComponents = new List<PatchSourceComponent>();

         PatchSourceComponent psComponent = PatchSourceComponent.Upgrade;

         // Example: HOST_DOWNLOADED_UPDATES followed by VA_DOWNLOADED_UPDATES yields Type [Depot]
         // and Component [Patch, Upgrade].
         foreach (UrlType urlType in urlTypes)
         {
            switch (urlType)
            {
               case UrlType.HOST_DOWNLOADED_UPDATES:
                  psType = PatchSourceType.Depot;
                  psComponent = PatchSourceComponent.Patch;
                  break;
               case UrlType.VA_DOWNLOADED_UPDATES:
                  psType = PatchSourceType.Depot;
                  psComponent = PatchSourceComponent.Upgrade;
                  break;
               case UrlType.VENDOR_LINK:
                  psType = PatchSourceType.Internet;
                  psComponent = PatchSourceComponent.Patch;
                  break;
               case UrlType.CUSTOM_HOST_UPDATES:
                  psType = PatchSourceType.Custom;
                  psComponent = PatchSourceComponent.Patch;
                  break;
               case UrlType.CUSTOM_VA_UPDATES:
                  psType = PatchSourceType.ApplianceCustom;
                  psComponent = PatchSourceComponent.Upgrade;
                  break;
            }

            if (!patchTypes.Contains(psType))
            {
               patchTypes.Add(psType);
            }

            if (!patchComponents.Contains(psComponent))
            {
               patchComponents.Add(psComponent);
            }
         }

         patchDownloadSourceImpl.Component = patchComponents;
         patchDownloadSourceImpl.Type = patchTypes;

         return patchDownloadSourceImpl;
      }

      /// <summary>
      /// Parses each string with EnumHelper and keeps each resulting value once, in the order first
      /// seen; an empty array gives an empty list.
      /// </summary>
      public static List<UrlType> ConvertToUrlTypes(string[] urlTypes)
      {
         List<UrlType> urlTypeList = new List<UrlType>();

         for (int i = 0; i < urlTypes.Length; i++)
         {
            UrlType urlType = EnumHelper.ConvertStringToEnum<UrlType>(urlTypes[i]);
            if ( !urlTypeList.Contains(urlType) )
            {
               urlTypeList.Add(urlType);
            }
         }

         return urlTypeList;
      }
   }
}
