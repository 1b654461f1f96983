/*
 * Service registered under the fixed name "HViewService" that owns one client manager, created
 * with the service and shared by every caller of ClientManager.
 */
using System.Diagnostics;
using EvteTo.VimAutomation.HorizonView.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.HorizonView.Impl.V1
{
   public class ViewCoreComponentServiceImpl : ViewCoreComponentServiceInterop
   {
      private readonly ViewServerClientManager _clientManager;

     
      public string Name
      {
         get
         {
            return "HViewService";
         }
      }
     
      public ViewServerClientManager ClientManager
      {
         [DebuggerStepThrough]
         get
         {
            return _clientManager;
         }
      }

      public ViewCoreComponentServiceImpl()
      {
         // The manager is built once here, so all connections made through this service share its
         // map and lock.
         _clientManager = new ViewServerClientManagerImpl();
      }
   }
}
