using EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.HorizonView.Interop.V1
{
   /// <summary>
   /// A Horizon View object as the shell core sees it: a uid, a name and its conversions.
   /// </summary>
   public interface ViewObjectInterop : VIObjectCoreInterop, NamedObjectInterop
   {
   }
}
