using VCommon = EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VumAutomation.Types
{
   /// <summary>
   /// Associates a Baseline with an incoming Entity with its computed ComplianceStatus.
   /// </summary>
   public class BaselineCompliance
   {
      /// <summary>
      /// Set only from inside this assembly, so callers see a fixed pairing of entity, status and
      /// baseline.
      /// </summary>
      private VCommon.Inventory.InventoryItem _entity;
      private ComplianceStatus _status;
      private Baseline _baseline;

         /// <summary>
         /// Entity represents a PowerCLI object for which
         /// the <typeref name="BaselineCompliance" /> is being
         /// requested.
         /// </summary>
         public VCommon.Inventory.InventoryItem Entity
         {
            get
            {
               return _entity;
            }

            // Internal setter keeps the pairing read-only to scripts; the object is filled in by
            // the code that computes compliance.
            internal set
            {
               _entity = value;
            }
         }

      /// <summary>
      /// Compliance status
      /// </summary>
      /// <example>
		///  PS> (Get-Compliance -Entity $esx).Status
		///  Compliant
      /// </example>
      public ComplianceStatus Status
      {
         get
         {
            return _status;
         }

         internal set
         {
            _status = value;
         }
      }

      /// <summary>
      /// Baseline related to the reported compliance status
      ///  This can be attribute to be used as parameter value
      ///  or set filter.
      /// </summary>
      public Baseline Baseline 
      {
         get
         {
            return _baseline;
         }

         // Null until assigned; nothing here checks that the baseline matches the entity.
         internal set
         {
            _baseline = value;
         }
      }
   }
}
