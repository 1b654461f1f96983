/*
 * Wraps one PSSessionManager of VIServer over the global DefaultVIServers variable and keeps
 * DefaultVIServer in step with it. After each add or remove, SetDefaultServer rereads the list and
 * stores its first entry, or null when the list is empty.
 */
namespace EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet
{
   using System.Management.Automation;
   using System.Management.Automation.Host;
   using EvteTo.VimAutomation.ViCore.Types.V1;

   /// <summary>
   /// The session's default VIServers: $global:DefaultVIServers, newest first, and
   /// $global:DefaultVIServer, the newest of them.
   /// </summary>
   public static class SessionStateManager
   {
      public const string DefaultVIServersVariableName = "DefaultVIServers";
      public const string DefaultVIServerVariableName = "DefaultVIServer";

      /// <summary>
      /// The "global:" prefix makes reads and writes from any cmdlet's scope reach the same
      /// session-wide variable.
      /// </summary>
      private static readonly PSSessionManager<VIServer> _sessionManager =
         new PSSessionManager<VIServer>("global:" + DefaultVIServersVariableName);

      public static VIServer[] GetDefaultVISeversFromPSVariable(SessionState sessionState)
      {
         return _sessionManager.GetDefaultSeversFromPSVariable(sessionState);
      }

      public static void AddServerToDefaultServersPSVariables(VIServer server, SessionState sessionState, PSHost host)
      {
         _sessionManager.AddServerToDefaultServersPSVariables(server, sessionState, host);
         // Must run after the add, so that the new server, which is now first, becomes
         // DefaultVIServer.
         SetDefaultServer(sessionState);
      }

      public static void RemoveServerFromDefaultServersPSVariables(VIServer server, SessionState sessionState, PSHost host)
      {
         _sessionManager.RemoveServerFromDefaultServersPSVariables(server, sessionState, host);
         SetDefaultServer(sessionState);
      }

      private static void SetDefaultServer(SessionState sessionState)
      {
         var servers = GetDefaultVISeversFromPSVariable(sessionState);
         // servers[0] is the most recently added server; when none are left, DefaultVIServer is
         // set to null rather than removed.
         sessionState.PSVariable.Set("global:" + DefaultVIServerVariableName, servers.Length > 0 ? servers[0] : null);
      }
   }
}
