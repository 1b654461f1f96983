using EvteTo.VimAutomation.License.Interop;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.License.Impl
{
    /// <summary>
    /// Spell out the behavior of all the APIs of the License Service
    /// </summary>
    public class LicenseService : LicenseServiceInterop, ComponentServiceInterop
    {
        #region ComponentServiceInterop Members

        /// <summary>
        /// Gets service's name.
        /// </summary>
        public string Name
        {
            get { return "LicenseService"; }
        }
        #endregion

        public LicenseDataManagerInterop GetLicenseDataManager(VIServerInterop server, VIAutomation client)
        {
            // Each call builds a new connection wrapper from the server's URL and session, so no
            // SOAP client is shared between managers.
            return LicenseDataManagerImpl.GetInstance(new VimConnectivityService(server.ServiceUri.ToString(), server.SessionId, client.ConnectionId));
        }
    }

}
