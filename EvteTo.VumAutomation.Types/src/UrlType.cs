namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Well-known vendor repository.
   /// </summary>
   public enum UrlType
   {
      /// <summary>
      /// Names of well-known patch repositories.
      /// </summary>
      VMWindowsPatches,
      VMUnixPatches,
      ESX3xHostPatches,
      ESX4xHostPatches,
      ThirdPartyHostPatches,
      IntranetPatchSource,
      // The types of the update URLs as the server names them.
      HOST_DOWNLOADED_UPDATES,
      VA_DOWNLOADED_UPDATES,
      VENDOR_LINK,
      CUSTOM_HOST_UPDATES,
      CUSTOM_VA_UPDATES,
      SHARED_REPOSITORY,
      sharedrepository = SHARED_REPOSITORY
   }
}
