/*
 * Exposes one VimClient as a VIServer, reading every value from the client or its connectivity
 * service at the moment it is asked, so nothing is cached here. Values that need a session
 * (SessionSecret, Version, Build, ProductLine, InstanceUuid) return null while not connected, and
 * ServiceUri and Port give null and 0 before the client has settings. Two instances count as equal
 * when they wrap the same client object.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   using System;
   using EvteTo.VimAutomation.Sdk.Util10Ps;
   using EvteTo.VimAutomation.ViCore.Interop.V1;

   /// <summary>
   /// A connection to a vim server as the user sees it; its Id and Uid are the connection id.
   /// </summary>
   public class VIServerImpl : VersionedObjectImpl, VIServerInterop
   {
      private readonly VimClient _client;

      public VIServerImpl(VimClient client)
      {
         _client = client;
      }

      public string Id
      {
         get { return _client.ConnectionId; }
      }

      public string Uid
      {
         get { return _client.ConnectionId; }
      }

      public string Name
      {
         get { return _client.ServerUri; }
      }

      public VIAutomation Client
      {
         get { return _client; }
      }

      public bool IsConnected
      {
         get { return _client.ConnectivityService.IsConnected; }
      }

      public Uri ServiceUri
      {
         // A new Uri is built from the config's ServiceUrl on each read.
         get { return _client.Config == null ? null : new Uri(_client.Config.ServiceUrl); }
      }

      public string SessionSecret
      {
         get { return IsConnected ? _client.ConnectivityService.GetSessionSecret() : null; }
      }

      public string SessionId
      {
         // Gives the same value as SessionSecret, including null while disconnected.
         get { return SessionSecret; }
      }

      public string User
      {
         get { return _client.ConnectivityService.LoggedInUser; }
      }

      public int Port
      {
         get { return _client.Config == null ? 0 : _client.Config.Port; }
      }

      public string Version
      {
         get { return IsConnected ? _client.ConnectivityService.ViNetClient.ServiceContent.About.Version : null; }
      }

      public string Build
      {
         get { return IsConnected ? _client.ConnectivityService.BuildVersion : null; }
      }

      public string ProductLine
      {
         get { return IsConnected ? _client.ConnectivityService.ProductLine : null; }
      }

      public string InstanceUuid
      {
         get { return IsConnected ? _client.ConnectivityService.InstanceUuid : null; }
      }

      public int RefCount
      {
         get { return _client.RefCount; }
      }

      public override bool Equals(object obj)
      {
         var other = obj as VIServerImpl;
         // Equality is by reference to the client, so two wrappers made for one VimClient match in
         // lists and dictionaries.
         return other != null && other._client == _client;
      }

      public override int GetHashCode()
      {
         // Hashes the client so that equal wrappers always share a hash code, as dictionaries
         // require.
         return _client.GetHashCode();
      }

      public override string ToString()
      {
         return Name;
      }
   }
}
