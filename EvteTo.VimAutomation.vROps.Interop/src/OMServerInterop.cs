using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Interop.V1
{
   /// <summary>
   /// A connection to an operations-manager server, as registered with the connection service.
   /// </summary>
   public interface OMServerInterop : OMServer, OMObjectInterop, VIConnection
   {
   }
}
