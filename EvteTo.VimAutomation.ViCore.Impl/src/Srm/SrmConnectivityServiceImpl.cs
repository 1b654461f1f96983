namespace EvteTo.VimAutomation.ViCore.Impl.V1.Srm
{
   using System;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Srm;

   /// <summary>
   /// The session of an SRM connection: kept alive while it lasts, ended by Disconnect.
   /// </summary>
   internal class SrmConnectivityServiceImpl : SrmBaseService, SrmConnectivityService
   {
      /// <summary>How often the session is used so the server does not end it.</summary>
      private const int KeepAliveIntervalMs = 5 * 60 * 1000;

      private readonly object _lock = new object();
      private SessionKeepAliveManager _keepAlive;
      private bool _isConnected = true;

      public SrmConnectivityServiceImpl(SrmClientImpl client)
         : base(client)
      {
      }

      public bool IsConnected
      {
         get
         {
            lock (_lock)
               return _isConnected;
         }
      }

      /// <summary>
      /// (Re)starts the periodic call that keeps the session alive; a (re)login calls it.
      /// </summary>
      internal void StartSessionKeepAlive()
      {
         lock (_lock)
         {
            _isConnected = true;
            if (_keepAlive == null)
               _keepAlive = new SessionKeepAliveManager(KeepAlive, KeepAliveIntervalMs);
            _keepAlive.Start();
         }
      }

      private void KeepAlive()
      {
         try
         {
            Client.SrmClient.GetSrmServiceInstance().RetrieveContent();
         }
         catch (Exception)
         {
            lock (_lock)
            {
               _isConnected = false;
               _keepAlive.Stop();
            }
         }
      }

      public void TryVerifyIsConnected()
      {
         if (!IsConnected)
         {
            throw new ViServerConnectionException("ViCore_SrmConnectivityService_NotConnected", ErrorCategory.ConnectionError,
               string.Format("You are not connected to the SRM server '{0}'.", Client.SrmClient.ServiceUri.Host), null, null);
         }
      }

      /// <summary>
      /// Logs out of the SRM server and removes the connection.
      /// </summary>
      public void Disconnect()
      {
         lock (_lock)
         {
            if (_keepAlive != null)
            {
               _keepAlive.Dispose();
               _keepAlive = null;
            }
            if (!_isConnected)
               return;
            _isConnected = false;
         }

         try
         {
            Client.SrmClient.GetSrmServiceInstance().LogoutLocale();
         }
         finally
         {
            CoreServiceFactory.CoreService.ConnectionService.UnregisterConnection(Client.ConnectionId);
         }
      }
   }
}
