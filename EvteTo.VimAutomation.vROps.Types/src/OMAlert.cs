/*
 * Defines the read-only shape of an alert, together with enums for its status, its control state
 * and the actions that change its state. Every value-typed member is nullable, so an unset value
 * reads as null rather than as a default enum member.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.vROps.Types.V1 {
   /// <summary>
   /// Unknown is member zero, so default(OMAlertStatus) is Unknown.
   /// </summary>
   public enum OMAlertStatus {
      Unknown,
      Inactive,
      Active
   }

   public enum OMAlertControlState {
      Unknown,
      Open,
      Assigned,
      Suspended,
   }

   public interface OMAlert : OMObjectCore, VIObjectCore, NamedObject, ExtensionData {
      OMUser AssignedUser { get; }
      OMAlertControlState? ControlState { get; }
      OMAlertType Type { get; }
      OMAlertSubtype Subtype { get; }
      OMAlertStatus? Status { get; }
      OMImpact? Impact { get; }
      OMCriticality? Criticality { get; }
      DateTime? StartTime { get; }
      DateTime? UpdateTime { get; }
      DateTime? CancelTime { get; }
      string Id { get; }
      OMAlertDefinition AlertDefinition { get; }
      DateTime? SuspendedUntil { get; }
   }

   public enum OMAlertChangeStateActionTypeEnum
   {
      Suspend,
      TakeOwnerShip,
      ReleaseOwnership,
      Cancel
   }
}
