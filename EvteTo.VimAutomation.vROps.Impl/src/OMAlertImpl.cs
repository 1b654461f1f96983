/*
 * Holds one alert as plain auto-properties that the full constructor fills once. Unlike the
 * definition wrapper, nothing here is loaded lazily. The id-only constructor gives the base a null
 * name source and leaves every property at its default, so nullable values read as null. Impact is
 * the one value derived instead of stored.
 */
using System;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Types.V1;

namespace EvteTo.VimAutomation.vROps.Impl.V1
{
   internal class OMAlertImpl : OMObjectImpl, OMAlertInterop
   {
      public OMAlertImpl(string id, string connectionId)
         : base(null, "OMAlert", id, connectionId)
      {
      }
      
      /// <summary>
      /// Arguments are positional and long. id and name sit in the middle and connectionId comes
      /// last, so callers must follow this exact order.
      /// </summary>
      public OMAlertImpl(OMUser assignedUser, OMResource resource, OMAlertControlState? controlState,
         OMAlertType type, OMAlertSubtype subtype, OMAlertStatus? status, OMCriticality? criticality,
         DateTime? startTime, DateTime? updateTime, DateTime? cancelTime,
         string id, OMAlertDefinition alertDefinition, DateTime? suspendedUntil, string name,
         VROps.Views.Alert extensiondata, string connectionId)
         : base(() => name, "OMAlert", id, connectionId)
      {
         AssignedUser = assignedUser;
         Resource = resource;
         ControlState = controlState;
         Type = type;
         Subtype = subtype;
         Status = status;
         Criticality = criticality;
         StartTime = startTime;
         UpdateTime = updateTime;
         CancelTime = cancelTime;
         AlertDefinition = alertDefinition;
         SuspendedUntil = suspendedUntil;
         ExtensionData = extensiondata;
      }

      /// <summary>
      /// Only the constructor writes these private setters, so an alert never changes after it is
      /// built.
      /// </summary>
      public object ExtensionData { get; private set; }
      public OMResource Resource { get; private set; }
      public OMAlertSubtype Subtype { get; private set; }
      public OMUser AssignedUser { get; private set; }
      public OMAlertControlState? ControlState { get; private set; }
      public OMAlertType Type { get; private set; }
      public OMAlertStatus? Status { get; private set; }
      /// <summary>
      /// Impact is not stored on the alert but read through the definition, so this is null if
      /// AlertDefinition is null, as it always is after the id-only constructor.
      /// </summary>
      public OMImpact? Impact { get { return AlertDefinition == null ? null : AlertDefinition.Impact; } }
      public OMCriticality? Criticality { get; private set; }
      public DateTime? StartTime { get; private set; }
      public DateTime? UpdateTime { get; private set; }
      public DateTime? CancelTime { get; private set; }
      public OMAlertDefinition AlertDefinition { get; private set; }
      public DateTime? SuspendedUntil { get; private set; }
   }
}
