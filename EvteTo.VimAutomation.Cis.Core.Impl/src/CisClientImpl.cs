using System.Diagnostics;
using EvteTo.VimAutomation.Cis.Core.Impl.V1.Service;
using EvteTo.VimAutomation.Cis.Core.Interop.V1;
using EvteTo.VimAutomation.Cis.Core.Interop.V1.Service;

namespace EvteTo.VimAutomation.Cis.Core.Impl.V1
{
   /// <summary>
   /// One client per login; its core service works through this client's connection.
   /// </summary>
   internal class CisClientImpl : CisClient
   {
      public CisClientImpl()
      {
         ConnectionService = new CisConnectionServiceImpl();
         CoreService = new CisCoreServiceImpl(ConnectionService);
      }

      #region CisClient Members

      internal CisConnectionServiceImpl ConnectionService { get; private set; }

      internal CisCoreServiceImpl CoreService { get; private set; }

      CisConnectionService CisClient.ConnectionService
      {
         [DebuggerStepThrough]
         get { return ConnectionService; }
      }

      CisCoreService CisClient.CoreService
      {
         [DebuggerStepThrough]
         get { return CoreService; }
      }

      /// <summary>
      /// The key in the client manager: the connection id, fixed at login.
      /// </summary>
      public string Uid
      {
         get { return ConnectionService.ConnectionId; }
      }

      /// <summary>
      /// How many connects share this connection; the client manager logs out only at zero.
      /// </summary>
      public int RefCount { get; set; }

      #endregion
   }
}
