/*
 * Plain mutable bag of guest remediation choices about snapshots and memory dumps. Every setter is
 * public, and none validates a value or links one field to another, so a snapshot name can be set
 * while GuestCreateSnapshot is false or null.
 */
using System;

namespace EvteTo.VumAutomation.Types
{
   public class GuestRemediationOption
   {
      /// <summary>
      /// Nullable fields keep an unspecified choice (null) apart from an explicit false or zero,
      /// and all of them start as null.
      /// </summary>
      private Nullable<bool> _guestCreateSnapshot;
      /// <summary>
      /// Any int is accepted, including zero or negative hours; no range check happens here.
      /// </summary>
      private Nullable<int> _guestKeepSnapshotHours;
      private Nullable<bool> _guestDeleteSnapsot;
      private Nullable<bool> _guestTakeMemoryDump;
      /// <summary>
      /// The name and description are stored as given, so null, empty and whitespace strings all
      /// pass through.
      /// </summary>
      private string _guestSnapshotName;
      private string _guestSnapshotDescription;

      public Nullable<bool> GuestCreateSnapshot
      {
         get
         {
            return _guestCreateSnapshot;

         }
         set
         {
            _guestCreateSnapshot = value;
         }
      }
      public Nullable<int> GuestKeepSnapshotHours
      {
         get
         {
            return _guestKeepSnapshotHours;
         }
         set
         {
            _guestKeepSnapshotHours = value;
         }
      }
      public Nullable<bool> GuestDeleteSnapshot
      {
         get
         {
            return _guestDeleteSnapsot;
         }
         set
         {
            _guestDeleteSnapsot = value;
         }
      }
      public Nullable<bool> GuestTakeMemoryDump
      {
         get
         {
            return _guestTakeMemoryDump;
         }
         set
         {
            _guestTakeMemoryDump = value;
         }
      }
      public string GuestSnapshotName
      {
         get
         {
            return _guestSnapshotName;
         }
         set
         {
            _guestSnapshotName = value;
         }
      }
      public string GuestSnapshotDescription
      {
         get
         {
            return _guestSnapshotDescription;
         }
         set
         {
            _guestSnapshotDescription = value;
         }
      }
   }
}
