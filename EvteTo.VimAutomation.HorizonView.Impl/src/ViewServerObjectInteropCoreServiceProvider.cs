/*
 * Finds ViewServer objects by name for object-lookup requests. A request whose type list includes
 * ViewServer walks every connection held by the core connection service and keeps the ViewServer
 * connections. Each one is converted to a ViewServerInterop, and the ones whose name matches any
 * requested wildcard pattern are returned. Both GetObn overloads end in the same five-argument
 * lookup.
 */
namespace EvteTo.VimAutomation.HorizonView.Impl.V1
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;
   using Sdk.Interop.V1;
   using Sdk.Types.V1;
   using Sdk.Util10;
   using Sdk.Util10Ps;
   using Interop.V1;
   using Types.V1;
   using CommonUtil = Sdk.Util10Ps.CommonUtil;

   public class ViewServerObjectInteropCoreServiceProvider
      : ObjectInteropCoreServiceProvider
      , ObjectInteropCoreServiceProvider2
   {
      #region ObjectInteropCoreServiceProvider members
      public void CreateObjectCache()
      {
      }

      public void DestroyObjectCache()
      {
      }

      public VIObjectCore GetObjectById(string id)
      {
         throw new NotImplementedException();
      }

      public List<NamedObjectInterop> GetObn(IList<string> connectionIdList,
                                               IList<string> objectNameList,
                                               IList<Type> objectInterfaceTypeList,
                                               IList<object> contextList)
      {
         // Forwards to the five-argument overload with a null relation name.
         return GetObn(connectionIdList, objectNameList, objectInterfaceTypeList, contextList, null);
      }

      #endregion

      #region ObjectInteropCoreServiceProvider2 members
      public List<NamedObjectInterop> GetObn(IList<string> connectionIdList,
                                             IList<string> objectNameList,
                                             IList<Type> objectInterfaceTypeList,
                                             IList<object> contextList,
                                             string contextRelationName)
      {
         var retVal = new List<NamedObjectInterop>();

         // Only a type list that contains ViewServer produces results; any other list gets an
         // empty list. The connection ids, contexts and relation name are not consulted.
         if (objectInterfaceTypeList.Contains(typeof(ViewServer)))
         {
            // AddRange runs the lazy iterator to completion here, so the connection list is read
            // at this point.
            retVal.AddRange(GetViewServerByName(objectNameList));
         }
         return retVal;
      }
      #endregion

      #region private/protected members

      private IEnumerable<NamedObjectInterop> GetViewServerByName(IList<string> objectNameList)
      {
         Predicate<NamedObjectInterop> nameMatcher = GetNameMatcher(objectNameList);

         var connectionList = CoreServiceFactory.CoreService.ConnectionService.ConnectionList;
         foreach (VIConnection server in connectionList)
         {
            // Connections that are not ViewServer connections are skipped before any conversion is
            // tried.
            if (!DistinguishedName.IsOnConnection(server.Id, "ViewServer", null))
               continue;

            var ro = MoHelper.ConvertToVersion<ViewServerInterop>(server);
            // A null conversion result is dropped, and a non-null one is kept only when its Name
            // matches one of the patterns.
            if (ro != null && nameMatcher(ro))
               yield return ro;
         }
      }

      private Predicate<NamedObjectInterop> GetNameMatcher(IEnumerable<string> objectNameList)
      {
         // The patterns are built once, and the returned delegate reuses them for every connection
         // it checks.
         List<WildcardPattern> nameMatcher = CommonUtil.CreateMatcher(objectNameList);

         return delegate (NamedObjectInterop item)
         { return CommonUtil.MatchAny(nameMatcher, item.Name); };
      }
      #endregion
   }
}
