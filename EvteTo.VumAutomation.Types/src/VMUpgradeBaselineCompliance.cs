namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Compliance for a VM hardware upgrade baseline. Both versions are kept as strings, exactly as
   /// they are reported.
   /// </summary>
   public class VMHWUpgradeBaselineCompliance :BaselineCompliance
   {
      private string _currentHWVersion;
      private string _recommendedHWVersion;

      public string CurrentHWVersion 
      {
         get
         {
            return this._currentHWVersion;
         }
         internal set
         {
            this._currentHWVersion = value;
         }
      }

      public string RecommendedHWVersion 
      {
         get
         {
            return this._recommendedHWVersion;
         }
         internal set
         {
            this._recommendedHWVersion = value;
         }
      }
   }

   /// <summary>
   /// Compliance for a EvteTo Tools upgrade baseline. It carries only the tools status on top of
   /// the base result.
   /// </summary>
   public class VMToolsUpgradeBaselineCompliance : BaselineCompliance
   {
      private VMToolsStatus _vmToolsStatus;

      public VMToolsStatus VmToolsStatus 
      {
         get
         {
            return this._vmToolsStatus;
         }
         internal set
         {
            this._vmToolsStatus = value;
         }
      }
   }
}
