/*
 * Manages one login session for a single client: it creates the SDK client, authenticates with
 * credentials or an existing session secret, and records the service URI, user and session id that
 * ConnectionId and the manager read. The credential path also checks that the user holds the
 * interactive SDK privilege, directly or through a group, and logs out if not. Either login then
 * starts a keep-alive manager with KeepAliveAction, and LogoutViewServer clears the session.
 */
using System;
using System.Text;
using EvteTo.VimAutomation.HorizonView.Interop.V1;
using EvteTo.VimAutomation.HorizonView.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.Hv;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.HorizonView.Impl.V1
{
   internal class ViewServerConnectionServiceImpl : ViewServerConnectionService
   {
      /// <summary>
      /// Used both as the SDK client's service timeout and as the keep-alive manager's second
      /// argument.
      /// </summary>
      private const int VIEWAPI_SERVICE_TIMEOUT = 50000;

      private readonly ViewServerClientImpl _client;
      private HviClientImpl _hviClientImpl;
      private SessionKeepAliveManager _sessionKeepAliveManager;

      /// <summary>
      /// Entity type and member names used in the privilege query; changing these public fields
      /// changes the query.
      /// </summary>
      public string ADUserOrGroupSummaryView = "ADUserOrGroupSummaryView";
      public string Group = "base.group";
      public string Name = "base.name";
     
      public ViewServerConnectionServiceImpl(ViewServerClientImpl client)
      {
         _client = client;
      }

      public object LoginViewServer(string server, string username, System.Security.SecureString password, string domain)
      {
         _hviClientImpl = new HviClientImpl(server, null, "https", "/view-vlsi/sdk", 100000, -1);
         EvteTo.Hv.SecureString hviPassword = new EvteTo.Hv.SecureString();
         Encoding utf8 = Encoding.UTF8;
         _hviClientImpl.ServiceTimeout = VIEWAPI_SERVICE_TIMEOUT;

         // The password becomes a plain string and then UTF-8 bytes, the form the SDK's
         // SecureString carries.
         hviPassword.Utf8String = utf8.GetBytes(CommonUtil.ConvertSecureStringToString(password));

         try
         {
            _hviClientImpl.Services.AuthenticationManager.AuthenticationManager_Login(username, hviPassword, domain);
         }
         catch (Exception ex)
         {
            throw ex;
         }

         try
         {
            // Validation needs the authenticated session, so it runs after login; on failure it
            // logs out and throws, leaving IsConnected false.
            DirectInteractionPrivilegeValidation(username);
         }
         catch (Exception exception)
         {
            throw exception;
         }

         // State is set only after both steps succeed; ConnectionId and the manager's lookups
         // depend on ServiceUri and User.
         IsConnected = true;
         ServiceUri = BuildServiceUri(server);
         User = username;
         SessionId = _hviClientImpl.SessionSecret;
         StartSessionKeepAlive();


         return _hviClientImpl;
      }

      private void DirectInteractionPrivilegeValidation(string username)
      {
         QueryDefinition queryDefinition = new QueryDefinition();
         // The query asks for user entries (base.group equals false) whose base.name equals the
         // login name, joined by an AND filter.
         queryDefinition.QueryEntityType = ADUserOrGroupSummaryView;

         QueryFilterEquals groupFilter = new QueryFilterEquals();
         groupFilter.MemberName = Group;
         groupFilter.Value = false;

         QueryFilterEquals nameFilter = new QueryFilterEquals();
         nameFilter.MemberName = Name;
         nameFilter.Value = username;

         QueryFilterAnd andFilter = new QueryFilterAnd();
         QueryFilter[] filters = new QueryFilter[] { groupFilter, nameFilter };
         andFilter.Filters = filters;
         queryDefinition.Filter = andFilter;

         QueryResults queryResults = _hviClientImpl.Services.QueryService.QueryService_Query(queryDefinition);
         if (queryResults.Results.Length > 0)
         {
            bool bHasPrivilege = false;
            // Only the first match is used; the cast throws if the result has another type.
            EvteTo.Hv.ADUserOrGroupSummaryView aDUserOrGroup = (EvteTo.Hv.ADUserOrGroupSummaryView)queryResults.Results[0];

            if (aDUserOrGroup == null)
            {
               LogoutViewServer();
               throw new HVException("EvteTo.VimAutomation.HorizonView.Commands.Impl.ViewServerConnectionServiceImpl.User_Access_Denied", VimException.ErrorCategory.NotSpecified, ExceptionStrings.User_Unknown_ToConnectionServer, VimException.VimExceptionSeverity.Error, null, null, null, null);
            }

            UserOrGroupId groupId = aDUserOrGroup.Id;
            AdminUserOrGroupView adminView = _hviClientImpl.Services.AdminUserOrGroup.AdminUserOrGroup_GetView(groupId);

            if (adminView.Roles != null)
            {
               // Roles held directly are checked first, stopping at the first whose privileges
               // include GLOBAL_ADMIN_SDK_INTERACTIVE.
               foreach (RoleInfo role in adminView.Roles)
               {
                  if (Array.Exists(role.Base.Privileges, element => element == "GLOBAL_ADMIN_SDK_INTERACTIVE"))
                  {
                     bHasPrivilege = true;
                     break;
                  }
               }
            }

            if (!bHasPrivilege)
            {
               // Only without a direct grant are the user's group memberships read, each group's
               // admin view checked the same way, and the outer loop left once one group grants
               // it.
               ADUserOrGroupInfo group = _hviClientImpl.Services.ADUserOrGroup.ADUserOrGroup_Get(groupId);
               if (group != null && group.ExtendedData.GroupMemberships != null)
               {
                  foreach (UserOrGroupId grpMembership in group.ExtendedData.GroupMemberships)
                  {
                     AdminUserOrGroupView view = _hviClientImpl.Services.AdminUserOrGroup.AdminUserOrGroup_GetView(grpMembership);
                     if (view != null && view.Roles != null)
                     {
                        foreach (RoleInfo roleInGrp in view.Roles)
                        {
                           if (Array.Exists(roleInGrp.Base.Privileges, element => element == "GLOBAL_ADMIN_SDK_INTERACTIVE"))
                           {
                              bHasPrivilege = true;
                              break;
                           }
                        }
                        if (bHasPrivilege)
                           break;
                     }
                  }
               }
            }

            if (!bHasPrivilege)
            {
               // Failing both checks ends the session before throwing, so the user is not left
               // logged in.
               LogoutViewServer();
               throw new HVException("EvteTo.VimAutomation.HorizonView.Commands.Impl.ViewServerConnectionServiceImpl.User_Access_Denied", VimException.ErrorCategory.NotSpecified, ExceptionStrings.User_Access_Denied, VimException.VimExceptionSeverity.Error, null, null, null, null);
            }
         }
         else
         {
            // Reached when the query returns no rows: the session is ended and the unknown-user
            // message is thrown.
            LogoutViewServer();
            throw new HVException("EvteTo.VimAutomation.HorizonView.Commands.Impl.ViewServerConnectionServiceImpl.User_Access_Denied", VimException.ErrorCategory.NotSpecified, ExceptionStrings.User_Unknown_ToConnectionServer, VimException.VimExceptionSeverity.Error, null, null, null, null);
         }
      }

      public object LoginViewServer(string server, string sessionSecret)
      {
         // No authentication call or privilege check is made, and User is not set, so ConnectionId
         // uses an empty user name.
         _hviClientImpl = new HviClientImpl(server, sessionSecret, "https", "/view-vlsi/sdk", 100000, -1);
         _hviClientImpl.ServiceTimeout = VIEWAPI_SERVICE_TIMEOUT;

         IsConnected = true;
         ServiceUri = BuildServiceUri(server);
         SessionId = sessionSecret;
         StartSessionKeepAlive();

         return _hviClientImpl;
      }



      public void LogoutViewServer()
      {
         // Does nothing when no SDK client is held, so a second call after a completed logout
         // returns quietly.
         if (_hviClientImpl != null)
         {
            try
            {
               _hviClientImpl.Services.AuthenticationManager.AuthenticationManager_Logout();
               // The keep-alive stops only after the server logout returns; if logout throws, the
               // client and IsConnected stay unchanged.
               StopSessionKeepAlive();
            }
            catch (Exception ex)
            {
               throw ex;
            }

            _hviClientImpl = null;
            IsConnected = false;
         }
      }

      private void StartSessionKeepAlive()
      {
         // An existing manager is reused and started again rather than replaced.
         if (_sessionKeepAliveManager == null)
         {
            _sessionKeepAliveManager =
               new SessionKeepAliveManager(KeepAliveAction, VIEWAPI_SERVICE_TIMEOUT);
         }
         _sessionKeepAliveManager.Start();
      }

      private void KeepAliveAction()
      {
         try
         {
            _hviClientImpl.Services.ConnectionServer.ConnectionServer_List();
         }
         catch (Exception)
         {
            // Any failure stops and disposes the keep-alive, so it is not retried until the next
            // login starts one.
            StopSessionKeepAlive();
         }
      }

      public void StopSessionKeepAlive()
      {
         if (_sessionKeepAliveManager != null)
         {
            _sessionKeepAliveManager.Stop();
            _sessionKeepAliveManager.Dispose();
            _sessionKeepAliveManager = null;
         }
      }

      public string ConnectionId
      {
         get
         {
            // Valid only after a login has set ServiceUri, since new Uri throws on null; a null
            // User becomes an empty name.
            return ViewServerClientManagerImpl.GetClientConnectionId(new Uri(ServiceUri).Host, User ?? string.Empty);
         }
      }

      public bool IsConnected { get; private set; }
     
      public string SessionId { get; private set; }

      public string Server
      {
         get
         {
            return new Uri(ServiceUri).Host;
         }
      }

      public string ServiceUri { get; private set; }

      public string User { get; private set; }

      private string BuildServiceUri(string server)
      {
         var uriBuilder = new UriBuilder("https://" + server) { Path = "view-vlsi/sdk" };
         return uriBuilder.Uri.ToString();
      }
   }
}
