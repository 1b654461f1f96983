using System;

namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Update content type.
   /// </summary>
   public enum UpdateType
   {
      /// <summary>
      /// Patch for hosts. 
      /// </summary>
      HostPatch,
      /// <summary>
      /// Upgrade for hosts.
      /// </summary>
      HostUpgrade,
      /// <summary>
      /// Third party upgrade for hosts.
      /// </summary>
      HostThirdParty,
      /// <summary>
      /// Patch for virtual machines.
      /// </summary>
      [Obsolete("The value 'VMPatch' is deprecated and will be removed in a following release.")]
      VmPatch,
      /// <summary>
      /// Virtual machine hardware upgrade.
      /// </summary>
      VmHardwareUpgrade,
      /// <summary>
      /// EvteTo Tools upgrade.
      /// </summary>
      VmToolsUpgrade,
      /// <summary>
      /// Upgrade for virtual appliances.
      /// </summary>
      VaUpgrade,
      // The names the client and the cmdlets use for the same types.
      Patch = HostPatch,
      Host = HostPatch,
      Upgrade = HostUpgrade,
      Extension = HostThirdParty,
      VmHardware = VmHardwareUpgrade,
      Vmtools = VmToolsUpgrade,
      Application = VaUpgrade,
      /// <summary>
      /// EvteTo Tools installation.
      /// </summary>
      VmToolsInstall
   }
}
