namespace EvteTo.VimAutomation.vROps.Interop.V1
{
   /// <summary>
   /// An adapter instance (named in the OBN cache only).
   /// </summary>
   public interface OMAdapterInstanceInterop : OMObjectInterop
   {
   }
}
