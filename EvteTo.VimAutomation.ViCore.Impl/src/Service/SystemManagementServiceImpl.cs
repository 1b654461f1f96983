/*
 * Looks up the server's users and groups through its user directory, and reads settings through
 * the connectivity service. Both GetVIAccount overloads go through RetrieveUserGroups, which
 * checks the connection, calls the directory's RetrieveUserGroups and makes a user or group
 * account from each result. The name overload also filters the accounts locally by wildcard
 * pattern. Both overloads keep only the first account of each Id when several names or ids find
 * the same one.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Management.Automation;
   using EvteTo.VimAutomation.ViCore.Impl.V1.PermissionManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.PermissionManagement;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using VimBinding = EvteTo.Vim;

   /// <summary>
   /// The accounts of the server, through its user directory.
   /// </summary>
   public class SystemManagementServiceImpl : SystemManagementService
   {
      private readonly VimClient _client;

      public SystemManagementServiceImpl(VimClient client)
      {
         _client = client;
      }

      /// <summary>
      /// The users and/or groups whose names match the (wildcard) names.
      /// </summary>
      public IEnumerable<VIAccountInterop> GetVIAccount(string[] names, bool user, bool group)
      {
         var result = new List<VIAccountInterop>();
         // A null names array is searched as "*", which matches every account of the directory.
         foreach (var name in names ?? new[] { "*" })
         {
            // A plain name is sent to the directory as an exact search. A pattern is sent as an
            // empty, non-exact search, and the pattern is then applied locally. For example,
            // "adm*" asks for "" with exactMatch false and keeps only the Ids that match "adm*",
            // ignoring case.
            var isPattern = WildcardPattern.ContainsWildcardCharacters(name);
            var pattern = new WildcardPattern(name, WildcardOptions.IgnoreCase);
            foreach (var account in RetrieveUserGroups(null, isPattern ? string.Empty : name, !isPattern, user, group))
            {
               // The match is on Id, which is the whole principal. The Any check drops an account
               // already found through an earlier name, so "*" and "admin" together give each
               // account once.
               if (pattern.IsMatch(account.Id) && !result.Any(a => a.Id == account.Id))
                  result.Add(account);
            }
         }
         return result;
      }

      /// <summary>
      /// The users and/or groups of the domain with the given ids (all of the domain for none).
      /// </summary>
      public IEnumerable<VIAccountInterop> GetVIAccount(string domain, string[] ids, bool user, bool group)
      {
         // With no ids, the whole domain is read as one non-exact search with an empty string, and
         // nothing is removed as a duplicate.
         if (ids == null || ids.Length == 0)
            return RetrieveUserGroups(domain, string.Empty, false, user, group);

         var result = new List<VIAccountInterop>();
         // Each id is an exact search of the domain. An account whose Id is already in the result
         // is not added again.
         foreach (var id in ids)
            result.AddRange(RetrieveUserGroups(domain, id, true, user, group).Where(a => !result.Any(r => r.Id == a.Id)));
         return result;
      }

      /// <summary>
      /// The vCenter server's settings of the given keys, read through its option manager; a key
      /// that is not exactly one setting makes it throw.
      /// </summary>
      public AdvancedSettingInterop[] GetAdvancedSetting(VIServerInterop server, string[] names)
      {
         // There is one GetSetting call per name, and the array keeps the order of names.
         return names.Select(name => (AdvancedSettingInterop)new AdvancedSettingImpl(name, _client.ConnectivityService.GetSetting<object>(name))).ToArray();
      }

      private List<VIAccountInterop> RetrieveUserGroups(string domain, string searchString, bool exactMatch, bool findUsers, bool findGroups)
      {
         // The connection is checked first, so a dropped session fails here rather than inside the
         // directory call.
         _client.ConnectivityService.TryVerifyIsConnected();
         var bindingClient = _client.ConnectivityService.ViNetClient;
         VimBinding.UserSearchResult[] found;
         try
         {
            var userDirectory = new VimBinding.UserDirectory(bindingClient, bindingClient.ServiceContent.UserDirectory);
            // An empty or null domain is passed as null.
            found = userDirectory.RetrieveUserGroups(string.IsNullOrEmpty(domain) ? null : domain, searchString, null, null,
                                                     exactMatch, findUsers, findGroups);
         }
         catch (Exception ex)
         {
            // Any failure of the directory lookup comes back as one converted server error with
            // this error id.
            throw _client.ErrorService.ConvertRawServerException("ViCore_SystemManagementServiceImpl_GetVIAccount_Error", ex);
         }

         var result = new List<VIAccountInterop>();
         // A null answer from the directory is treated as no accounts.
         foreach (var account in found ?? new VimBinding.UserSearchResult[0])
         {
            var separator = account.Principal.IndexOf('\\');
            // The domain is the text before the first backslash of the principal, so "CORP\\admin"
            // gives "CORP". With no backslash, or one at position 0, the requested domain is used
            // instead, and that may be null.
            var accountDomain = separator > 0 ? account.Principal.Substring(0, separator) : domain;
            // The Group flag of each result decides between a group account and a user account.
            // Both get the full principal as their id.
            if (account.Group)
               result.Add(new VIGroupAccountImpl(account.Principal, accountDomain, account.FullName, _client));
            else
               result.Add(new VIUserAccountImpl(account.Principal, accountDomain, account.FullName, _client));
         }
         return result;
      }
   }
}
