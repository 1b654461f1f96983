/*
 * Defines an alert type as a cacheable object that carries an Id and a description.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.vROps.Types.V1 {
   public interface OMAlertType : OMObjectCore, VIObjectCore, NamedObject, ExtensionData, CacheableObject {
      string Id { get; }
      string Description { get; }
   }
}
