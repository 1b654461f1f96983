using EvteTo.VimAutomation.HorizonView.Interop.V1;
using EvteTo.VimAutomation.HorizonView.Types.V1;
using EvteTo.Hv;
using System;
using System.Diagnostics;

namespace EvteTo.VimAutomation.HorizonView.Impl.V1
{
   /// <summary>
   /// The <c>ViewServerImpl</c> class is the implementation of the <see cref="ViewServer"/> interface.
   /// </summary>
   public class ViewServerImpl : ViewObjectImpl, ViewServerInterop
   {
      private readonly string _domain;
      private readonly ViewServerClientImpl _client;
      private HviClientImpl _hviClient;

      /// <summary>
      /// Initializes a new instance of the <see cref="ViewServerImpl"/> class.
      /// </summary>
      /// <param name="hviClient">Client is service client.</param>
      /// <param name="domain">Domain name.</param>
      /// <param name="client">This is interop client.</param> 
      public ViewServerImpl(HviClientImpl hviClient, string domain, ViewServerClient client)
         : base(client.Uid, hviClient.ServiceUri.Host)
      {
         _hviClient = hviClient;
         _domain = domain;
         // Throws InvalidCastException if given any ViewServerClient other than
         // ViewServerClientImpl.
         _client = (ViewServerClientImpl)client;
      }

      /// <summary>
      /// Gets the connection URI.
      /// </summary>
      public Uri ServiceUri { get { return _hviClient.ServiceUri; } }

      /// <summary>
      /// Gets the number of <see cref="EvteTo.VimAutomation.HorizonView.Interop.V1.ViewServerInterop"/> that represent a single and the same connection.
      /// </summary>
      public int RefCount
      {
         [DebuggerStepThrough]
         get
         {
            // Reads the shared client's count live, so every server for one connection sees the
            // same value.
            return _client.RefCount;
         }
      }

      public string User
      {
         [DebuggerStepThrough]
         get
         {
            return _client.ConnectionService.User;
         }
      }

      public string Domain
      {
         [DebuggerStepThrough]
         get
         {
            return _domain;
         }
      }

      public string Id
      {
         get
         {
            return _client.ConnectionService.ConnectionId;
         }
      }

      public string SessionSecret
      {
         [DebuggerStepThrough]
         get
         {
            return _client.ConnectionService.SessionId;
         }
      }

      public bool IsConnected
      {
         [DebuggerStepThrough]
         get
         {
            return _client.ConnectionService.IsConnected;
         }
      }

      public object ExtensionData
      {
         [DebuggerStepThrough]
         get
         {
            // Exposes the raw service bindings so callers can reach API calls not wrapped here.
            return _hviClient.Services;
         }
      }

      ViewServerClient ViewServerInterop.Client
      {
         get
         {
            return _client;
         }
      }

      #region internal methods

      /// <summary>
      /// Implement equals override.
      /// </summary> 
      public override bool Equals(object vs)
      {
         if (!(vs is ViewServerImpl))
         {
            return false;
         }

         // Two servers for the same user and host are equal even when they are separate logins.
         return Uid == ((ViewServerImpl)vs).Uid;
      }

      /// <summary>
      /// Implement GetHashCode override.
      /// </summary> 
      public override int GetHashCode()
      {
         // Consistent with Equals: both depend only on Uid.
         return this.Uid.GetHashCode();
      }

      /// <summary>
      /// To string method override.
      /// </summary>
      public override string ToString()
      {
         return _hviClient.ServiceUri.Host;
      }

      #endregion
   }
}
