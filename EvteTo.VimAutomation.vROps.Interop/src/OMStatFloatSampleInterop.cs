namespace EvteTo.VimAutomation.vROps.Interop.V1
{
   /// <summary>
   /// Interface for stat sample with a float value.
   /// </summary>
   public interface OMStatFloatSampleInterop : OMStatSampleInterop
   {
      /// <summary>
      /// The sample value.
      /// </summary>
      double Value { get; }
   }
}
