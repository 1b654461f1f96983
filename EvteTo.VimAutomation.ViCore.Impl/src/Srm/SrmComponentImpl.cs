/*
 * Connects to SRM servers and reuses existing connections. ConnectSrm is the shared path: it
 * installs the client resolver and probes which API endpoint answers. It then builds a connection
 * id from the host, the probed port and the user, and looks that id up among the open connections.
 * A match is returned as is, or logged in again first if it is disconnected; with no match, the
 * caller's connect action logs the new client in and a server object is built around it. Each
 * login helper clears the recorded certificate errors for the URI it used when a WebException
 * escapes, then rethrows.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Srm
{
   using System;
   using System.Collections.ObjectModel;
   using System.Linq;
   using System.Net;
   using System.Security;

   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Srm;
   using EvteTo.VimAutomation.Srm.Views;

   /// <summary>
   /// Represents the SRM COM interface for managing the SRM component.
   /// </summary>
   internal class SrmComponentImpl : SrmComponent
   {
      #region Fields 

      /// <summary>
      /// Defaults for the two endpoint layouts that GetAppropriateVersionClient tries in turn: the
      /// older "/dr" layout on its port first, then the newer "/vcdr/extapi/sdk" layout.
      /// </summary>
      internal const int DefaultPublicApiPortUpTo58 = 9007;
      private const string DefaultApiUrlPathUpTo58 = "/dr";
      private const int DefaultPublicApiPort60 = 9086;
      private const string DefaultApiUrlPath60 = "/vcdr/extapi/sdk";
      
      /// <summary>
      /// The login step for an already built SrmClient, so ConnectSrm can run the same lookup and
      /// reuse logic for every login style.
      /// </summary>
      internal delegate void SrmClientConnectAction(SrmClient client);
      #endregion

      #region Public static methods

      /// <summary>
      /// Trim and lower-case make ids for the same user match regardless of spacing or case;
      /// loggedInUser must not be null. Example: host "srm1", port 9086, user " Admin " gives an
      /// SrmServer RDN with value "admin@srm1:9086" under the root DN.
      /// </summary>
      public static string GetSrmConnectionId(string host, int port, string loggedInUser)
      {
         return DistinguishedName.AppendRdn(
            DistinguishedName.RootDn, "SrmServer",
            string.Format("{2}@{0}:{1}", host, port, loggedInUser.Trim().ToLower()));
      }
      #endregion

      #region SrmComponent Implementation

      public SrmServerInterop ConnectSrmServers(string hostName, int? portOverride, string protocol,
         string username, SecureString password, string locale)
      {
         SrmClientConnectAction connectAction = delegate(SrmClient client)
         {
            SrmComponentImpl.ConnectSrmClientByLocalUser(client, username, password, locale);
         };
         
         return ConnectSrm(connectAction, hostName, portOverride, protocol, username);
      }

      public SrmServerInterop ConnectSrmServers(string hostName, int? portOverride, 
         string protocol, string username, SecureString password, string remoteUsername,
         SecureString remotePassword, string locale)
      {
         // InjectSrmClientResolver only sets the resolver while it is still null, so this call and
         // the one inside ConnectSrm do not overwrite each other.
         RelatedSrmServiceImpl.InjectSrmClientResolver();

         SrmClientConnectAction connectAction = delegate(SrmClient client)
         {
            SrmComponentImpl.ConnectSrmClientByLocalAndRemoteUser(client, username, 
               password, remoteUsername, remotePassword, locale);
         };
         
         return ConnectSrm(connectAction, hostName, portOverride, protocol, username);
      }

      public RelatedSrmService GetRelatedSrmService(VIAutomation client)
      {
         return ((VimClient)client).RelatedSrmService;
      }

      #endregion

      #region Helper methods

      private static void ReconnectSrmClient(SrmServerInterop existingConnection,
         SrmClientConnectAction connectAction)
      {
         // The login runs on the SrmClient already held by the existing connection, not on a newly
         // probed one, so that connection's own session is renewed before keep-alive starts again.
         var client = (SrmClientImpl)MoHelper.ConvertToVersion<SrmServerInterop>(existingConnection).GetClient();
         var srmClient = client.SrmClient;
         connectAction(srmClient);
         client.ConnectivityService.StartSessionKeepAlive();
      }

      internal static SrmServerInterop ConnectSrm(SrmClientConnectAction connectAction, string hostName, int? portOverride,
         string protocol, string username, CookieContainer cookieContainer = null)
      {
         RelatedSrmServiceImpl.InjectSrmClientResolver();

         ReadOnlyCollection<VIConnection> allSrmInActiveLocalConnections = 
            CoreServiceFactory.CoreService.ConnectionService.ConnectionList;
         VIConnection existingSrmInActiveConnection = null;
         // Probing happens before the id is built because the id needs the port that actually
         // answered. With no override, a failed 9007 probe yields a client on 9086, and the id
         // then uses 9086.
         var client = GetAppropriateVersionClient(connectAction, hostName, protocol, cookieContainer, portOverride);
         var connectionId = GetSrmConnectionId(hostName, client.Port, username);
         
         SrmServerInterop existingConnection;

         // The loop does not stop at the first match, so if several connections share the id, the
         // last one in the list is used.
         foreach (var conn in allSrmInActiveLocalConnections)
         {
            if (conn.Id == connectionId)
            {
               existingSrmInActiveConnection = conn;
            }
         }
         if (existingSrmInActiveConnection != null)
         {
            existingConnection = 
               MoHelper.ConvertToVersion<SrmServerInterop>(existingSrmInActiveConnection);

            // A connected match is returned without running connectAction, so it keeps its current
            // session.
            if (!existingSrmInActiveConnection.IsConnected)
            {
               ReconnectSrmClient(existingConnection, connectAction);
            }
         }
         else
         {
            // The login must succeed before the server object is constructed; a failed login
            // leaves nothing to reuse.
            connectAction(client);

            try
            {
               existingConnection = SrmServerImpl.ConstructSrmServer(connectionId,
                  client, username);
            }
            catch (WebException)
            {
               ServerCertificateValidationManager.ClearCertificateErrorHistory(
                     client.ServiceUri);
               
               throw;
            }
         }
         return existingConnection;
      }

      private static SrmClient GetAppropriateVersionClient(SrmClientConnectAction connectAction, string hostName,
         string protocol, CookieContainer cookieContainer, int? port)
      {
         SrmClient client = null;

         // Example with no override: try 9007 with "/dr"; if that fails, try 9086 with
         // "/vcdr/extapi/sdk"; if that fails too, rethrow. With override 443, both paths are tried
         // on 443, because the port only switches when it equals the older default.
         var apiPort = port ?? DefaultPublicApiPortUpTo58;
         var apiPath = DefaultApiUrlPathUpTo58;

         while (client == null)
         {
            client = new SrmClient(hostName, apiPort, protocol ?? "https", cookieContainer, apiPath, 60000);

            try
            {
               client.InitializeApiVersionForServerCalls();
            }
            catch
            {
               // The catch takes any exception, so a first failure of any kind leads to the second
               // layout, and only a failure on the newer path is thrown to the caller.
               client = null;

               if (apiPath == DefaultApiUrlPathUpTo58)
               {
                  // If this is the first try, then try the other default path
                  if (apiPort == DefaultPublicApiPortUpTo58)
                  {
                     apiPort = DefaultPublicApiPort60;
                  }

                  apiPath = DefaultApiUrlPath60;
               }
               else
               {
                  throw;
               }
            }
         }

         return client;
      }

      internal static void ConnectSrmClientByLocalAndRemoteUser(SrmClient srmClient, string username,
         SecureString password, string remoteUsername, SecureString remotePassword, string locale)
      {
         try
         {
            LoginToSrmServerAtBothSites(username, password, 
               remoteUsername, remotePassword, locale, srmClient);
         }
         catch (WebException)
         {
            ServerCertificateValidationManager.ClearCertificateErrorHistory(
               srmClient.ServiceUri);
            
            throw;
         }
      }

      private static void LoginToSrmServerAtBothSites(string username, SecureString password, 
         string remoteUsername, SecureString remotePassword, string locale, SrmClient srmClient)
      {
         var serviceInstance = srmClient.GetSrmServiceInstance();
         // SrmLoginSites takes plain strings, so both secure passwords are converted just before
         // the single call that logs in at both sites.
         var localPassword = CommonUtil.ConvertSecureStringToString(password);
         var remotePasswordString = CommonUtil.ConvertSecureStringToString(remotePassword);

         // First login, from SRM client, on local SRM
         // Then login, from Local SRM, on remote SRM
         serviceInstance.SrmLoginSites(username, localPassword, remoteUsername, remotePasswordString, locale);
      }

      internal static void ConnectSrmClientByVimClient(SrmClient srmClient, VimClient vimClient,
         Uri internalDrApiUri, string protocolOverride, int? portOverride)
      {
         // for VCD 4.0+ 'InternalDr' is no longer present and we do not have the techniques to bind to it
         // and obtain corresponding session from it's API. Therefore we go along the same path as if
         // a username and password  for the VC session are provided as parameters to Connect-SrmServer
         if (srmClient.ApiVersion.CompareTo(new Version("4.0")) >= 0)
         {
            ConnectSrmClientByLocalUser(srmClient, vimClient.ConnectivityService.LoggedInUser,
               vimClient.Config.SecurePassword, null);
         }
         else
         {
            ConnectSrmClientByVCSession(srmClient,
               vimClient.ConnectivityService.LoggedInUser,
               vimClient.ConnectivityService.CurrentUserSession.Key,
               internalDrApiUri, protocolOverride, portOverride);
         }
      }

      public static void ConnectSrmClientByLocalUser(SrmClient srmClient, string username,
         SecureString password, string localeOverride)
      {
         try
         {
            LoginToSrmServer(username, password, localeOverride, srmClient);
         }
         catch (WebException)
         {
            ServerCertificateValidationManager.ClearCertificateErrorHistory(
               srmClient.ServiceUri);
            
            throw;
         }
      }

      private static void ConnectSrmClientByVCSession(SrmClient srmClient, string username, string vcSessionKey,
         Uri internalDrApiUri, string protocolOverride, int? portOverride)
      {
         // The port applies only to the public API URL built below; the internal DR call uses the
         // port already in internalDrApiUri.
         var port = portOverride ?? DefaultPublicApiPortUpTo58;

         // A fresh container, so the session cookie DrLogin sets can be read back from it after
         // login.
         var cookieContainer = new CookieContainer();

         try
         {
            var internalDrClient = new InternalDr55.DrBinding()
                                  {
                                     Url = internalDrApiUri.ToString(),
                                     CookieContainer = cookieContainer,
                                  };

            var internalDrSIRef = new InternalDr55.ManagedObjectReference
                                 {
                                    type = "DrServiceInstance", Value = "DrServiceInstance"
                                 };

            // The service instance content supplies the session manager reference that DrLogin
            // needs, together with the vCenter session key.
            var internalDrConnection = internalDrClient.RetrieveContent(internalDrSIRef);
            internalDrClient.DrLogin(internalDrConnection.sessionManager, vcSessionKey, username, null);
         }
         catch (WebException)
         {
            ServerCertificateValidationManager.ClearCertificateErrorHistory(
               internalDrApiUri);
            
            throw;
         }

         // Now that the session cookie is in the cookie container, extract its value and use it to construct
         // a login cookie for the DR public API
         Cookie cookie = cookieContainer.GetCookies(internalDrApiUri)["evteto_soap_session"];

         string cookieValue = null;
         if (cookie != null)
         {
            cookieValue = cookie.Value;
         }

         var drApiCookieContainer = new CookieContainer();
         // The public URL keeps the internal URI's host and path and replaces only the port and
         // scheme. Example: with no overrides, the port becomes 9007 and the scheme stays as in
         // internalDrApiUri.
         var protocol = protocolOverride ?? internalDrApiUri.Scheme;

         Uri srmUrl = new UriBuilder(internalDrApiUri)
         {
            Port = port,
            Scheme = protocol
         }.Uri;

         // Without the session cookie, the client gets an empty container and sends no session
         // cookie.
         if (cookieValue != null)
         {
            drApiCookieContainer.Add(srmUrl,
               new Cookie("evteto_soap_session", cookieValue));
         }

         // No login call is made on srmClient here; it is logged in only by the copied session
         // cookie on the new URI.
         srmClient.ServiceUri = srmUrl;
         srmClient.CookieContainer = drApiCookieContainer;
      }

      private static void LoginToSrmServer(string username, SecureString password, string locale, SrmClient srmClient)
      {
         var serviceInstance = srmClient.GetSrmServiceInstance();
         var passwordString = CommonUtil.ConvertSecureStringToString(password);

         // In the vim client path the locale passed here is null.
         serviceInstance.LoginLocale(username, passwordString, locale);
      }
      #endregion
   }
}
