namespace EvteTo.VimAutomation.vROps.Interop.V1
{
   /// <summary>
   /// Interface for stat sample with a string value.
   /// </summary>
   public interface OMStatStringSampleInterop : OMStatSampleInterop
   {
      /// <summary>
      /// The sample value.
      /// </summary>
      string Value { get; }
   }
}
