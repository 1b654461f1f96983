/*
 * Lists criticality levels; Unknown is zero, so it is the default value.
 */
namespace EvteTo.VimAutomation.vROps.Types.V1 {
   public enum OMCriticality {
      Unknown,
      None,
      Information,
      Warning,
      Immediate,
      Critical,
      SymptomBased
   }
}
