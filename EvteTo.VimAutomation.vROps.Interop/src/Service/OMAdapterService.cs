namespace EvteTo.VimAutomation.vROps.Interop.V1.Service
{
   /// <summary>
   /// Services on adapter kinds and resource kinds.
   /// </summary>
   public interface OMAdapterService
   {
   }
}
