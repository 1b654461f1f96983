/*
 * Declares how patch download sources, the download settings and the overall configuration are
 * read and changed through a service.
 */
using System.Collections.Generic;
using EvteTo.VumAutomation.Types;

namespace EvteTo.VumAutomation.Types.ServiceInterfaces
{
   public interface IConfigurationManager
   {
      PatchDownloadSource CreatePatchDownloadSource(string url, string description, bool enabled);

      /// <summary>
      /// Unlike CreatePatchDownloadSource, enabled is nullable here.
      /// </summary>
      void UpdatePatchDownloadSource(PatchDownloadSource patchDownloadSource, string url, string description, bool? enabled);

      void DeletePatchDownloadSource(ICollection<PatchDownloadSource> patchDownloadSources);

      void UpdatePatchDownloadSettings(PatchDownloadSettingsUpdateData updateData);

      PatchDownloadSetting GetPatchDownloadSetting();

      ICollection<PatchDownloadSource> GetAllPatchDownloadSources();

      VumConfig GetConfiguration();

      /// <summary>
      /// Takes a VumConfigUpdateData rather than the VumConfig that GetConfiguration returns.
      /// </summary>
      void UpdateConfiguration(VumConfigUpdateData updateConfigData);
   }
}
