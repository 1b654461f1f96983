/*
 * Translates host remediation settings between the client-side HostRemediationOption, whose fields
 * are nullable, and the IntegrityApi HostRemediationScheduleOption, which pairs plain values with
 * Specified flags. Going to the API, an unset field among the eight core settings takes its value
 * from the VumConfig returned by the configuration manager. That configuration is read only when
 * at least one of those eight fields is null. Going back, each Specified flag decides whether the
 * matching nullable field gets a value, while the two action strings are parsed to enums without
 * any check. The two methods share no state and can be called in either order.
 */
using IntegrityApi;
using EvteTo.VumAutomation.Types;
using EvteTo.VumAutomation.Types.ServiceInterfaces;

namespace EvteTo.VumAutomation.Client40.Converters
{
   public static class HostRemediationOptionConverter
   {
      /// <summary>
      /// Returns null for null input without touching configManager. Otherwise it builds a schedule
      /// option field by field, where a value set by the caller wins over the configuration
      /// default.
      /// </summary>
      public static HostRemediationScheduleOption ToHostRemediationScheduleOption(
         HostRemediationOption hostRemediationOption, IConfigurationManager configManager)
      {
         // By moving this check here and then get the default configuration from the configmanager
         // we ensure there are no chances for exceptions that should be thrown but are not because
         // the configmanager is not yet initialized...
         if (hostRemediationOption == null)
         {
            return null;
         }

         HostRemediationScheduleOption remediationSchOption = new HostRemediationScheduleOption();

         // Stays null when all eight core fields are set, so each else-if branch below falls back
         // to configuration only for a field the caller left unset and only when a configuration
         // was obtained.
         VumConfig config = null;
         // if not all available options are going to be set, get the default remediation options
         // from the configuration settings
         if (hostRemediationOption.HostFailureAction == null ||
             hostRemediationOption.HostPreRemediationPowerAction == null ||
             hostRemediationOption.HostRetryDelaySeconds == null ||
             hostRemediationOption.HostNumberOfRetries == null ||
             hostRemediationOption.HostDisableMediaDevices == null ||
             hostRemediationOption.ClusterDisableDPM == null ||
             hostRemediationOption.ClusterDisableHAC == null ||
             hostRemediationOption.ClusterDisableFT == null)
         {
            config = configManager.GetConfiguration();
         }

         // Enum values travel to the API as strings. When neither the option nor the configuration
         // supplies one, failureAction is left unassigned.
         if (hostRemediationOption.HostFailureAction != null)
         {
            remediationSchOption.failureAction = EnumHelper.ConvertEnumToString(hostRemediationOption.HostFailureAction.Value);
         }
         else if (config != null)
         {
            remediationSchOption.failureAction = EnumHelper.ConvertEnumToString(config.HostFailureAction);
         }

         if (hostRemediationOption.HostPreRemediationPowerAction != null)
         {
            remediationSchOption.preRemediationPowerAction = EnumHelper.ConvertEnumToString(hostRemediationOption.HostPreRemediationPowerAction.Value);
         }
         else if (config != null)
         {
            remediationSchOption.preRemediationPowerAction = EnumHelper.ConvertEnumToString(config.HostPreRemediationPowerAction);
         }

         // Retry delay is the only core setting whose configuration value is itself nullable, so
         // its Specified flag is true only when one of the two sources holds a value. Example:
         // option unset and config.HostRetryDelaySeconds null gives retryDelaySpecified false.
         if (hostRemediationOption.HostRetryDelaySeconds != null)
         {
            remediationSchOption.retryDelay = hostRemediationOption.HostRetryDelaySeconds.Value;
            remediationSchOption.retryDelaySpecified = true;
         }
         else if (config != null && config.HostRetryDelaySeconds != null)
         {
            remediationSchOption.retryDelaySpecified = true;

            remediationSchOption.retryDelay = config.HostRetryDelaySeconds.Value;
         }
         else
         {
            remediationSchOption.retryDelaySpecified = false;
         }

         if (hostRemediationOption.HostNumberOfRetries != null)
         {
            remediationSchOption.numberOfRetries = hostRemediationOption.HostNumberOfRetries.Value;
         }
         else if (config != null)
         {
            remediationSchOption.numberOfRetries = config.HostNumberOfRetries;
         }
         // Unlike retryDelaySpecified, this flag and the Specified flags of the three cluster
         // settings below are set true unconditionally, after either the caller's value or the
         // configuration value has been copied.
         remediationSchOption.numberOfRetriesSpecified = true;

         if (hostRemediationOption.HostDisableMediaDevices != null)
         {
            remediationSchOption.disconnectRemovableDevices = hostRemediationOption.HostDisableMediaDevices.Value;
         }
         else if (config != null)
         {
            remediationSchOption.disconnectRemovableDevices = config.HostDisableMediaDevices;
         }
         remediationSchOption.disconnectRemovableDevicesSpecified = true;

         if (hostRemediationOption.ClusterDisableDPM != null)
         {
            remediationSchOption.disableDpm = hostRemediationOption.ClusterDisableDPM.Value;
         }
         else if (config != null)
         {
            remediationSchOption.disableDpm = config.ClusterDisableDPM;
         }
         remediationSchOption.disableDpmSpecified = true;

         if (hostRemediationOption.ClusterDisableHAC != null)
         {
            remediationSchOption.disableHac = hostRemediationOption.ClusterDisableHAC.Value;
         }
         else if (config != null)
         {
            remediationSchOption.disableHac = config.ClusterDisableHAC;
         }
         remediationSchOption.disableHacSpecified = true;

         if (hostRemediationOption.ClusterDisableFT != null)
         {
            remediationSchOption.disableFt = hostRemediationOption.ClusterDisableFT.Value;
         }
         else if (config != null)
         {
            remediationSchOption.disableFt = config.ClusterDisableFT;
         }
         remediationSchOption.disableFtSpecified = true;

         // Parallel remediation and PXE-boot patching have no configuration fallback and do not
         // take part in the check that reads the configuration. Their value and Specified flag are
         // assigned only when the caller set them.
         if (hostRemediationOption.ClusterEnableParallelRemediation != null)
         {
            remediationSchOption.concurrentRemediationInCluster = hostRemediationOption.ClusterEnableParallelRemediation.Value;
            remediationSchOption.concurrentRemediationInClusterSpecified = true;
         }

         if (hostRemediationOption.HostEnablePXEbootHostPatching != null)
         {
            remediationSchOption.allowStatelessRemediation = hostRemediationOption.HostEnablePXEbootHostPatching.Value;
            remediationSchOption.allowStatelessRemediationSpecified = true;
         }

         return remediationSchOption;
      }

