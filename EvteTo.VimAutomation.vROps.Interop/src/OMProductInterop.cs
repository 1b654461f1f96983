namespace EvteTo.VimAutomation.vROps.Interop.V1
{
   /// <summary>
   /// An operations-manager product (named in the OBN cache only).
   /// </summary>
   public interface OMProductInterop : OMObjectInterop
   {
   }
}
