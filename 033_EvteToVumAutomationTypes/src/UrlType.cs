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
      IntranetPatchSource
   }
}
