using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VumAutomation.Types.ServiceInterfaces
{
   /// <summary> Interface for UpdateManager </summary>
   public interface IUpdateManager{
      /// <summary>Scan</summary>
      /// <param name="entity">entity</param>
      /// <param name="scanVms">Flag for Scan</param>
      /// <param name="scanHosts">Flag for Scan</param>
      /// <returns>Array of Task</returns>
      System.Collections.Generic.ICollection<TaskInterop> Scan(InventoryItem entity, bool scanVms, bool scanHosts);
      /// <summary>Scan for specific update types</summary>
      /// <param name="entity">entity</param>
      /// <param name="updateTypes">Flag for Scan</param>
      /// <param name="targetVms">Flag for Scan</param>
      /// <param name="targetHosts">Flag for Scan</param>
      /// <returns>Array of Task</returns>
      System.Collections.Generic.ICollection<TaskInterop> Scan(InventoryItem entity, System.Collections.Generic.ICollection<UpdateType> updateTypes, bool targetVms, bool targetHosts);
      /// <summary>Remediate</summary>
      /// <param name="entity">entity</param>
      /// <param name="baselines">baselines</param>
      /// <param name="excludedPatches">Excluded Patches</param>
      /// <param name="guestRemediateOption">Guest Remediation Option</param>
      /// <param name="hostRemediateOption">Host Remediation Option</param>
      /// <returns>Array of Task</returns>
      System.Collections.Generic.ICollection<TaskInterop> Remediate(InventoryItem entity, System.Collections.Generic.IList<Baseline> baselines, System.Collections.Generic.IList<Patch> excludedPatches, GuestRemediationOption guestRemediateOption, HostRemediationOption hostRemediateOption);
      /// <summary>Stage</summary>
      /// <param name="entities">entity</param>
      /// <param name="baselines">baselines id</param>
      /// <param name="patches">patches</param>
      /// <returns>Task</returns>
      TaskInterop Stage(System.Collections.Generic.ICollection<InventoryItem> entities, System.Collections.Generic.ICollection<int> baselines, System.Collections.Generic.ICollection<int>  patches);
      /// <summary>Get Compliance Status</summary>
      /// <param name="entity">entity</param>
      /// <param name="allPatches">All Patches</param>
      /// <param name="complianceStatus">Compliance status</param>
      /// <param name="baselines">baselines</param>
      /// <param name="isDetailed">Flag for detailed status</param>
      /// <returns>ComplianceStatus</returns>
      System.Collections.Generic.ICollection<BaselineCompliance> GetComplianceStatus(InventoryItem entity, ref System.Collections.Generic.IDictionary<int, Patch> allPatches, Nullable<ComplianceStatus> complianceStatus, Baseline[] baselines, bool isDetailed);
      /// <summary>Is VUM Container</summary>
      /// <param name="entity">entity</param>
      /// <returns>True/False</returns>
      bool IsVUMContainer(InventoryItem entity);
   }
}