      /// <summary>
      /// Reverse mapping that returns null for null input. Each nullable field is set only when its
      /// Specified flag is true, so an absent value stays null rather than becoming false or zero.
      /// </summary>
      public static HostRemediationOption ToHostRemediationOption(
         HostRemediationScheduleOption hostRemediationScheduleOption)
      {
         if (hostRemediationScheduleOption == null)
         {
            return null;
         }

         HostRemediationOption remediationOption = new HostRemediationOption();

         // Both action strings are converted regardless of any Specified flag, unlike every other
         // field in this method.
         remediationOption.HostFailureAction =
            EnumHelper.ConvertStringToEnum<HostRemediationFailureAction>(hostRemediationScheduleOption.failureAction);

         remediationOption.HostPreRemediationPowerAction =
            EnumHelper.ConvertStringToEnum<HostPreRemediationPowerAction>(hostRemediationScheduleOption.preRemediationPowerAction);

         if (hostRemediationScheduleOption.retryDelaySpecified)
         {
            remediationOption.HostRetryDelaySeconds = hostRemediationScheduleOption.retryDelay;
         }

         if (hostRemediationScheduleOption.numberOfRetriesSpecified)
         {
            remediationOption.HostNumberOfRetries = hostRemediationScheduleOption.numberOfRetries;
         }

         if (hostRemediationScheduleOption.disconnectRemovableDevicesSpecified)
         {
            remediationOption.HostDisableMediaDevices = hostRemediationScheduleOption.disconnectRemovableDevices;
         }

         if (hostRemediationScheduleOption.concurrentRemediationInClusterSpecified)
         {
            remediationOption.ClusterEnableParallelRemediation = hostRemediationScheduleOption.concurrentRemediationInCluster;
         }

         if (hostRemediationScheduleOption.allowStatelessRemediationSpecified)
         {
            remediationOption.HostEnablePXEbootHostPatching = hostRemediationScheduleOption.allowStatelessRemediation;
         }

         if (hostRemediationScheduleOption.disableDpmSpecified)
         {
            remediationOption.ClusterDisableDPM = hostRemediationScheduleOption.disableDpm;
         }

         if (hostRemediationScheduleOption.disableHacSpecified)
         {
            remediationOption.ClusterDisableHAC = hostRemediationScheduleOption.disableHac;
         }

         if (hostRemediationScheduleOption.disableFtSpecified)
         {
            remediationOption.ClusterDisableFT = hostRemediationScheduleOption.disableFt;
         }

         return remediationOption;
      }
   }
}
