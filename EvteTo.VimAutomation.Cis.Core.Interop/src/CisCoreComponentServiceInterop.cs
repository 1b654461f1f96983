using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.Cis.Core.Interop.V1
{
   /// <summary>
   /// Provides methods for creating, destroying, and getting info for CIS
   /// client objects.
   /// </summary>
   public interface CisCoreComponentServiceInterop : ComponentServiceInterop
   {
      /// <summary>
      /// Entry point from which callers reach client creation, lookup and disconnection.
      /// </summary>
      CisClientManager ClientManager { get; }
   }
}
