using EvteTo.VumAutomation.Client40;
using EvteTo.VumAutomation.Types.ServiceInterfaces;
using EvteTo.VimAutomation.ViCore.Interop.V1;

using System.Collections.Generic;

namespace EvteTo.VumAutomation
{
   /// <summary>
   /// This class is the manager class for VumClient
   /// It help to create and cache the VumClient object
   /// </summary>
   public static class VumClientManager
   {
      /// <summary>
      /// Collection persist all the VumClient objects during the
      /// powershell session, with the connection id as the key
      /// </summary>
      private static readonly Dictionary<string, IVumClient> mVUMClientCache =
         new Dictionary<string, IVumClient>();

      /// <summary>
      /// Looks up by connection id only and returns null when no client is registered for it.
      /// </summary>
      public static IVumClient GetConnectedVumClient(VIAutomation vimClient)
      {
         string key = vimClient.ConnectionId;
         if (VumClientManager.mVUMClientCache.ContainsKey(key))
         {
            return VumClientManager.mVUMClientCache[key];
         }
         return null;
      }

      /// <summary>
      /// Register the VumClient object to the cache with the key
      /// </summary>
      /// <param name="key">key for the VumClient</param>
      /// <param name="client">VumClient to be registered</param>
      internal static void RegisterVumClient(string key, IVumClient client)
      {
         // Overwrites any client already under the key without disconnecting it.
         VumClientManager.mVUMClientCache[key] = client;
      }

      internal static void UnregisterVumClient(string key, IVumClient client)
      {
         // Removes whatever is under the key, then disconnects the passed client, even if it was
         // not the cached one.
         VumClientManager.mVUMClientCache.Remove(key);
         client.VumConnectivityService.DisconnectFromVumServer(false);
      }

      /// <summary>
      /// This method creates a VumClient for the passed in
      /// VIAutomation object
      /// </summary>
      /// <param name="vimClient">
      /// The VIAutomation object which we want to create the VumClient object for
      /// </param>
      /// <returns>Returns type: VumClient</returns>
      public static IVumClient GetVumClient(VIAutomation vimClient)
      {
         // Builds a fresh client on each call; the cache is neither read nor filled here.
         return new VumClient(vimClient);
      }
   }
}
