/*
 * Defines the read-only shape of an alert definition, linking adapter and resource kinds to an
 * alert type, a subtype, a criticality and an impact.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.vROps.Types.V1 {

    public interface OMAlertDefinition : OMObjectCore, VIObjectCore, NamedObject, ExtensionData, CacheableObject {
      string Id { get; }
      string Description { get; }
      string AdapterKind { get; }
      string ResourceKind { get; }
      OMAlertType Type { get; }
      /// <summary>
      /// Spelled SubType here, while OMAlert names its matching member Subtype.
      /// </summary>
      OMAlertSubtype SubType { get; }
      OMCriticality? Criticality { get; }
      OMImpact? Impact { get; }
      int WaitCycle { get; }
      int CancelCycle { get; }
   }
}
