/*
 * Declares the contracts for reaching view servers: the component service exposes a client
 * manager, which hands out ViewServerInterop objects after a login with credentials or with an
 * existing session id, and takes them back on disconnect. Each client holds a connection service
 * that does the login and logout and reports session details, plus a settable reference count.
 */
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using System.Security;

namespace EvteTo.VimAutomation.HorizonView.Interop.V1
{
    public interface ViewCoreComponentServiceInterop : ComponentServiceInterop
    {
        ViewServerClientManager ClientManager { get; }
    }

    public interface ViewServerClient
    {
        ViewServerConnectionService ConnectionService { get; }
        string Uid { get; }
        int RefCount { get; set; }
    }

    public interface ViewServerClientManager
    {
        ViewServerInterop ConnectViewServer(string server, string username, SecureString password, string domain);
        /// <summary>
        /// Overload that joins an existing session by its id instead of logging in with
        /// credentials.
        /// </summary>
        ViewServerInterop ConnectViewServer(string server, string sessionId);
        void DisconnectViewServer(ViewServerInterop vs, bool force);
    }

    public interface ViewServerConnectionService
    {
        /// <summary>
        /// The login result is returned as an untyped object, so callers must cast it themselves.
        /// </summary>
        object LoginViewServer(string server, string username, SecureString password, string domain);
        object LoginViewServer(string server, string sessionId);
        void LogoutViewServer();
        bool IsConnected { get; }
        string SessionId { get; }
        string Server { get; }
        string ServiceUri { get; }
        string User { get; }
        string ConnectionId { get; }
    }
}
