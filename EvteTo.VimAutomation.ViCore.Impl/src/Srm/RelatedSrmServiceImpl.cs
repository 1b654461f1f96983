namespace EvteTo.VimAutomation.ViCore.Impl.V1.Srm
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Net;
   using System.Security;

   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.ViCore.Impl.Resources;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Srm;
   using EvteTo.VimAutomation.Srm.Views;
   using EvteTo.VimAutomation.Srm.Views.Utils;

   /// <summary>
   /// Represents the class responsible for performing SRM connection operations.
   /// </summary>
   internal class RelatedSrmServiceImpl : RelatedSrmService
   {
      #region Fields

      /// <summary>
      /// The vCenter client whose extensions and session are used to find and sign in to linked SRM
      /// servers.
      /// </summary>
      private readonly VimClient _client;

      /// <summary>
      /// Default API port for the public DR plugin versions up to SRM 5.8
      /// </summary>
      private const int DefaultSrmApiPortUpTo58 = 9007;
      
      /// <summary>
      /// Default API port for the public DR plugin 6.0+.
      /// </summary>
      private const int DefaultSrmApiPortAfter60 = 9086;

      #endregion

      #region Constructor

      /// <summary>
      /// Constructs an instance of this class.
      /// </summary>
      /// <param name="vimClient">VimClient instance to query for associated SRM Servers.</param>
      public RelatedSrmServiceImpl(VimClient vimClient)
      {
         // Every lookup in this service goes through this client's connectivity service, so it
         // must stay connected while the service is in use.
         _client = vimClient;
      }

      #endregion

      #region RelatedSrmService Implementation

      /// <summary>
      /// Returns collection of connected SRM related vCenter servers.
      /// If a specific SRM server no longer has a session against the vCenter this method will
      /// automatically retry to login to the SRM server using the active vCenter session.
      /// </summary>
      /// <param name="portOverride">Port to use for all SRM connections.</param>
      /// <param name="protocolOverride">Protocol to use for all SRM connections.</param>
      /// <returns></returns>
      public IEnumerable<SrmServerInterop> ConnectSrmServers(int? portOverride, string protocolOverride)
      {
         // The list is read only when enumeration starts, because this is an iterator method;
         // nothing runs until the caller enumerates.
         var srmServerList = GetSrmExtensionServerUrlList();

         // If the list is empty this throws at the start of enumeration, not when the method is
         // called.
         AssertLinkedSrmServerExists(srmServerList);

         foreach (var url in srmServerList)
         {
            // The delegate captures the loop variable url; in C# 5 and later each foreach pass has
            // its own copy, so each delegate keeps its own server URL.
            SrmComponentImpl.SrmClientConnectAction connectAction = delegate(SrmClient client)
            {
               SrmComponentImpl.ConnectSrmClientByVimClient(client, _client, url, protocolOverride, portOverride);
            };

            // Each server is connected lazily as the caller enumerates, and an existing connection
            // with the same id is reused inside ConnectSrm.
            yield return SrmComponentImpl.ConnectSrm(connectAction,
               url.Host, portOverride, protocolOverride, _client.ConnectivityService.LoggedInUser);
         }
      }

      /// <summary>
      /// Returns a collection of connected SRM related vCenter servers based on supplied credentials.
      /// </summary>
      /// <param name="portOverride">Port to use for all SRM connection.</param>
      /// <param name="protocolOverride">Protocol to use for all SRM connections.</param>
      /// <param name="localUser">Username for logging in to the SRM server by user or by both local and customer local-remote site authentication.</param>
      /// <param name="localPassword">Password for logging in to the SRM server by user or by both local and customer local-remote site authentication.</param>
      /// <param name="remoteUsername">Username for logging in to the remote SRM server by both local-remote site authentication.</param>
      /// <param name="remotePassword">Password for logging in to the remote SRM server by both local-remote site authentication.</param>
      /// <param name="localeOverride">The locale to use when executing SRM operations.</param>
      /// <returns></returns>
      public IEnumerable<SrmServerInterop> ConnectSrmServers(int? portOverride, string protocolOverride, string localUser,
         SecureString localPassword, string remoteUsername, SecureString remotePassword, string localeOverride)
      {
         string vcUser;
         SecureString vcPassword;
         // With no local password given, credentials fall back to the vCenter session's own user
         // and password, but only for user/password logins.
         if (localPassword == null)
         {
            switch (_client.Config.AuthenticationType)
            {
               case VimAuthenticationType.UserPassword:
                  vcUser = _client.Config.Username;
                  vcPassword = _client.Config.SecurePassword;
                  break;
               // Other authentication types have no reusable password, so the check below rejects
               // them.
               default:
                  vcUser = null;
                  vcPassword = null;
                  break;
            }
         }
         else
         {
            vcUser = localUser;
            vcPassword = localPassword;
         }

         // An empty user name or a missing password is rejected before any connection is
         // attempted.
         if (vcPassword == null || string.IsNullOrEmpty(vcUser))
         {
            throw new VimException("Srm_RelatedSrmServiceImpl_NoCredentialsAvailable", 
               ErrorCategory.InvalidArgument, 
               Strings.Srm_RelatedSrmServiceImpl_NoCredentialsAvailable);
         }

         SrmComponentImpl.SrmClientConnectAction connectAction;

         // A remote user name selects two-site login; remotePassword is passed on as given, even
         // if it is null.
         if (remoteUsername != null)
         {
            connectAction = delegate(SrmClient client)
            {
               SrmComponentImpl.ConnectSrmClientByLocalAndRemoteUser(client, vcUser, vcPassword,
                  remoteUsername, remotePassword, localeOverride);
            };
         }
         else
         {
            connectAction = delegate(SrmClient client)
            {
               SrmComponentImpl.ConnectSrmClientByLocalUser(client, vcUser, vcPassword, localeOverride);
            };
         }

         // Because this is an iterator, the credential check above runs only when enumeration
         // starts.
         var srmServerList = GetSrmExtensionServerUrlList();

         AssertLinkedSrmServerExists(srmServerList);

         foreach (var srm in srmServerList)
         {
            yield return SrmComponentImpl.ConnectSrm(connectAction,
               srm.Host, portOverride, protocolOverride, vcUser);
         }
      }

      /// <summary>
      /// Throws ObjectNotFound, naming the vCenter address, when no linked SRM server URL was
      /// found.
      /// </summary>
      private void AssertLinkedSrmServerExists(List<Uri> srmExtensionServerUrlList)
      {
         if (CommonUtil.IsEmpty(srmExtensionServerUrlList))
         {
            throw new VimException(
               "ViCoreImpl_Srm_RelatedSrmServiceImpl_ConnectSrmServers_NoLinkedSrmServerFound",
               ErrorCategory.ObjectNotFound,
               String.Format(Strings.RelatedSrmServiceImpl_ConnectSrmServers_NoLinkedSrmServerFound,
                  _client.ConnectivityService.ServerAddress));
         }
      }

      /// <summary>
      /// Check if a vCenter instance is associated with an SRM server.
      /// </summary>
      /// <param name="host">The vCenter instance to query.</param>
      /// <param name="port">The port of the SRM extension Url</param>
      /// <param name="userName">The vCenter instance to query.</param>
      /// <returns>True if it is associated.</returns>
      public bool IsAssociatedWithSrm(string host, int port, string userName)
      {
         // A URL matches when its host resolves to an address shared with the given host, and the
         // user is either not checked (null) or is the logged-in user.
         var isAssociatedWithSrm = false;
         var srmExtensionUrlList = GetSrmExtensionServerUrlList();

         foreach (var vcHostSrm in srmExtensionUrlList)
         {
            // The port argument is not compared; only host and user decide the match.
            if (HostNameEquals(vcHostSrm.Host, host))
            {
               if (userName == null || _client.ConnectivityService.LoggedInUser == userName)
               {
                  isAssociatedWithSrm = true;
                  break;
               }
            }
         }
         return isAssociatedWithSrm;
      }

      /// <summary>
      /// Names are compared by DNS, so "srm" and "srm.example.local" match if they resolve to a
      /// shared address. DNS errors from Dns.GetHostAddresses reach the caller.
      /// </summary>
      private static bool HostNameEquals(string hostName1, string hostName2)
      {
         var hostOneAddresses = Dns.GetHostAddresses(hostName1);
         var hostTwoAddresses = Dns.GetHostAddresses(hostName2);

         return hostOneAddresses.Intersect(hostTwoAddresses).Any();
      }

      /// <summary>
      /// Builds SRM API URLs from the server entries of vCenter extensions whose key starts with
      /// com.evteto.vcDr.
      /// </summary>
      private List<Uri> GetSrmExtensionServerUrlList()
      {
         var srmExtensonUrlList = new List<Uri>();

         // Determine by identifying if their extensions start with com.evteto.vcDr
         Predicate<string> keyFilterPredicate = delegate (string s)
         {
            // The match is case-sensitive and uses the current culture, because StartsWith is
            // called without a comparison argument.
            return s.StartsWith("com.evteto.vcDr");
         };

         // This extension will only exist if SRM plugin is installed to VC
         var srmExtensions = _client.ConnectivityService.FindExtensionsByKeyFilter(keyFilterPredicate);

         foreach (var srmExtension in srmExtensions)
         {
            if (srmExtension != null && CommonUtil.HasValue(srmExtension.ServersInfo))
            {
               foreach (var srmServerInfo in srmExtension.ServersInfo)
               {
                  if (srmServerInfo.Url != null)
                  {
                     // An entry can list several URLs separated by '|'; only the DR API endpoint
                     // is kept.
                     var splitUrls = srmServerInfo.Url.Split('|');

                     if (CommonUtil.HasValue(splitUrls))
                     {
                        // Only the first URL ending in "/dr" or containing "/vcdr" is used from
                        // each entry.
                        var vcExtensionApiEndPoint = Array.Find(splitUrls, s => s.EndsWith("/dr") || s.Contains("/vcdr"));

                        if (vcExtensionApiEndPoint != null)
                        {
                           if (vcExtensionApiEndPoint.Contains("vmomi"))
                           {
                              vcExtensionApiEndPoint = vcExtensionApiEndPoint.Replace("vmomi", "extapi");
                           }

                           // A malformed URL makes the Uri constructor throw, which stops the
                           // whole lookup.
                           srmExtensonUrlList.Add(new Uri(vcExtensionApiEndPoint));
                        }
                     }
                  }
               }
            }
         }
         return srmExtensonUrlList;
      }

      #endregion

      #region VMOMI Setter

      /// <summary>
      /// Finds a connected vCenter client that is linked to the SRM host. Clients logged in as
      /// userName are preferred; failing that, any user is accepted.
      /// </summary>
      private static EvteTo.Vim.VimClient GetVimClientForSrmConnection(string address, int port, string userName)
      {
         EvteTo.Vim.VimClient vimClient = null;

         //Look if there are PowerCLI connections that use cookies
         foreach (var client in ViCoreServiceFactory.ViCoreService.ClientManager.ClientList)
         {
            // Clients whose connection fails are skipped, so one dead client does not stop the
            // search.
            try
            {
               var srmComponent = ViCoreServiceFactory.ViCoreService.SrmComponent.GetRelatedSrmService(client);
               if (client.ConnectivityService.IsConnected &&
                  srmComponent.IsAssociatedWithSrm(address, port, userName))
               {
                  vimClient = client.ConnectivityService.ViNetClient;
                  break;
               }
            }
            catch (ViServerConnectionException)
            {
            }
         }

         // The second pass ignores the user and takes the first connected, linked client.
         if (vimClient == null)
         {
            //Look if there are PowerCLI connections that don't use cookies
            foreach (var client in ViCoreServiceFactory.ViCoreService.ClientManager.ClientList)
            {
               try
               {
                  var srmComponent = ViCoreServiceFactory.ViCoreService.SrmComponent.GetRelatedSrmService(client);
                  if (client.ConnectivityService.IsConnected &&
                     srmComponent.IsAssociatedWithSrm(address, port, null))
                  {
                     vimClient = client.ConnectivityService.ViNetClient;
                     break;
                  }
               }
               catch (ViServerConnectionException)
               {
               }
            }
         }
         // Null when no connected client is linked to the address.
         return vimClient;
      }

      /// <summary>
      /// The resolver is set only once; a resolver already in place is never replaced.
      /// </summary>
      public static void InjectSrmClientResolver()
      {
         if (VimClientDelayedResolveProxy.ClientResolver == null)
         {
            VimClientDelayedResolveProxy.ClientResolver = GetVimClientForSrmConnection;
         }
      }
      #endregion
   }
}
