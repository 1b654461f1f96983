namespace EvteTo.VimAutomation.Cis.Core.Interop.V1
{
   /// <summary>
   /// Represents a CIS client.
   /// </summary>
   public interface CisClient
   {
      // Services
      Service.CisConnectionService ConnectionService { get; }
      Service.CisCoreService CoreService { get; }

      string Uid { get; }

      /// <summary>
      /// Settable count of holders sharing this client, which decides when it may really be
      /// disconnected.
      /// </summary>
      int RefCount { get; set; }

   }
}
