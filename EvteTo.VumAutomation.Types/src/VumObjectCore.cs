namespace EvteTo.VumAutomation.Types
{
   using VIInterop = EvteTo.VimAutomation.ViCore.Interop.V1;

   /// <summary>
   /// The base of every Update Manager object: a ViCore object that knows the client of the
   /// vCenter server it came from (see <see cref="VumObjectCoreImpl"/>).
   /// </summary>
   public interface VumObjectCore : VIInterop.VIObjectCoreInterop
   {
   }
}
