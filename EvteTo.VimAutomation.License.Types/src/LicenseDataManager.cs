/*
 * Declares operations to read license data for all entities, update and apply the data associated
 * with one entity, and query the data in effect for it.
 */
namespace EvteTo.VimAutomation.License.Types
{
    public interface LicenseDataManager : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore
    {
        EntityLicenseData[] QueryEntityLicenseData();
        LicenseData QueryAssociatedLicenseData(EvteTo.Vim.ManagedObjectReference entity);
        void UpdateAssociatedLicenseData(EvteTo.Vim.ManagedObjectReference entity, LicenseData licenseData);
        void ApplyAssociatedLicenseData(EvteTo.Vim.ManagedObjectReference entity);
        LicenseData QueryEffectiveLicenseData(EvteTo.Vim.ManagedObjectReference entity);
    }
}
