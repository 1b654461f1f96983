namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// The type (collection of objects) the baseline target.
   /// </summary>
   public enum BaselineTargetType
   {
      /// <summary>
      /// VA is the appliance target type.
      /// </summary>
      Host,
      VM,
      ///<summary>
      ///Virtual appliance
      ///</summary>
      VA,
      // The names the client and the cmdlets use for the same targets.
      Patch = Host,
      vmTemplate = VM,
      /// <summary>
      /// Virtual machines and virtual appliances.
      /// </summary>
      VmAndVa
   }
}
