/*
 * Defines a statistic key with its unit and description, scoped by resource kind and adapter kind.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.vROps.Types.V1 {
   public interface OMStatKey : OMObjectCore, VIObjectCore, NamedObject, ExtensionData {
      string Unit { get; }
      string Description { get; }
      string ResourceKind { get; }
      string AdapterKind { get; }
   }
}
