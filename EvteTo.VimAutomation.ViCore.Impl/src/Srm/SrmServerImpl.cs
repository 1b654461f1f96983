namespace EvteTo.VimAutomation.ViCore.Impl.V1.Srm
{
   using System;
   using System.Threading;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Util10Ps;
   using EvteTo.VimAutomation.Srm.Views;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Srm;

   /// <summary>
   /// A connection to an SRM server as the user sees it. Its Id and Uid are the connection id; it
   /// counts the connects that use it, and only the last disconnect (or a forced one) ends it.
   /// </summary>
   internal class SrmServerImpl : VersionedObjectImpl, SrmServerInterop, VIObjectCoreInterop
   {
      private readonly string _connectionId;
      private readonly SrmClientImpl _client;
      private int _useCount;

      private SrmServerImpl(string connectionId, SrmClientImpl client)
      {
         _connectionId = connectionId;
         _client = client;
      }

      /// <summary>
      /// Makes the server object of a logged-in SRM client, registers it as a connection and starts
      /// keeping its session alive.
      /// </summary>
      internal static SrmServerImpl ConstructSrmServer(string connectionId, SrmClient client, string user)
      {
         var server = new SrmServerImpl(connectionId, new SrmClientImpl(client, user, connectionId));
         CoreServiceFactory.CoreService.ConnectionService.RegisterConnection(server);
         server._client.ConnectivityService.StartSessionKeepAlive();
         return server;
      }

      public string Id
      {
         get { return _connectionId; }
      }

      public string Uid
      {
         get { return _connectionId; }
      }

      public string Name
      {
         get { return _client.SrmClient.ServiceUri.Host; }
      }

      public int Port
      {
         get { return _client.SrmClient.Port; }
      }

      public bool IsConnected
      {
         get { return _client.ConnectivityService.IsConnected; }
      }

      public Uri ServiceUri
      {
         get { return _client.SrmClient.ServiceUri; }
      }

      public string SessionSecret
      {
         get { return _client.SrmClient.SessionSecret; }
      }

      public string User
      {
         get { return _client.LoggedInUser; }
      }

      public Version ApiVersion
      {
         get { return _client.SrmClient.ApiVersion; }
      }

      public SrmClientInterop GetClient()
      {
         return _client;
      }

      public void BeginConnectionUse()
      {
         Interlocked.Increment(ref _useCount);
      }

      public void EndConnectionUse(bool force)
      {
         if (force)
            Interlocked.Exchange(ref _useCount, 0);
         else if (Interlocked.Decrement(ref _useCount) < 0)
            Interlocked.Exchange(ref _useCount, 0);
      }

      public bool IsInUse
      {
         get { return Volatile.Read(ref _useCount) > 0; }
      }

      public override string ToString()
      {
         return Name;
      }
   }
}
