using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// The setting of patch downloading
   /// </summary>
   public interface PatchDownloadSetting : VumObjectCore
   {
      /// <summary>
      /// A flag to determine whether or not to use proxy to download patches from the Internet.
      /// </summary>
      bool UseProxy { get; set; }

      /// <summary>
      /// The port of the proxy server which will be used to check updates and download patches from the Internet.
      /// </summary>
      int? ProxyPort { get; set; }

      /// <summary>
      /// The IP address of the proxy server which will be used to check updates and download patches from the Internet.
      /// </summary>
      string ProxyAddress { get; set; }

      /// <summary>
      /// The user name for NTLM authorization scheme of the proxy server defined in ProxyAddress property.
      /// </summary>
      string ProxyUsername { get; set; }

      /// <summary>
      /// The password for NTLM authorization scheme of the proxy server defined in ProxyAddress property.
      /// </summary>
      string ProxyPassword { get; set; }

      /// <summary>
      /// Specifies whether or not to use local directory to stage the pulled out patch meta-data and patch binaries.
      /// </summary>
      bool? UseSharedRepository { get; set; }

      /// <summary>
      /// URL address to the shared repository to use.
      /// </summary>
      string SharedRepositoryAddress { get; set; }

      /// <summary>
      /// If set to true, the Update Manager server will connect to the Internet directly.
      /// </summary>
      bool? DirectlyConnectToInternet { get; set; }
   }
}
