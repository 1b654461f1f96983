/*
 * Loads one license service at run time from an implementation assembly beside this one and
 * exposes it through an interface that returns a license data manager for a given server and
 * client.
 */
namespace EvteTo.VimAutomation.License.Interop
{
    using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
    using EvteTo.VimAutomation.ViCore.Interop.V1;
    using System;

    public static class LicenseServiceFactory
    {
        /// <summary>
        /// Built once during type initialization, so a missing assembly or failed cast surfaces as
        /// a TypeInitializationException on first access to LicenseService.
        /// </summary>
        private static readonly LicenseServiceInterop s_licenseService =
            (LicenseServiceInterop)Activator.CreateInstanceFrom(System.IO.Path.Combine(
            System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location ?? "."), "EvteTo.VimAutomation.License.Impl.dll"),
            "EvteTo.VimAutomation.License.Impl.LicenseService").Unwrap();

        public static LicenseServiceInterop LicenseService { [System.Diagnostics.DebuggerStepThrough] get { return s_licenseService; } }
    }

    public interface LicenseServiceInterop : ComponentServiceInterop
    {
        LicenseDataManagerInterop GetLicenseDataManager(VIServerInterop server, VIAutomation client);
    }
}
