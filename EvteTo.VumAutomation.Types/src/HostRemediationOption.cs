/*
 * Groups the settings that steer host remediation: retry timing, a failure action, a power action
 * taken before remediation, device and driver handling, and cluster-level switches. Every value is
 * a Nullable that starts as null, so a consumer can tell an option the caller never set from one
 * set to false, zero or an enum's first member. The class only stores values. It checks no ranges
 * and enforces no relation between fields, for example between a retry count and a retry delay.
 */
using System;

namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Hosts remediation option
   /// Contains values that affect the remediation process
   /// </summary>
   public class HostRemediationOption
   {
      /// <summary>
      /// Seconds to wait between retries. Any int, including zero or a negative value, is stored
      /// unchanged.
      /// </summary>
      private Nullable<int> _hostRetryDelaySeconds;
      /// <summary>
      /// Number of retries. Null is distinct from 0, which the type stores as an explicit value.
      /// </summary>
      private Nullable<int> _hostNumberOfRetries;
      /// <summary>
      /// A nullable enum: null means no action was chosen, whereas the enum's default member would
      /// be an explicit choice.
      /// </summary>
      private Nullable<HostRemediationFailureAction> _hostFailureAction;
      /// <summary>
      /// Same null-versus-default rule as the failure action above.
      /// </summary>
      private Nullable<HostPreRemediationPowerAction> _hostPreRemediationPowerAction;
      private Nullable<bool> _hostDisableMediaDevices;
      private Nullable<bool> _hostIgnoreThirdPartyDrivers;
      private Nullable<bool> _hostEnablePXEbootHostPatching;
      /// <summary>
      /// The four cluster fields from here on are independent flags. Setting one changes neither
      /// the others nor any host field.
      /// </summary>
      private Nullable<bool> _clusterDisableDPM;
      private Nullable<bool> _clusterDisableHAC;
      private Nullable<bool> _clusterDisableFT;
      private Nullable<bool> _clusterEnableParallelRemediation;

      public Nullable<int> HostRetryDelaySeconds
      {
         get
         {
            return _hostRetryDelaySeconds;
         }
         set
         {
            _hostRetryDelaySeconds = value;
         }
      }
      public Nullable<int> HostNumberOfRetries
      {
         get
         {
            return _hostNumberOfRetries;
         }
         set
         {
            _hostNumberOfRetries = value;
         }
      }
      public Nullable<HostRemediationFailureAction> HostFailureAction
      {
         get
         {
            return _hostFailureAction;
         }
         set
         {
            _hostFailureAction = value;
         }
      }
      public Nullable<HostPreRemediationPowerAction> HostPreRemediationPowerAction
      {
         get
         {
            return _hostPreRemediationPowerAction;
         }
         set
         {
            _hostPreRemediationPowerAction = value;
         }
      }
      public Nullable<bool> HostDisableMediaDevices
      {
         get
         {
            return _hostDisableMediaDevices;
         }
         set
         {
            _hostDisableMediaDevices = value;
         }
      }
      public Nullable<bool> HostIgnoreThirdPartyDrivers
      {
         get
         {
            return _hostIgnoreThirdPartyDrivers;
         }
         set
         {
            _hostIgnoreThirdPartyDrivers = value;
         }
      }
      public Nullable<bool> HostEnablePXEbootHostPatching
      {
         get
         {
            return _hostEnablePXEbootHostPatching;
         }
         set
         {
            _hostEnablePXEbootHostPatching = value;
         }
      }
      public Nullable<bool> ClusterDisableDPM
      {
         get
         {
            return _clusterDisableDPM;
         }
         set
         {
            _clusterDisableDPM = value;
         }
      }
      public Nullable<bool> ClusterDisableHAC
      {
         get
         {
            return _clusterDisableHAC;
         }
         set
         {
            _clusterDisableHAC = value;
         }
      }
      public Nullable<bool> ClusterDisableFT
      {
         get
         {
            return _clusterDisableFT;
         }
         set
         {
            _clusterDisableFT = value;
         }
      }
      public Nullable<bool> ClusterEnableParallelRemediation
      {
         get
         {
            return _clusterEnableParallelRemediation;
         }
         set
         {
            _clusterEnableParallelRemediation = value;
         }
      }
   }

}
