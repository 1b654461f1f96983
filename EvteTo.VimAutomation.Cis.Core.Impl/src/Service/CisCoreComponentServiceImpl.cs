using EvteTo.VimAutomation.Cis.Core.Interop.V1;

namespace EvteTo.VimAutomation.Cis.Core.Impl.V1.Service
{
   /// <summary>
   /// Component service that owns the only client manager it creates; all connection state lives in
   /// that manager. CisServiceFactory creates it by type name.
   /// </summary>
   public class CisCoreComponentServiceImpl : CisCoreComponentServiceInterop
   {
      private readonly CisClientManager _clientManager;

      public CisCoreComponentServiceImpl()
      {
         _clientManager = new CisClientManagerImpl();
      }

      #region ComponentService Members

      public CisClientManager ClientManager
      {
         get { return _clientManager; }
      }

      public string Name
      {
         get { return "CisCoreComponentService"; }
      }

      #endregion
   }
}
