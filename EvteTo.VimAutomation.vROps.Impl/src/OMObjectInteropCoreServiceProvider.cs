/*
 * Resolves objects by name across vROps connections. GetObn first takes OMServer out of the
 * requested types and matches it against the connections held locally. It then starts one worker
 * per connection id that has a client. Each worker queries the server for every remaining type and
 * context, reuses lists already held in the shared cache under a lock, and filters the names by
 * wildcard. Results and errors are gathered after every worker is waited on, errors go to the
 * error service, and the results are returned; CreateObjectCache must run before GetObn because
 * the workers lock on the cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Impl.V1.Service;
using EvteTo.VimAutomation.vROps.Interop.V1.Service;

namespace EvteTo.VimAutomation.vROps.Impl.V1
{
   using Sdk.Interop.V1;
   using Sdk.Types.V1;
   using Types.V1;

   /// <summary>
   /// Provides operation applicable for all OMObjects
   /// </summary>
   internal class OMObjectInteropCoreServiceProvider : ObjectInteropCoreServiceProvider, ObjectInteropCoreServiceProvider2
   {
      #region Private members

      /// <summary>
      /// Shared by all worker threads, with lookups keyed by client, interface type, context and
      /// name filter, which is why GetObjectsByName reads and fills it inside a lock.
      /// </summary>
      private ObnCache _obnCache;

      #endregion

      #region Public methods

      public void CreateObjectCache()
      {
         _obnCache = new ObnCache();
      }

      public void DestroyObjectCache()
      {
         // Until CreateObjectCache runs again, the lock in GetObjectsByName has no object to lock
         // on.
         _obnCache = null;
      }

      public VIObjectCore GetObjectById(string id)
      {
         throw new NotImplementedException();
      }

      public List<NamedObjectInterop> GetObn(
         IList<string> connectionIdList, IList<string> objectNameList,
         IList<Type> objectInterfaceTypeList, IList<object> contextList)
      {
         return GetObn(connectionIdList, objectNameList, objectInterfaceTypeList, contextList, null);
      }

      public List<NamedObjectInterop> GetObn(
         IList<string> connectionIdList, IList<string> objectNameList, IList<Type> objectInterfaceTypeList,
         IList<object> contextList, string contextRelationName)
      {
         var resultCollection = new List<NamedObjectInterop>();

         //First get all local connections
         resultCollection.AddRange(GetOMServerByName(objectNameList, ref objectInterfaceTypeList));

         // Errors from all workers are collected here and reported only after every worker has
         // been waited on.
         var exceptionList = new List<Sdk.Types.V1.ErrorHandling.VimException.VimException>();

         //Get OM related connections
         var threads = new List<ThreadWorker<List<NamedObjectInterop>>>(connectionIdList.Count);

         // Connection ids with no registered client are skipped without any error.
         foreach (string connectionId in connectionIdList)
         {
            OMClient client = OMServiceFactory.OmCoreComponentService.ClientManager.GetClientByConnectionId(connectionId);

            if (client != null)
            {
               //Capture local variables for closure
               var localClient = client;
               // The lambda captures these read-only wrappers rather than the caller's lists, and
               // every worker receives the same set.
               var localObjectNameList = CommonUtil.AsReadOnly(objectNameList);
               var localObjectInterfaceTypeList = CommonUtil.AsReadOnly(objectInterfaceTypeList);
               var localContextList = CommonUtil.AsReadOnly(contextList);

               ThreadWorker<List<NamedObjectInterop>> worker =
                  new BasicThreadWorker<List<NamedObjectInterop>>(() =>
                                                                     {
                                                                        return
                                                                           GetObjectsByName(localClient, localObjectNameList,
                                                                                            localObjectInterfaceTypeList,
                                                                                            localContextList);
                                                                     },
                                                                  string.Format("OBN for connection id: {0}",
                                                                                connectionId));
               threads.Add(worker);
               // Workers run concurrently, but the wait loop below reads them in list order, so
               // results follow the order of connectionIdList and come after any local OMServer
               // matches.
               worker.Start();
            }
         }

         if (threads.Count > 0)
         {
            foreach (ThreadWorker<List<NamedObjectInterop>> thread in threads)
            {
               thread.Wait();
               resultCollection.AddRange(thread.Result);
               exceptionList.AddRange(thread.ExceptionList);
            }
         }

         //Process errors
         if (exceptionList.Count > 0)
         {
            // Each collected exception is handed to the error service, and the results gathered so
            // far are still returned.
            foreach (OMException omException in exceptionList)
            {
               Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(omException);
            }
         }

         return resultCollection;
      }

      #endregion

      #region Private helper methods

      /// <summary>
      /// Runs on a worker thread for one client. For each interface type and context it takes the
      /// list from the cache, or on a miss queries the server and caches the result. The lookup,
      /// query and insert all happen under one lock, so two workers never fetch the same entry at
      /// once. The server receives the names as a filter, then the combined list is filtered again
      /// by wildcard matching on Name.
      /// </summary>
      protected virtual List<NamedObjectInterop> GetObjectsByName(OMClient client, IList<string> nameList,
                                                                  IList<Type> interfaceTypeList, IList<object> contextList)
      {
         var resultList = new List<NamedObjectInterop>();
         // Copies the names to an array, which is used both as the server filter and as part of
         // the cache key; a null list stays null.
         string[] nameFilter = nameList == null ? null : new List<string>(nameList).ToArray();

         foreach (Type interfaceType in interfaceTypeList)
         {
            // The default is assigned to contextList itself, so later interface types reuse it.
            // Because GetDefaultContextByType returns a single null context, each type is queried
            // exactly once with no context.
            if (contextList == null)
            {
               contextList = GetDefaultContextByType(client, interfaceType);
            }

            lock (_obnCache)
            {
               foreach (object context in contextList)
               {
                  List<NamedObjectInterop> localList;
                  if (!_obnCache.TryGetObjectList(client, interfaceType, context, nameFilter, out localList))
                  {
                     localList = GetObjectListFromServer(nameFilter, client, interfaceType, context);

                     _obnCache.InsertObjectList(client, interfaceType, context, nameFilter, localList);
                  }

                  resultList.AddRange(localList);
               }
            }
         }

         resultList = FilterCollection(resultList, nameList);

         return resultList;
      }

      private static List<NamedObjectInterop> GetObjectListFromServer(string[] nameFilter, OMClient client, Type interfaceType, object contextEntity)
      {
         var result = new List<NamedObjectInterop>();
         // The first type that the requested interface type can be assigned to decides the query.
         // A type matching none of them yields an empty list, and that empty list is still cached.
         if (typeof(OMAlert).IsAssignableFrom(interfaceType))
         {
            result.AddRange(CommonUtil.UpcastList<OMAlertInterop, NamedObjectInterop>(client.OmAlertService.GetOMAlerts(nameFilter, null)));
         }
         else if (typeof(OMAlertType).IsAssignableFrom(interfaceType))
         {
            result.AddRange(CommonUtil.UpcastList<OMAlertTypeInterop, NamedObjectInterop>(client.OmAlertService.GetOMAlertType(nameFilter)));
         }
         else if (typeof(OMAlertSubtype).IsAssignableFrom(interfaceType))
         {
            result.AddRange(CommonUtil.UpcastList<OMAlertSubtypeInterop, NamedObjectInterop>(client.OmAlertService.GetOMAlertSubtype(nameFilter)));
         }
         else if (typeof(OMAlertDefinition).IsAssignableFrom(interfaceType))
         {
            result.AddRange(CommonUtil.UpcastList<OMAlertDefinitionInterop, NamedObjectInterop>(client.OmAlertService.GetOMAlertDefinitionByName(nameFilter)));
         }
         else if (typeof(OMUser).IsAssignableFrom(interfaceType))
         {
            result.AddRange(CommonUtil.UpcastList<OMUserInterop, NamedObjectInterop>(client.OmUserService.GetOMUserByName(nameFilter)));
         }
         else if (typeof(OMResource).IsAssignableFrom(interfaceType))
         {
            result.AddRange(CommonUtil.UpcastList<OMResourceInterop, NamedObjectInterop>(client.OmResourceService.GetOMResource(nameFilter, null, null, false)));
         }
         else if (typeof(OMStatKey).IsAssignableFrom(interfaceType))
         {
            // Only stat keys use the context, which is cast to OMResource; with the default
            // context this value is null.
            result.AddRange(CommonUtil.UpcastList<OMStatKeyInterop, NamedObjectInterop>(client.OmStatService.GetOMStatKey((OMResource)contextEntity, nameFilter)));
         }
         return result;
      }
      
      private static List<object> GetDefaultContextByType(OMClient client, Type interfaceType)
      {
         return new List<object> { null };
      }

      #endregion

      #region Local servers handling

      /// <summary>
      /// OMServer is not fetched from a server. It is removed from the type list passed by ref, so
      /// the workers never see it, and is matched instead against the OMServer connections held by
      /// the connection service, filtered by name. For example, types {OMServer, OMAlert} become
      /// {OMAlert}, and the result holds the local servers whose names match.
      /// </summary>
      private List<NamedObjectInterop> GetOMServerByName(IList<string> objectNameList, ref IList<Type> objectInterfaceTypeList)
      {
         bool localObjects = false;

         var resultObjectTypeList = new List<Type>();

         foreach (Type interfaceType in objectInterfaceTypeList)
         {
            if (interfaceType != typeof(OMServer))
            {
               resultObjectTypeList.Add(interfaceType);
            }
            else
            {
               localObjects = true;
            }
         }

         objectInterfaceTypeList = resultObjectTypeList;

         var resultList = new List<NamedObjectInterop>();

         //Get local connections
         if (localObjects)
         {
            var typedOMConnectionList = new List<OMServerInterop>();
            foreach (VIConnection connection in CoreServiceFactory.CoreService.ConnectionService.ConnectionList)
            {
               if (connection is OMServer)
               {
                  typedOMConnectionList.Add((OMServerInterop)connection);
               }
            }

            resultList.AddRange(FilterCollection(CommonUtil.UpcastList<OMServerInterop, NamedObjectInterop>(typedOMConnectionList), objectNameList));
         }

         return resultList;
      }

      /// <summary>
      /// Keeps the objects whose Name matches any pattern built from nameList. The patterns are
      /// built once per call, and Name is read for every object, which for a lazily loaded resource
      /// may trigger its load.
      /// </summary>
      private static List<NamedObjectInterop> FilterCollection(IEnumerable<NamedObjectInterop> nonFilteredCollection, IList<string> nameList)
      {
         var filteredCollection = new List<NamedObjectInterop>();
         List<WildcardPattern> matcherList = Sdk.Util10Ps.CommonUtil.CreateMatcher(nameList);

         foreach (NamedObjectInterop omObject in nonFilteredCollection)
         {
            if (Sdk.Util10Ps.CommonUtil.MatchAny(matcherList, omObject.Name))
            {
               filteredCollection.Add(omObject);
            }
         }

         return filteredCollection;
      }

      #endregion
   }
}
