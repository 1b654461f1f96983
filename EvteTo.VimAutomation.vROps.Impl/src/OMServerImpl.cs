/*
 * Presents a vROps server connection as an object. Its port, user, URI, session id and connection
 * state are read live from the client's connection service on each access. The client's uid serves
 * as both the id and the uid, and the name is fixed at construction.
 */
using System;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Impl.V1.Service;

namespace EvteTo.VimAutomation.vROps.Impl.V1
{
   using Sdk.Types.V1;
   using Types.V1;

   /// <summary>
   /// Provides OMServer functionality.
   /// </summary>
   internal class OMServerImpl : OMObjectImpl, OMServerInterop
   {
      private readonly OMClient _client;

      public OMServerImpl(string serverName, OMClient client)
         : base(() => serverName, client.ConnectionService.ConnectionId, client.Uid)
      {
         _client = client;
         // Expects the client's connection service to be an OMConnectionServiceImpl; the server
         // API of its view client becomes the extension data.
         ExtensionData = ((OMConnectionServiceImpl)_client.ConnectionService).ViewClient.ServerApi;
      }

      public int RefCount
      {
         get { return _client.RefCount; }
      }

      public int? Port
      {
         // Port and User return null while disconnected, while the other getters read the
         // connection service whatever its state.
         get
         {
            if (!_client.ConnectionService.IsConnected)
            {
               return null;
            }
            return _client.ConnectionService.Port;
         }
      }

      public bool IsConnected
      {
         get { return _client.ConnectionService.IsConnected; }
      }

      public Uri ServiceUri
      {
         get { return _client.ConnectionService.ServiceUri; }
      }

      public string SessionSecret
      {
         get { return _client.ConnectionService.SessionId; }
      }

      public string User
      {
         get
         {
            if (!_client.ConnectionService.IsConnected)
            {
               return null;
            }
            return _client.ConnectionService.User;
         }
      }

      public string AuthSource
      {
         get { return _client.ConnectionService.AuthSource; }
      }

      public void LockUpdates()
      {
      }

      public void UnlockUpdates()
      {
      }

      public object ExtensionData { get; private set; }
   }
}
