using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Interop.V1
{
   /// <summary>
   /// A stat sample with the resource it was taken of and the stat view it came from.
   /// </summary>
   public interface OMStatSampleInterop : OMStatSample
   {
      /// <summary>
      /// The resource the sample was taken of.
      /// </summary>
      OMResource Resource { get; }

      /// <summary>
      /// The stat view the sample came from.
      /// </summary>
      object ExtensionData { get; }
   }
}
