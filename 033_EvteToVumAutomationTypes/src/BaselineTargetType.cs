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
      VA
   }
}
