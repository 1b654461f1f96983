namespace EvteTo.VimAutomation.ViCore.Interop.V1
{
   using System;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using EvteTo.VimAutomation.ViCore.Types.V1;

   /// <summary>
   /// The client of one vim server connection and the services that work on it.
   /// </summary>
   public interface VIAutomation
   {
      /// <summary>The id of the connection (the distinguished name its objects start with).</summary>
      string ConnectionId { get; }

      /// <summary>How many users (connects) share this client.</summary>
      int RefCount { get; set; }

      /// <summary>The address of the server as the user gave it.</summary>
      string ServerUri { get; }

      ConnectivityService ConnectivityService { get; }

      ErrorService ErrorService { get; }

      InventoryService InventoryService { get; }

      StorageService StorageService { get; }

      VirtualNetworkService VirtualNetworkService { get; }

      SystemManagementService SystemManagementService { get; }

      MoCacheService MoCacheService { get; }

      MoService MoService { get; }

      RuntimeDataService RuntimeDataService { get; }

      TaskService TaskService { get; }

      VirtualDeviceService VirtualDeviceService { get; }

      ComputeResourceService ComputeResourceService { get; }

      DatastoreService DatastoreService { get; }

      VmGuestService VmGuestService { get; }

      VmService VmService { get; }

      VappService VappService { get; }
   }

   #region Objects

   /// <summary>
   /// A ViCore object: an Sdk object that knows the client it came from.
   /// </summary>
   public interface VIObjectCoreInterop : Sdk.Interop.V1.VIObjectCoreInterop
   {
      VIAutomation Client { get; }
   }

   /// <summary>
   /// A ViCore object with an id.
   /// </summary>
   public interface VIObjectInterop : VIObjectCoreInterop, Sdk.Interop.V1.VIObjectInterop
   {
   }

   /// <summary>
   /// A ViCore object with a name.
   /// </summary>
   public interface NamedObjectInterop : VIObjectCoreInterop, Sdk.Interop.V1.NamedObjectInterop
   {
   }

   /// <summary>
   /// The interop side of a vim server connection.
   /// </summary>
   public interface VIServerInterop : VIServer, VIObjectInterop, NamedObjectInterop
   {
      string SessionId { get; }
   }

   #endregion

   #region Server information

   /// <summary>
   /// The API a server implements.
   /// </summary>
   public class ApiInfo
   {
      public string ApiNamespace { get; set; }

      public float ApiVersion { get; set; }

      public ApiType ApiType { get; set; }
   }

   /// <summary>
   /// The API versions a server supports, as flags.
   /// </summary>
   [Flags]
   public enum ApiVersion
   {
      VIM2XX = 1,
      VIM4XX = 2,
      VIM40X = 4,
      VIM41X = 8,
      VIM50X = 16,
      VIM55X = 32,
      V5_MINOR = VIM50X | VIM55X,
      All = VIM2XX | VIM4XX | VIM40X | VIM41X | VIM50X | VIM55X
   }

   /// <summary>
   /// The session of the logged-in user.
   /// </summary>
   public interface UserSession
   {
      string FullName { get; }

      string Key { get; }

      DateTime LastActiveTime { get; }

      string Locale { get; }

      DateTime LoginTime { get; }

      string MessageLocale { get; }

      string UserName { get; }

      string SoapSessionKey { get; }
   }

   /// <summary>
   /// An extension registered with the server.
   /// </summary>
   public interface VimExtension
   {
      string Version { get; }

      VimExtensionServerInfo[] ServersInfo { get; }
   }

   /// <summary>
   /// A server that carries a registered extension.
   /// </summary>
   public interface VimExtensionServerInfo
   {
      string[] AdminEmail { get; }

      string Company { get; }

      DescriptionInterop Description { get; }

      string Type { get; }

      string Url { get; }
   }

   public interface DescriptionInterop
   {
      string Label { get; }

      string Summary { get; }
   }

   /// <summary>
   /// The version of the module's assemblies.
   /// </summary>
   public interface PowerCLIVersionInterop
   {
      int Major { get; }

      int Minor { get; }

      int Revision { get; }

      int Build { get; }
   }

   #endregion
}
