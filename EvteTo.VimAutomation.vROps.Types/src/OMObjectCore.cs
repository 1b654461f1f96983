using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.vROps.Types.V1 {
   /// <summary>
   /// Base of every operations-manager object; its Uid identifies it across connections.
   /// </summary>
   public interface OMObjectCore : VIObjectCore {
   }
}
