namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Product type the upgrade release belongs to.
   /// </summary>
   public enum UpgradeProductType
   {
      /// <summary>
      /// Host is the default member.
      /// </summary>
      Host,
      VirtualAppliance,
      VirtualMachineHardware,
      VirtualMachineTools,
   }
}
