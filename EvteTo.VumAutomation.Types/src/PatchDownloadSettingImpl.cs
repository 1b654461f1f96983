/*
 * Holds how update content is downloaded: proxy use, address, port and credentials, a shared
 * repository option, and direct internet access. It derives from VumObjectCoreImpl for the client
 * and Uid. All setters are public and store values without checks.
 */
using System;
using DND = EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName;

namespace EvteTo.VumAutomation.Types
{
   public class PatchDownloadSettingImpl : VumObjectCoreImpl, PatchDownloadSetting
   {
      private string _proxyAddress;
      private string _proxyPassword;
      /// <summary>
      /// Any int or null is accepted; the port range isn't checked here.
      /// </summary>
      private Nullable<int> _proxyPort;
      private string _proxyUsername;
      /// <summary>
      /// UseProxy is a plain bool that defaults to false. The port and the repository and internet
      /// switches are nullable, so only those can carry a "not given" null.
      /// </summary>
      private bool _useProxy;
      private Nullable<bool> _useSharedRepository;
      private string _sharedRepositoryAddress;
      private Nullable<bool> _directlyConnectToInternet;
      
      /// <summary>
      /// Public constructor, unlike the internal ones on patches and baselines. A null client fails
      /// when reading VimClient, before the base null check runs.
      /// </summary>
      public PatchDownloadSettingImpl(ServiceInterfaces.IVumClient client)
         : base(client.VimClient)
      {
         // Unlike patches and baselines, the Uid gets no per-instance part: only the connection id
         // and the fixed key vary what is passed in.
         _uid = DND.AppendRdn(client.ConnectionId, "PatchDownloadSettings", "");
      }

      public bool UseProxy
      {
         get
         {
            return _useProxy;
         }
         set
         {
            _useProxy = value;
         }
      }
      public Nullable<int> ProxyPort
      {
         get
         {
            return _proxyPort;
         }
         set
         {
            _proxyPort = value;
         }
      }
      public string ProxyAddress
      {
         get
         {
            return _proxyAddress;
         }
         set
         {
            _proxyAddress = value;
         }
      }
      public string ProxyUsername
      {
         get
         {
            return _proxyUsername;
         }
         set
         {
            _proxyUsername = value;
         }
      }

      public string ProxyPassword
      {
         get
         {
            return _proxyPassword;
         }
         set
         {
            _proxyPassword = value;
         }
      }

      public Nullable<bool> UseSharedRepository
      {
         get
         {
            return _useSharedRepository;
         }
         set
         {
            _useSharedRepository = value;
         }
      }

      public string SharedRepositoryAddress
      {
         get
         {
            return _sharedRepositoryAddress;
         }
         set
         {
            _sharedRepositoryAddress = value;
         }
      }

      public Nullable<bool> DirectlyConnectToInternet
      {
         get
         {
            return _directlyConnectToInternet;
         }
         set
         {
            _directlyConnectToInternet = value;
         }
      }
   }
}
