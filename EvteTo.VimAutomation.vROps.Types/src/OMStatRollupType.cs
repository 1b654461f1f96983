/*
 * Lists rollup kinds for statistics: average, latest, sum, max, min and count.
 */
namespace EvteTo.VimAutomation.vROps.Types.V1 {
   public enum OMStatRollupType {
      Avg,
      Latest,
      Sum,
      Max,
      Min,
      Count
   }
}
