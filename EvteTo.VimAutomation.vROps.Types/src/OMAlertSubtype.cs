/*
 * Defines an alert subtype as a cacheable object with an Id, a description and the alert type it
 * belongs to.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.vROps.Types;

namespace EvteTo.VimAutomation.vROps.Types.V1 {
   public interface OMAlertSubtype : OMObjectCore, VIObjectCore, NamedObject, ExtensionData, CacheableObject {
      string Id { get; }
      string Description { get; }
      OMAlertType AlertType { get; }
   }
}
