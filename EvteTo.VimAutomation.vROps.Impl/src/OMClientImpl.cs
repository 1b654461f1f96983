/*
 * Bundles one connection's services into a client. The constructor creates the connection service,
 * then six more services that each receive this client. Internal properties give code in this
 * assembly the concrete types, and explicit interface members hand out the same instances as
 * interfaces. Uid reads the connection service's ConnectionId, and OMClientManagerImpl uses it as
 * the key for the client. RefCount is a plain counter that the manager raises on each connect,
 * lowers on each disconnect, and uses to disconnect at zero.
 */
using System.Diagnostics;
using EvteTo.VimAutomation.vROps.Impl.V1.Service;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Interop.V1.Service;

namespace EvteTo.VimAutomation.vROps.Impl.V1
{
   internal class OMClientImpl : OMClient
   {
      public OMClientImpl()
      {
         // ConnectionService is created first and needs no client. The others get this while
         // construction is still running, so any property assigned after a service was created is
         // still null inside that service's constructor.
         ConnectionService = new OMConnectionServiceImpl();
         OmAdapterService = new OMAdapterServiceImpl(this);
         OmAlertService = new OMAlertServiceImpl(this);
         OmUserService = new OMUserServiceImpl(this);
         OmResourceService = new OMResourceServiceImpl(this);
         OmStatService = new OMStatServiceImpl(this);
         OmErrorService = new OMErrorServiceImpl(this);
      }
      #region OMClient Members

      internal OMConnectionServiceImpl ConnectionService { get; private set; }
      internal OMAdapterServiceImpl OmAdapterService { get; private set; }
      internal OMAlertServiceImpl OmAlertService { get; private set; }
      internal OMUserServiceImpl OmUserService { get; private set; }
      internal OMResourceServiceImpl OmResourceService { get; private set; }
      internal OMErrorServiceImpl OmErrorService { get; private set; }
      internal OMStatServiceImpl OmStatService { get; private set; }

      OMConnectionService OMClient.ConnectionService
      {
         [DebuggerStepThrough]
         get { return ConnectionService; }
      }

      OMAlertService OMClient.OmAlertService
      {
         [DebuggerStepThrough]
         get { return OmAlertService; }
      }

      OMUserService OMClient.OmUserService
      {
         [DebuggerStepThrough]
         get { return OmUserService; }
      }

      OMResourceService OMClient.OmResourceService
      {
         [DebuggerStepThrough]
         get { return OmResourceService; }
      }
      OMErrorService OMClient.OmErrorService
      {
         [DebuggerStepThrough]
         get { return OmErrorService; }
      }

      OMStatService OMClient.OmStatService
      {
         [DebuggerStepThrough]
         get { return OmStatService; }
      }

      /// <summary>
      /// This is read through on each access, so it follows whatever ConnectionId the connection
      /// service currently holds.
      /// </summary>
      public string Uid
      {
         get { return ConnectionService.ConnectionId; }
      }

      /// <summary>
      /// Nothing here synchronises this counter. OMClientManagerImpl changes it only inside its own
      /// lock.
      /// </summary>
      public int RefCount { get; set; }

      #endregion
   }
}
