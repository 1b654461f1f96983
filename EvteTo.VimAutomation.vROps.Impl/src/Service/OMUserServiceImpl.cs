/*
 * Fetches vROps users through the connection's ServerApi and wraps each as a user object that
 * carries the raw DTO and the current connection id. Lookups go by id, either one request per id
 * or one batched async request, or by name, filtered locally over the full user list. The
 * synchronous paths report server errors through the core error service instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.vROps.Impl.V1.Interop.OMUser;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Interop.V1.Service;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Service
{
   public class OMUserServiceImpl : OMUserService
   {
      private readonly OMClientImpl _client;

      internal OMUserServiceImpl(OMClientImpl client)
      {
         _client = client;
      }

      /// <summary>
      /// As an iterator, each id is fetched separately when enumeration reaches it. A failed lookup
      /// is reported and skipped, so the remaining ids still yield users.
      /// </summary>
      public IEnumerable<OMUserInterop> GetOMUser(string[] idList)
      {
         foreach (var id in idList)
         {
            OMUserInterop user = null;
            try
            {
               user = OMUserFromApiObject(_client.ConnectionService.ViewClient.ServerApi.GetUser(id));
            }
            catch (Exception e)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(_client.OmErrorService.ConvertException(
                  "EvteTo.VimAutomation.vROps.Impl.V1.UserService.GetOMUser",
                  ErrorCategory.OperationStopped,
                  e));
            }

            if (user != null)
            {
               yield return user;
            }
         }
      }

      /// <summary>
      /// Unlike GetOMUser, all ids go in one request and a failure is not caught here; null entries
      /// in the reply are dropped.
      /// </summary>
      public async Task<IEnumerable<OMUserInterop>> GetOMUserByIdAsync(string[] idList)
      {
         var usersGetDto = await _client.ConnectionService.ViewClient.ServerApi.GetUsersAsync(idList, null, null);
         return usersGetDto.User
                           .Where(u => u != null)
                           .Select(OMUserFromApiObject);
      }

      public IEnumerable<OMUserInterop> GetOMUserByName(string[] name)
      {
         IEnumerable<OMUserInterop> users = null;
         try
         {
            // Every user is fetched because the request passes no filters; names are then matched
            // locally.
            users =
               _client.ConnectionService.ViewClient.ServerApi.GetUsers(null, null, null).User.ToList().Select(OMUserFromApiObject);
            if (name != null)
            {
               // Applied only when names are given, so a null name list returns all users.
               users = CommonUtil.FilterStream(users, "Name", name, true);
            }
         }
         catch (Exception e)
         {
            CoreServiceFactory.CoreService.ErrorService.ProcessError(_client.OmErrorService.ConvertException(
               "EvteTo.VimAutomation.vROps.Impl.V1.UserService.GetOMUserByName",
               ErrorCategory.OperationStopped,
               e));
         }

         // Null when the request failed, because the error is reported rather than thrown.
         return users;
      }

      /// <summary>
      /// Reads the connection id at conversion time and keeps the raw user DTO on the result.
      /// </summary>
      private OMUserInterop OMUserFromApiObject(EvteTo.VimAutomation.VROps.Views.User user)
      {
         var connectionId = _client.ConnectionService.ConnectionId;
         return new OMUserImpl(user.Id,
                               user.Username,
                               user.FirstName,
                               user.LastName,
                               user.EmailAddress,
                               user.Enabled,
                               user,
                               connectionId);
      }
   }
}
