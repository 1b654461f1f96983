namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Fail or retry host remediation.
   /// </summary>
   public enum HostRemediationFailureAction
   {
      /// <summary>
      /// FailTask is what an unset option reads as.
      /// </summary>
      FailTask,
      Retry 
   }
}
