/*
 * Gives the core component service a single client manager, which is created with the service and
 * kept for its whole life.
 */
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Interop.V1.Service;

namespace EvteTo.VimAutomation.vROps.Impl.V1
{
   public class OMCoreComponentServiceImpl : OMCoreComponentServiceInterop
   {
      /// <summary>
      /// Because of this one instance, every connection made through this service shares one client
      /// map and one lock.
      /// </summary>
      private readonly OMClientManager _clientManager;

      public OMCoreComponentServiceImpl()
      {
         _clientManager = new OMClientManagerImpl();
      }

      #region ComponentService Members

      public OMClientManager ClientManager
      {
         get { return _clientManager; }
      }

      public string Name
      {
         get { return "OMCoreComponentService"; }
      }
      #endregion
   }
}
