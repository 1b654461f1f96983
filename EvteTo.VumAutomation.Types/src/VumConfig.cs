/*
 * Describes the update manager configuration: guest and host remediation options, cluster feature
 * toggles during remediation, server ports and appliance smart reboot, all readable and writable.
 */
namespace EvteTo.VumAutomation.Types
{
   public interface VumConfig : VumObjectCore
   {
      bool GuestCreateSnapshot { get; set; }

      /// <summary>
      /// Only snapshot hours, retry delay and smart reboot are nullable; the other properties
      /// always yield a value.
      /// </summary>
      int? GuestKeepSnapshotHours { get; set; }

      bool GuestDeleteSnapshot { get; set; }

      bool GuestTakeMemoryDump { get; set; }

      int? HostRetryDelaySeconds { get; set; }

      int HostNumberOfRetries { get; set; }

      bool HostDisableMediaDevices { get; set; }

      bool ClusterDisableDPM { get; set; }

      bool ClusterDisableHAC { get; set; }

      bool ClusterDisableFT { get; set; }

      HostRemediationFailureAction HostFailureAction { get; set; }

      HostPreRemediationPowerAction HostPreRemediationPowerAction { get; set; }

      int SoapPort {get;set;}

      int WebPort {get;set;}

      bool? VAppSmartReboot {get;set;}
   }
}
