/*
 * Lists impact categories; Unknown is zero, so it is the default value.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.vROps.Types.V1 {
   public enum OMImpact {
      Unknown,
      Health,
      Risk,
      Efficiency
   }
}
