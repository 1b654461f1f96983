/*
 * Defines one timestamped sample for a key, with an optional rollup type, interval unit and
 * interval count.
 */
using System;

namespace EvteTo.VimAutomation.vROps.Types.V1 {
   public interface OMStatSample {
      DateTime Time { get; }
      string Key { get; }
      OMStatRollupType? RollupType { get; }
      OMStatIntervalType? IntervalType { get; }
      int? IntervalCount { get; }
   }
}
