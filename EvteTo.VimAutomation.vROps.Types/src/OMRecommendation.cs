/*
 * Defines a recommendation with an Id and a description, linked to an alert and an alert
 * definition.
 */
namespace EvteTo.VimAutomation.vROps.Types.V1 {
   public interface OMRecommendation {
      string Id { get; }
      string Description { get; }
      OMAlert Alert { get; }
      OMAlertDefinition AlertDefinition { get; }
   }
}
