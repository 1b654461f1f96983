using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Util.Cache
{
   /// <summary>
   ///  Cache implementation. If there is a cache miss, async call to the server to
   ///  fetch the missed elements. There is a caching of subsequent calls to get the
   ///  same element.  Thus each element is fetched only once from the server during
   ///  the whole life time of the cache, and there is no racing condition.
   /// </summary>
   /// <typeparam name="T"></typeparam>
   internal class ReadThroughCache<T>
      where T : CacheableObject
   {
      public ReadThroughCache(Func<string[], Task<IEnumerable<T>>> getObjectAsync)
      {
         _getObjectsAsync = getObjectAsync;
      }

      /// <summary>
      /// Returns a Lazy per distinct non-null id. Ids already cached reuse their existing Lazy, so
      /// each id is fetched at most once per cache. Only new ids go to the server, in one batch.
      /// </summary>
      public IDictionary<string, Lazy<T>> GetObjectsById(string[] idList)
      {
         IEnumerable<string> distinctIdList = idList.ToList().Distinct().Where(id => id != null);
         var getObjectTask = new TaskCompletionSource<Task<IEnumerable<T>>>();
         var idListToFetchFromServer = new List<string>();
               
         var result = new Dictionary<string, Lazy<T>>();

         foreach (var id in distinctIdList)
         {
            // Reading Value blocks until the batch completes; a missing id gives null, a duplicate
            // id in the reply throws.
            var lazyT = new Lazy<T>(() => getObjectTask.Task.Result.Result.ToList().Where(o => o != null).SingleOrDefault(o => o.Id == id));

            var cachedLazy = _cacheContainer.GetOrAdd(id, lazyT);
            // Reference equality shows this call's Lazy won the insert, so this call must start
            // the fetch.
            if (lazyT == cachedLazy)
            {
               idListToFetchFromServer.Add(id);
            }
            result.Add(id, cachedLazy);
         }

         if (idListToFetchFromServer.Count > 0)
         {
            Task<IEnumerable<T>> getObjectTaskInner = _getObjectsAsync(idListToFetchFromServer.ToArray());
            // Completes the source only after all ids are registered; Lazies read before this
            // wait.
            getObjectTask.SetResult(getObjectTaskInner);
         }

         return result;
      }

      private readonly ConcurrentDictionary<string, Lazy<T>> _cacheContainer = new ConcurrentDictionary<string, Lazy<T>>();
      private readonly Func<string[], Task<IEnumerable<T>>> _getObjectsAsync;
   }
}
