using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Interop.V1
{
   /// <summary>
   /// The interop side of a user.
   /// </summary>
   public interface OMUserInterop : OMUser, OMObjectInterop
   {
   }
}
