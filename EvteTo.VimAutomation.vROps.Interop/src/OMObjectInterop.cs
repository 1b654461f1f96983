using EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.vROps.Interop.V1
{
   /// <summary>
   /// An operations-manager object with a server id and a name.
   /// </summary>
   public interface OMObjectInterop : OMObjectCoreInterop, NamedObjectInterop
   {
   }
}
