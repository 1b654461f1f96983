/*
 * Lists time units, from seconds up to years, for statistic intervals.
 */
namespace EvteTo.VimAutomation.vROps.Types.V1 {
   public enum OMStatIntervalType {
      Seconds,
      Minutes,
      Hours,
      Days,
      Weeks,
      Months,
      Years
   }
}
