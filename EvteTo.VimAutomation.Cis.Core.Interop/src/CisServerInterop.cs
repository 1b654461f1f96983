using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.Cis.Core.Interop.V1
{
   /// <summary>
   /// A connection to a CIS (vAPI) server, as the client manager hands it out. Its Uid is the
   /// connection id of the client behind it.
   /// </summary>
   public interface CisServerInterop : VIConnection
   {
      /// <summary>
      /// The server's port; null while disconnected.
      /// </summary>
      int? Port { get; }

      /// <summary>
      /// How many connects share the client behind this server.
      /// </summary>
      int RefCount { get; }
   }
}
