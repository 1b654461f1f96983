/*
 * Implements the configuration by forwarding most properties to two option objects supplied by the
 * three-argument constructor: snapshot and memory dump settings go to the guest option, while
 * retry, media device, cluster and power settings go to the host option. Reads collapse a null
 * option value to the type's default, so an unset flag reads false, an unset retry count reads 0
 * and an unset failure action reads FailTask. Ports and smart reboot live in fields of this class
 * instead. Each instance gets its uid from the connection id and the VUM_CONFIG key.
 */
using System.Collections.Generic;
using EvteTo.VumAutomation.Types.ServiceInterfaces;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VumAutomation.Types
{
   public class VumConfigImpl : VumObjectCoreImpl, VumConfig
   {
      /// <summary>
      /// Only the three-argument constructor assigns these; every remediation property reads and
      /// writes through them.
      /// </summary>
      private GuestRemediationOption _guestRemediationOption;
      private HostRemediationOption _hostRemediationOption;

      /// <summary>
      /// Stored here rather than in an option object, and set by neither constructor.
      /// </summary>
      private int _soapPort;
      private int _webPort;
      private bool? _vAppSmartReboot;

      #region Constructors

      public VumConfigImpl(IVumClient client) : base(client.VimClient)
      {
         // The value part of the uid is empty, so the same inputs are used for every instance on
         // one connection.
         this._uid = DistinguishedName.AppendRdn(client.ConnectionId, DnKeyListVumCore.VUM_CONFIG, "");
      }

      public VumConfigImpl(IVumClient client, GuestRemediationOption guestRemediationOption, HostRemediationOption hostRemediationOption)
         : this(client)
      {
         this._guestRemediationOption = guestRemediationOption;
         this._hostRemediationOption = hostRemediationOption;
      }
      #endregion

      #region VumConfig exposed parameters
      public bool GuestCreateSnapshot
      {
         get
         {
            // GetValueOrDefault turns an unset option value into false.
            return this._guestRemediationOption.GuestCreateSnapshot.GetValueOrDefault();
         }
         set
         {
            this._guestRemediationOption.GuestCreateSnapshot = value;
         }
      }
      public int? GuestKeepSnapshotHours
      {
         get
         {
            // Passes null through, unlike the boolean properties.
            return this._guestRemediationOption.GuestKeepSnapshotHours;
         }
         set
         {
            this._guestRemediationOption.GuestKeepSnapshotHours = value;
         }
      }

      public bool GuestDeleteSnapshot
      {
         get
         {
            return this._guestRemediationOption.GuestDeleteSnapshot.GetValueOrDefault();
         }
         set
         {
            this._guestRemediationOption.GuestDeleteSnapshot = value;
         }
      }

      public bool GuestTakeMemoryDump
      {
         get
         {
            return this._guestRemediationOption.GuestTakeMemoryDump.GetValueOrDefault();
         }
         set
         {
            this._guestRemediationOption.GuestTakeMemoryDump = value;
         }
      }

      public int? HostRetryDelaySeconds
      {
         get
         {
            // Null when the host option has no delay; unlike the retry count it is not defaulted.
            return this._hostRemediationOption.HostRetryDelaySeconds;
         }
         set
         {
            this._hostRemediationOption.HostRetryDelaySeconds = value;
         }
      }

      public int HostNumberOfRetries
      {
         get
         {
            // An unset count reads 0, so a caller cannot tell it apart from an explicit 0 here.
            return this._hostRemediationOption.HostNumberOfRetries.GetValueOrDefault();
         }
         set
         {
            this._hostRemediationOption.HostNumberOfRetries = value;
         }
      }

      public bool HostDisableMediaDevices
      {
         get
         {
            return this._hostRemediationOption.HostDisableMediaDevices.GetValueOrDefault();
         }
         set
         {
            this._hostRemediationOption.HostDisableMediaDevices = value;
         }
      }

      public bool ClusterDisableDPM
      {
         get
         {
            return this._hostRemediationOption.ClusterDisableDPM.GetValueOrDefault();
         }
         set
         {
            this._hostRemediationOption.ClusterDisableDPM = value;
         }
      }

      public bool ClusterDisableHAC
      {
         get
         {
            return this._hostRemediationOption.ClusterDisableHAC.GetValueOrDefault();
         }
         set
         {
            this._hostRemediationOption.ClusterDisableHAC = value;
         }
      }

      public bool ClusterDisableFT
      {
         get
         {
            return this._hostRemediationOption.ClusterDisableFT.GetValueOrDefault();
         }
         set
         {
            this._hostRemediationOption.ClusterDisableFT = value;
         }
      }

      public HostRemediationFailureAction HostFailureAction
      {
         get
         {
            // Unset reads FailTask, the first member of HostRemediationFailureAction.
            return this._hostRemediationOption.HostFailureAction.GetValueOrDefault();
         }
         set
         {
            this._hostRemediationOption.HostFailureAction = value;
         }
      }

      public HostPreRemediationPowerAction HostPreRemediationPowerAction
      {
         get
         {
            // Unset reads PowerOffVMs, the first member of HostPreRemediationPowerAction.
            return this._hostRemediationOption.HostPreRemediationPowerAction.GetValueOrDefault();
         }
         set
         {
            this._hostRemediationOption.HostPreRemediationPowerAction = value;
         }
      }

      /// <summary>
      /// The TCP port number on which the EvteTo Update Manager SOAP server listens for communications with the EvteTo vSphere Client.
      /// </summary>
      public int SoapPort
      {
         get
         {
            // Reads 0 until assigned, since neither constructor sets it.
            return this._soapPort;
         }
         set
         {
            this._soapPort = value;
         }
      }

      /// <summary>
      /// The TCP port number on which the EvteTo Update Manager Web server listens for communications from ESX/ESXi hosts.
      /// </summary>
      public int WebPort
      {
         get
         {
            return this._webPort;
         }
         set
         {
            this._webPort = value;
         }
      }

      public bool? VAppSmartReboot
      {
         get
         {
            // Kept nullable, so an unset value stays null instead of reading false.
            return this._vAppSmartReboot;
         }
         set
         {
            this._vAppSmartReboot = value;
         }
      }

      #endregion
   }
}
