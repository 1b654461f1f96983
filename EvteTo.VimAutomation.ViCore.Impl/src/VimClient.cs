/*
 * Holds the state of one vim server connection: a connection id and server URI fixed at
 * construction, settings set later under a lock, and the service objects the cmdlets use. The
 * constructor makes each service with a reference to this client, so the services reach the
 * connection and each other through it. For connectivity, error and inventory there is both an
 * interface-typed accessor and one of the implementation type, which returns the same object.
 * Several VIAutomation services always return null.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   using System;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Cis.Service;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Srm;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;

   /// <summary>
   /// The client of one vim server connection: its settings, the connectivity service that logs in
   /// and out, and the services the cmdlets work with.
   /// </summary>
   public class VimClient : VIAutomation
   {
      #region Fields

      private readonly string _connectionId;
      private readonly string _serverUri;
      private readonly object _configLock = new object();
      private VimClientConfig _config;
      private readonly ConnectivityServiceImpl _connectivityService;
      private readonly ErrorServiceImpl _errorService;
      private readonly InventoryServiceImpl _inventoryService;
      private readonly StorageServiceImpl _storageService;
      private readonly VirtualNetworkServiceImpl _virtualNetworkService;
      private readonly SystemManagementServiceImpl _systemManagementService;
      private readonly TaskServiceImpl _taskService;
      /// <summary>
      /// Unlike the other services this one is made without the client and in a field initializer,
      /// so it exists before the constructor body runs.
      /// </summary>
      private readonly CisServiceImpl _cisService = new CisServiceImpl();
      private readonly RelatedSrmServiceImpl _relatedSrmService;

      #endregion

      public VimClient(string connectionId, string serverUri)
      {
         _connectionId = connectionId;
         _serverUri = serverUri;
         // Each service receives this client while the constructor is still running; fields
         // assigned on later lines are still null at that moment, so the order of these lines
         // decides which services are set when each constructor runs.
         _errorService = new ErrorServiceImpl(this);
         _connectivityService = new ConnectivityServiceImpl(this);
         _inventoryService = new InventoryServiceImpl(this);
         _storageService = new StorageServiceImpl(this);
         _virtualNetworkService = new VirtualNetworkServiceImpl(this);
         _systemManagementService = new SystemManagementServiceImpl(this);
         _taskService = new TaskServiceImpl(this);
         _relatedSrmService = new RelatedSrmServiceImpl(this);
      }

      #region VIAutomation

      public string ConnectionId
      {
         get { return _connectionId; }
      }

      /// <summary>
      /// A plain value that callers set; VIServerImpl.RefCount reports it unchanged.
      /// </summary>
      public int RefCount { get; set; }

      public string ServerUri
      {
         get { return _serverUri; }
      }

      /// <summary>
      /// The connectivity service with its internal members.
      /// </summary>
      public ConnectivityServiceImpl ConnectivityService
      {
         get { return _connectivityService; }
      }

      /// <summary>
      /// The explicit interface member returns the same object as the public property, so callers
      /// holding a VimClient get the implementation type and callers through VIAutomation get the
      /// interface.
      /// </summary>
      ConnectivityService VIAutomation.ConnectivityService
      {
         get { return _connectivityService; }
      }

      public ErrorServiceImpl ErrorService
      {
         get { return _errorService; }
      }

      ErrorService VIAutomation.ErrorService
      {
         get { return _errorService; }
      }

      public InventoryService InventoryService
      {
         get { return _inventoryService; }
      }

      /// <summary>
      /// The inventory service with its internal members.
      /// </summary>
      internal InventoryServiceImpl Inventory
      {
         get { return _inventoryService; }
      }

      public StorageService StorageService
      {
         get { return _storageService; }
      }

      public VirtualNetworkService VirtualNetworkService
      {
         get { return _virtualNetworkService; }
      }

      public SystemManagementService SystemManagementService
      {
         get { return _systemManagementService; }
      }

      public TaskService TaskService
      {
         get { return _taskService; }
      }

      // The services below have no members the module calls; no part of it needs an instance.

      public MoCacheService MoCacheService
      {
         get { return null; }
      }

      public MoService MoService
      {
         get { return null; }
      }

      public RuntimeDataService RuntimeDataService
      {
         get { return null; }
      }

      public VirtualDeviceService VirtualDeviceService
      {
         get { return null; }
      }

      public ComputeResourceService ComputeResourceService
      {
         get { return null; }
      }

      public DatastoreService DatastoreService
      {
         get { return null; }
      }

      public VmGuestService VmGuestService
      {
         get { return null; }
      }

      public VmService VmService
      {
         get { return null; }
      }

      public VappService VappService
      {
         get { return null; }
      }

      #endregion

      #region Settings

      /// <summary>
      /// The settings of the connection; null before the first connect.
      /// </summary>
      public VimClientConfig Config
      {
         get
         {
            // The lock makes a reader see the reference stored by the latest SetConfig; it does
            // not guard the settings object itself.
            lock (_configLock)
               return _config;
         }
      }

      public void SetConfig(VimClientConfig config)
      {
         // Replaces the whole settings object; setting null makes VIServerImpl report Port 0 and a
         // null ServiceUri again.
         lock (_configLock)
            _config = config;
      }

      /// <summary>
      /// The SRM servers registered with this server.
      /// </summary>
      internal RelatedSrmServiceImpl RelatedSrmService
      {
         get { return _relatedSrmService; }
      }

      /// <summary>
      /// The connection to the server's CIS (vAPI) endpoint.
      /// </summary>
      internal CisServiceImpl CisService
      {
         get { return _cisService; }
      }

      #endregion

      public override string ToString()
      {
         // Returns the server URI, the same text VIServerImpl gives as its Name.
         return _serverUri;
      }
   }
}
