using System.Diagnostics.CodeAnalysis;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Interop.V1
{
   /// <summary>
   /// The base Catalyst object interface. All such objects have to support the VIObjectCoreInterop.
   /// </summary>
   public interface OMObjectCoreInterop : OMObjectCore, VIObjectCoreInterop
   {
      /// <summary>
      /// The client of the object.
      /// </summary>
      OMClient Client { get; }
   }
}
