namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Power off a VM or suspend a VM
   /// </summary>
   public enum HostPreRemediationPowerAction
   {
      /// <summary>
      /// The numeric order matters, because PowerOffVMs is what an unset option reads as.
      /// </summary>
      PowerOffVMs,
      SuspendVMs,
      DoNotChangeVMsPowerState
   }
}
