/*
 * Adds the client manager, which handles server connections, to the SDK component service.
 */
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.vROps.Interop.V1
{
   public interface OMCoreComponentServiceInterop : ComponentServiceInterop
   {
      OMClientManager ClientManager { get; }
   }
}
