/*
 * Carries the requested changes to the download settings, with the same fields as
 * PatchDownloadSettingImpl plus a client reference. Every value-type field here is nullable,
 * including UseProxy, which is a plain bool on PatchDownloadSettingImpl, so null stays apart from
 * false or zero. Each accessor lists set before get, which has no effect on behaviour.
 */
namespace EvteTo.VumAutomation.Types
{
   public class PatchDownloadSettingsUpdateData
   {
      /// <summary>
      /// This is a bool? here but a bool on PatchDownloadSettingImpl.UseProxy. Copying it across
      /// needs an explicit choice for null, because bool? doesn't convert implicitly to bool.
      /// </summary>
      private bool? _useProxy;
      private int? _proxyPort;
      private string _proxyAddress;
      private string _proxyUsername;
      private string _proxyPassword;
      /// <summary>
      /// The client is a plain settable field and isn't passed to any base constructor, so it may
      /// be null and nothing here checks it.
      /// </summary>
      private ServiceInterfaces.IVumClient _client;
      private bool? _useSharedRepository;
      private bool? _directlyConnectToInternet;
      private string _sharedRepositoryAddress;

      public bool? UseProxy
      {
         set
         {
            _useProxy = value;
         }
         get
         {
            return _useProxy;
         }
      }

      /// <summary>
      /// Any int or null is stored; no port range check happens here.
      /// </summary>
      public int? ProxyPort
      {
         set
         {
            _proxyPort = value;
         }
         get
         {
            return _proxyPort;
         }
      }

      public string ProxyAddress
      {
         set
         {
            _proxyAddress = value;
         }
         get
         {
            return _proxyAddress;
         }
      }

      public string ProxyUsername
      {
         set
         {
            _proxyUsername = value;
         }
         get
         {
            return _proxyUsername;
         }
      }

      public string ProxyPassword
      {
         set
         {
            _proxyPassword = value;
         }
         get
         {
            return _proxyPassword;
         }
      }

      public bool? UseSharedRepository
      {
         set
         {
            _useSharedRepository = value;
         }
         get
         {
            return _useSharedRepository;
         }
      }

      public bool? DirectlyConnectToInternet
      {
         set
         {
            _directlyConnectToInternet = value;
         }
         get
         {
            return _directlyConnectToInternet;
         }
      }

      public ServiceInterfaces.IVumClient Client
      {
         set
         {
            _client = value;
         }
         get
         {
            return _client;
         }
      }

      public string SharedRepositoryAddress
      {
         set
         {
            _sharedRepositoryAddress = value;
         }
         get
         {
            return _sharedRepositoryAddress;
         }
      }
   }
}
