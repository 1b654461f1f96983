namespace EvteTo.VimAutomation.License.Interop
{
    using EvteTo.VimAutomation.License.Types;

    /// <summary>
    /// The license data manager of one server connection as the license service hands it out: the
    /// public <see cref="LicenseDataManager"/> calls and its Uid.
    /// </summary>
    public interface LicenseDataManagerInterop : LicenseDataManager
    {
    }
}
