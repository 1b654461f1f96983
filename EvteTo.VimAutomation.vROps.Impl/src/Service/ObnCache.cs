using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Types.V1;
using VimNamedObject = EvteTo.VimAutomation.Sdk.Interop.V1.NamedObjectInterop;
using VimProduct = EvteTo.VimAutomation.vROps.Interop.V1.OMProductInterop;
using VimAdapter = EvteTo.VimAutomation.vROps.Interop.V1.OMAdapterInstanceInterop;
using VimMetric = EvteTo.VimAutomation.vROps.Interop.V1.OMStatKeyInterop;
using VIObjectCore = EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Service
{
   /// <summary>  
   ///   A helper class that caches lists of named objects per connection, type,
   ///   context entity and name filter.
   /// </summary>
   internal class ObnCache
   {
      #region Public interface

      /// <summary>
      ///   Try to find the cached list of NamedObjects.
      /// </summary>
      /// <param name="client">The OMClient instance in concern.</param>
      /// <param name="type">The wanted type.</param>
      /// <param name="contextEntity">The context entity.</param>
      /// <param name="nameFilter">The name list for filtering.</param>
      /// <param name="result">The result, which is NULL if not found.</param>
      /// <returns>Return true if a list if found.</returns>
      public bool TryGetObjectList(EvteTo.VimAutomation.vROps.Interop.V1.OMClient client, Type type, object contextEntity, string[] nameFilter, out List<VimNamedObject> result)
      {
         var key = GetKey(client, type, contextEntity, nameFilter);
         return _cache.TryGetValue(key, out result);
      }


      /// <summary>
      ///   Insert a new NamedObject list to the cache.
      /// </summary>
      /// <param name="client">The OMClient instance in concern</param>
      /// <param name="type">The wanted type</param>
      /// <param name="contextEntity">The context entity</param>
      /// <param name="nameFilter">The name list for filtering</param>
      /// <param name="list">The new NamedObject list to add</param>
      public void InsertObjectList(EvteTo.VimAutomation.vROps.Interop.V1.OMClient client, Type type, object contextEntity, string[] nameFilter, List<VimNamedObject> list)
      {
         var key = GetKey(client, type, contextEntity, nameFilter);
         // Add throws if the key already exists; callers insert only after a failed lookup.
         _cache.Add(key, list);
      }

      #endregion


      #region Private implementations

      /// <summary>
      /// Key joins connection or context identity, type name and the sorted name filter. With
      /// filter b,a the name part is "a,b:" plus the hash sum in hex.
      /// </summary>
      static string GetKey(EvteTo.VimAutomation.vROps.Interop.V1.OMClient client, Type type, object contextEntity, string[] nameFilter)
      {
         var connectionId = client.ConnectionService.ServiceUri.ToString();
         if (contextEntity != null)
         { 
            // Core objects use their Uid; other contexts fall back to the hash code, which only
            // keys equal objects alike if GetHashCode is overridden.
            if (contextEntity is OMObjectCore omObjectCore)
            {
               connectionId = omObjectCore.Uid;
            }
            else
            {
               connectionId = connectionId + "\\" + contextEntity.GetHashCode();
            }
         }

         string nameListKey = string.Empty;
         if (!nameFilter.IsEmpty())
         {
            // Without modifying parameters, and simply to generate cache key.
            var copyOfNameFilter = new string[nameFilter.Length];
            Array.Copy(nameFilter, copyOfNameFilter, copyOfNameFilter.Length);
            Array.Sort(copyOfNameFilter);

            int hashNameFilter = 0;
            foreach (string name in nameFilter)
            {
               hashNameFilter += name.GetHashCode();
            }
            nameListKey = string.Join(",", copyOfNameFilter) + ":" + hashNameFilter.ToString("X");
         }

         string key = string.Format("{0}::{1}::({2})", connectionId, type.Name, nameListKey);

         return key;
      }

      readonly Dictionary<string, List<VimNamedObject>> _cache = 
         new Dictionary<string, List<VimNamedObject>>();

      #endregion
   }
}
