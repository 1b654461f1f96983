using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Interop.V1
{
   /// <summary>
   /// The interop side of a recommendation.
   /// </summary>
   public interface OMRecommendationInterop : OMRecommendation, OMObjectCoreInterop
   {
   }
}
