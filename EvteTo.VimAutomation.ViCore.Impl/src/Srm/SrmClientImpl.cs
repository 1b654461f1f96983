namespace EvteTo.VimAutomation.ViCore.Impl.V1.Srm
{
   using System.Diagnostics;

   using EvteTo.VimAutomation.ViCore.Interop.V1.Srm;
   using EvteTo.VimAutomation.Srm.Views;

   /// <summary>
   /// Represents the SRM COM interface for managing a specific SRM server.
   /// </summary>
   internal class SrmClientImpl : SrmClientInterop
   {
      #region " Fields "

      private readonly SrmClient _client;
      private readonly string _loggedInUser;
      private readonly string _connectionId;
      private readonly SrmConnectivityServiceImpl _connectivityService;

      internal SrmClient SrmClient
      {
         [DebuggerStepThrough]
         get { return _client; }
      }

      /// <summary>
      /// Constructs an instance of this class.
      /// </summary>
      /// <param name="client">The SRM client</param>
      /// <param name="loggedInUser">The current user</param>
      /// <param name="connectionId">The connection id</param>
      public SrmClientImpl(SrmClient client, string loggedInUser, string connectionId)
      {
         _client = client;
         _loggedInUser = loggedInUser;
         _connectionId = connectionId;
         // The connectivity service is built last, with this object passed in, so that the fields
         // above are already set when it is created.
         _connectivityService = new SrmConnectivityServiceImpl(this);
      }
      #endregion
      #region " Properties "

      /// <summary>
      /// SRM connectivity service.
      /// </summary>
      public SrmConnectivityServiceImpl ConnectivityService
      {
         [DebuggerStepThrough]
         get { return _connectivityService; }
      }

      /// <summary>
      /// SRM connectivity service.
      /// </summary>
      SrmConnectivityService SrmClientInterop.ConnectivityService
      {
         [DebuggerStepThrough]
         get { return _connectivityService; }
      }

      /// <summary>
      /// The DN produced by GetSrmConnectionId; ConnectSrm matches on it to reuse a connection.
      /// </summary>
      public string ConnectionId
      {
         [DebuggerStepThrough]
         get { return _connectionId; }
      }

      public string LoggedInUser
      {
         [DebuggerStepThrough]
         get { return _loggedInUser; }
      }

      #endregion
   }
}
