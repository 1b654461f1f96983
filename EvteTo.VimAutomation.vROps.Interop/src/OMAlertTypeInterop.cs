using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Interop.V1
{
   /// <summary>
   /// The interop side of an alert type.
   /// </summary>
   public interface OMAlertTypeInterop : OMAlertType, OMObjectInterop
   {
   }
}
