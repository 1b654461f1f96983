/*
 * Declares patch lookups by filter, by id and by baseline, plus vendor and product listings and a
 * download call that returns a task.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VumAutomation.Types;
using System;
using System.Collections.Generic;

namespace EvteTo.VumAutomation.Types.ServiceInterfaces
{
   public interface IPatchManager
   {
      ICollection<Patch> GetPatches(string[] product, string phrasesForTitle, PatchSeverity[] severity, DateTime?startTime, DateTime? endTime, PatchTargetType[] targetTypes, string[] vendors, UpdateCategory[] category);

      ICollection<Patch> GetPatchesForBaselines(ICollection<Baseline> baselines);

      /// <summary>
      /// Unlike the filtered overload, this one returns patches keyed by their integer id.
      /// </summary>
      IDictionary<int, Patch> GetPatches(ICollection<int> patchIds);

      ICollection<Patch> GetPatches();

      /// <summary>
      /// Takes baseline ids, where GetPatchesForBaselines takes Baseline objects.
      /// </summary>
      ICollection<Patch> GetPatchesByBaselineId(ICollection<int> baselineId);

      ICollection<int> GetPatchIdsByBaselineId(ICollection<int> baselineId);

      TaskInterop DownloadPatch();

      IDictionary<int, Patch> GetAllPatches();

      IEnumerable<string> GetPatchVendors();

      IEnumerable<string>GetPatchProducts();
   }
}
