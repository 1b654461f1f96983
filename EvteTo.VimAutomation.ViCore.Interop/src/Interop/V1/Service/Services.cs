/*
 * Contracts for the services that a VIAutomation client exposes over one vim server connection.
 * ConnectivityService logs in by password, by SSPI or by resuming a SOAP session, each with an
 * optional certificate validation manager, and then answers questions about the server and its API
 * version. ErrorService turns raw server exceptions into the Sdk's VimException, and the
 * inventory, storage, network and account services create and find objects. InventoryService and
 * StorageService are partial, so their members add up across every declaration of them in the
 * namespace. The memberless services at the end can only be passed on or cast by whoever holds
 * them.
 */
namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   using System;
   using System.Collections.Generic;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
   using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
   using SdkVimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;

   /// <summary>
   /// Logs in and out of the server and tells what it is.
   /// </summary>
   public interface ConnectivityService
   {
      bool IsConnected { get; }

      string ServerAddress { get; }

      string ApiVersion { get; }

      string BuildVersion { get; }

      string ProductLine { get; }

      string InstanceUuid { get; }

      string SslThumbPrint { get; }

      string LoggedInUser { get; }

      UserSession CurrentUserSession { get; }

      /// <summary>The vim binding's client of the connection.</summary>
      EvteTo.Vim.VimClient ViNetClient { get; }

      void Login(string protocol, string server, int port, string username, string password);

      /// <summary>
      /// Each login method has a twin that takes an IServerCertificateValidationManager, whose
      /// RemoteCertificateValidationHandler decides whether the server's TLS certificate is
      /// accepted.
      /// </summary>
      void Login(string protocol, string server, int port, string username, string password,
                 IServerCertificateValidationManager certificateValidationManager);

      /// <summary>
      /// SSPI login takes no user name or password, matching AuthenticationType.SSPI.
      /// </summary>
      void LoginBySspi(string protocol, string server, int port);

      void LoginBySspi(string protocol, string server, int port, IServerCertificateValidationManager certificateValidationManager);

      /// <summary>
      /// Resumes an existing session by its SOAP session id instead of logging in with credentials,
      /// matching AuthenticationType.SoapSessionId.
      /// </summary>
      void LoadSession(string protocol, string server, int port, string soapSessionId);

      void LoadSession(string protocol, string server, int port, string soapSessionId,
                       IServerCertificateValidationManager certificateValidationManager);

      void Disconnect();

      VimExtension GetExtension(string extensionKey);

      IEnumerable<VimExtension> FindExtensionsByKeyFilter(Predicate<string> filter);

      string[][] GetLinkedServers();

      ApiInfo GetImplementedApi();

      ApiInfo GetApiInfo();

      void TryVerifyIsConnected();

      bool IsApiVersion(int majorVersion);

      bool IsApiVersion(int majorVersion, int minorVersion);

      bool IsApiVersion(int majorVersion, int? minorVersion, int? revision);

      /// <summary>
      /// The TryValidate methods return nothing, so they can report an API version or connection
      /// kind that does not fit only by throwing. The Is methods answer the same kind of question
      /// with a bool.
      /// </summary>
      void TryValidateApiVersion(int majorVersion, int minorVersion);

      void TryValidateApiVersion(int majorVersion, int minorVersion, string parameterName);

      bool IsApiVersionSupported(int majorVersion);

      bool IsApiVersionSupported(int majorVersion, int minorVersion);

      bool IsApiVersionSupported(int majorVersion, int? minorVersion, int? revision);

      void TryValidateApiVersionSupported(int majorVersion, int minorVersion);

      void TryValidateApiVersionSupported(int majorVersion, int minorVersion, string parameterName);

      void TryValidateEsxConnection();

      void TryValidateVCConnection();

      void TryValidateVCenterConnection();

      bool IsDirectConnectionToHost(VMHostInterop host);

      Uri GetLookupServiceUri();

      /// <summary>
      /// The caller picks the type T in which the setting's value comes back.
      /// </summary>
      T GetSetting<T>(string settingKey);
   }

   /// <summary>
   /// Turns what a server call threw into the module's errors.
   /// </summary>
   public interface ErrorService
   {
      /// <summary>
      /// Both overloads return the converted exception rather than throw it, so the caller decides
      /// where to throw it. The extra args go along with the error id.
      /// </summary>
      SdkVimException ConvertRawServerException(string errorId, Exception exception, params object[] args);

      SdkVimException ConvertRawServerException(string errorId, Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory category,
                                                Exception exception);
   }

   /// <summary>
   /// Finds inventory objects.
   /// </summary>
   public partial interface InventoryService
   {
      TaggingService TaggingService { get; }
   }

   /// <summary>
   /// Datastores.
   /// </summary>
   public partial interface StorageService
   {
      /// <summary>
      /// nfsHost takes an array of host names for the one export path, while readOnly and kerberos
      /// are plain flags.
      /// </summary>
      DatastoreInterop NewNfsDatastore(VMHostInterop vmHost, string name, string[] nfsHost, string path,
                                       bool readOnly, bool kerberos, Version fileSystemVersion);

      DatastoreInterop NewVmfsDatastore(VMHostInterop vmHost, string name, string path, int blockSizeMb,
                                        Version fileSystemVersion);
   }

   /// <summary>
   /// Standard switches and port groups on hosts.
   /// </summary>
   public interface VirtualNetworkService
   {
      /// <summary>
      /// numPorts and mtu are nullable, so a caller may leave either unset, whereas the port
      /// group's vLanId below must always be given.
      /// </summary>
      VirtualSwitchInterop NewVirtualSwitch(VMHostInterop vmHost, string name, int? numPorts, string[] nics, int? mtu);

      VirtualPortGroupInterop NewVirtualPortGroup(VirtualSwitchInterop virtualSwitch, string name, int vLanId);
   }

   /// <summary>
   /// Accounts.
   /// </summary>
   public interface SystemManagementService
   {
      /// <summary>
      /// The user and group flags pick which account kinds come back. The second overload looks
      /// accounts up by domain and ids instead of by names.
      /// </summary>
      IEnumerable<VIAccountInterop> GetVIAccount(string[] names, bool user, bool group);

      IEnumerable<VIAccountInterop> GetVIAccount(string domain, string[] ids, bool user, bool group);

      /// <summary>The server's advanced settings of the given keys.</summary>
      AdvancedSettingInterop[] GetAdvancedSetting(VIServerInterop server, string[] names);
   }

   #region Services the module's other parts only pass on

   public interface MoCacheService
   {
   }

   public interface MoService
   {
   }

   public interface RuntimeDataService
   {
   }

   public interface VirtualDeviceService
   {
   }

   public interface ComputeResourceService
   {
   }

   public interface DatastoreService
   {
   }

   public interface VmGuestService
   {
   }

   public interface VmService
   {
   }

   public interface VappService
   {
   }

   #endregion
}
