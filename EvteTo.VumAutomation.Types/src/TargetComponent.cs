namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Indicates what part of the host or the product the patch or upgrade release applies to.
   /// </summary>
   public enum TargetComponent
   {
      /// <summary>
      /// Indicates which host, appliance or VM part an update applies to.
      /// </summary>
      HOST_THIRDPARTY,
      HOST_GENERAL,
      VA_GENERAL,
      VM_GENERAL,
      VM_HARDWAREVERSION,
      VM_TOOLS,
      // The names the client and the cmdlets use for the same components.
      Host = HOST_GENERAL,
      HostExtraSoftware = HOST_THIRDPARTY,
      extension = HOST_THIRDPARTY,
      VmTools = VM_TOOLS,
      vmHardware = VM_HARDWAREVERSION,
      appliance = VA_GENERAL
   }
}
