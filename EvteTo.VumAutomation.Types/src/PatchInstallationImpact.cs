namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Installation Impact of this patch for a host. 
   /// </summary>
   /// <remarks>
   /// This information is specific to the host and states what is expected to happen during host remediation with this patch.
   /// </remarks>
   public enum PatchInstallationImpact
   {
      /// <summary>
      /// A patch may list several impacts. The member spelled FaultToleranceCompatibiliy must keep
      /// that spelling for anything that matches on the name.
      /// </summary>
      HostdRestart,
      Reboot,
      MaintenanceMode,
      MaintenanceModeHostdRestart,
      MaintenanceModeInstall,
      MaintenanceModeUpdate,
      FaultToleranceCompatibiliy,
      // The names the client uses for the same impacts.
      MaintenanceModeRequired = MaintenanceMode,
      FtIncompatibilityIssue = FaultToleranceCompatibiliy
   }
}
