using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Interop.V1
{
   /// <summary>
   /// The interop side of a stat key.
   /// </summary>
   public interface OMStatKeyInterop : OMStatKey, OMObjectCoreInterop, NamedObjectInterop
   {
   }
}
