/*
 * Converts guest snapshot rollback settings between the client option type and the service option
 * type, one method per direction, each returning null for null input. Sending uses the nullable
 * client fields to decide what to set. Reading fills the client fields and derives
 * GuestDeleteSnapshot, which the sending method does not read, so that value only flows from
 * service to client.
 */
using VmwType = EvteTo.VumAutomation.Types;

namespace EvteTo.VumAutomation.Client40.Converters
{
    public static class GuestRemediationOptionConverter
    {
        /// <summary>
        /// Maps client snapshot options to the service type. Null nullable fields keep the service
        /// defaults, and hoursToKeepSnapshotSpecified is set only when hours are given, so unset
        /// hours are not sent.
        /// </summary>
        public static IntegrityApi.GuestRemediationRollbackOption ToGuestRemediationRollbackOption(VmwType.GuestRemediationOption guestRemediationOption)
        {
            // Null in gives null out, so callers can pass an unset option straight through.
            if (guestRemediationOption == null)
                return null;

            IntegrityApi.GuestRemediationRollbackOption soapAdminRemediationOption = new IntegrityApi.GuestRemediationRollbackOption();

            // With GuestCreateSnapshot null, createSnapshot keeps the value the new service object
            // was created with.
            if (guestRemediationOption.GuestCreateSnapshot != null)
                soapAdminRemediationOption.createSnapshot = guestRemediationOption.GuestCreateSnapshot.Value;
            
            if (guestRemediationOption.GuestKeepSnapshotHours != null)
            {
                soapAdminRemediationOption.hoursToKeepSnapshot = guestRemediationOption.GuestKeepSnapshotHours.Value;
                soapAdminRemediationOption.hoursToKeepSnapshotSpecified = true;
            }

            // Name and description are copied unconditionally, so a null here is sent as null
            // rather than skipped.
            soapAdminRemediationOption.snapshotDesc = guestRemediationOption.GuestSnapshotDescription;
            soapAdminRemediationOption.snapshotName= guestRemediationOption.GuestSnapshotName;

            if (guestRemediationOption.GuestTakeMemoryDump != null)
                soapAdminRemediationOption.takeMemoryDump = guestRemediationOption.GuestTakeMemoryDump.Value;
    
            return soapAdminRemediationOption;
        }

        /// <summary>
        /// GuestDeleteSnapshot is derived here: it is true exactly when the service gave a
        /// keep-hours value, meaning the snapshot is removed after that time.
        /// </summary>
        public static VmwType.GuestRemediationOption ToGuestRemediationOption(IntegrityApi.GuestRemediationRollbackOption guestRemediationRollbackOption)
        {
            if (guestRemediationRollbackOption == null)
                return null;

            VmwType.GuestRemediationOption vmwGuestRemediationOption = new VmwType.GuestRemediationOption();

            vmwGuestRemediationOption.GuestCreateSnapshot = guestRemediationRollbackOption.createSnapshot;
            // When the flag is false, hoursToKeepSnapshot is ignored and GuestKeepSnapshotHours is
            // left unset; for example, a specified value of 24 gives 24 hours and
            // GuestDeleteSnapshot true.
            if (guestRemediationRollbackOption.hoursToKeepSnapshotSpecified)
            {
                vmwGuestRemediationOption.GuestKeepSnapshotHours = guestRemediationRollbackOption.hoursToKeepSnapshot;
                vmwGuestRemediationOption.GuestDeleteSnapshot = true;
            }
            else
                vmwGuestRemediationOption.GuestDeleteSnapshot = false;

            vmwGuestRemediationOption.GuestSnapshotDescription = guestRemediationRollbackOption.snapshotDesc;
            vmwGuestRemediationOption.GuestSnapshotName = guestRemediationRollbackOption.snapshotName;
            vmwGuestRemediationOption.GuestTakeMemoryDump = guestRemediationRollbackOption.takeMemoryDump;

            return vmwGuestRemediationOption;
        }
    }
}
