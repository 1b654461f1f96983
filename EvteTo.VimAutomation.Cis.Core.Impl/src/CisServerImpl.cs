/*
 * Presents one CIS client as a connection object. Name and Id are copied once at construction.
 * Port, connection state, service URI, session secret, user and reference count are read live from
 * the client on each call. Port and User return null once the connection service reports it is not
 * connected. Because Id is read from ConnectionId in the constructor, ConnectionId must be set
 * before an instance is built.
 */
using System;
using EvteTo.VimAutomation.Cis.Core.Interop.V1;

namespace EvteTo.VimAutomation.Cis.Core.Impl.V1
{
   /// <summary>
   /// The connection object of a CIS client; it reads its state from the client's connection service.
   /// </summary>
   internal class CisServerImpl : CisServerInterop
   {
      private readonly CisClient _client;

      public CisServerImpl(string serverName, CisClient client)
      {
         Name = serverName;
         // The value is fixed here; a later change of ConnectionId does not reach Id or Uid.
         Id = client.ConnectionService.ConnectionId;
         _client = client;
      }

      public string Name { get; private set; }

      /// <summary>The connection id, also the Uid of the client.</summary>
      public string Id { get; private set; }

      public string Uid
      {
         get { return Id; }
      }

      public int RefCount
      {
         get { return _client.RefCount; }
      }

      public int? Port
      {
         get
         {
            if (!_client.ConnectionService.IsConnected) {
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
         // A new Uri is built on each read. A string that is not an absolute URI throws
         // UriFormatException here.
         get { return _client.ConnectionService.ServiceUri == null ? null : new Uri(_client.ConnectionService.ServiceUri); }
      }

      public string SessionSecret
      {
         get
         {
            var sessionId = _client.ConnectionService.SessionId;
            // A new string is built from the char array on each read.
            return sessionId == null ? null : new string(sessionId);
         }
      }

      public string User
      {
         get { return _client.ConnectionService.IsConnected ? _client.ConnectionService.User : null; }
      }

      public override string ToString()
      {
         return Name;
      }
   }
}
