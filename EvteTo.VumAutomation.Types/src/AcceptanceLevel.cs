namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Acceptance level of the software package.
   /// </summary>
   public enum AcceptanceLevel
   {
      /// <summary>
      /// Ordered from strictest to loosest. Code that compares members relies on this order.
      /// </summary>
      Certified,
      Accepted,
      Partner,
      Community
   }
}
