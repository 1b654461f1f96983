/*
 * Describes an entity lookup by resource kind, entity and ids; only AdapterInstanceId can be set.
 */
using Sdk = EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Service.OMResource.EntityHelpers
{
   internal interface EntityFilter
   {
      string ResourceKind { get; }
      Sdk::VIObjectCore Entity { get; }
      string EntityId { get; }
      string SolutionInstanceUuid { get; }
      string AdapterInstanceId { get; set; }
   }
}
