namespace EvteTo.VimAutomation.vROps.Commands.Util
{
   using EvteTo.VimAutomation.vROps.Types.V1;
   using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
   using System.Management.Automation;

   /// <summary>
   /// The current class manages the PowerShell session and holds the PS session variables.
   /// </summary>
   internal static class PSSession
   {
      internal const string DefaultOMServersVariableName = "DefaultOMServers";

      static readonly PSSessionManager<OMServer> _connectionManager;

      public static PSSessionManager<OMServer> ConnectionManager
      {
         get { return _connectionManager; }
      }

      static PSSession()
      {
         // The "global:" scope keeps DefaultOMServers visible across all script scopes of the
         // session.
         _connectionManager = new PSSessionManager<OMServer>(string.Format("global:{0}", DefaultOMServersVariableName));
      }
   }
}
