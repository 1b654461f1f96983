/*
 * Merges the Horizon View server type with the SDK's connection, object, versioning and naming
 * contracts into one interop interface, so a single connected-server object can be used through
 * any of them.
 */
using EvteTo.VimAutomation.HorizonView.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.HorizonView.Interop.V1
{
    public interface ViewServerInterop : ViewObjectInterop,
        EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop,
        EvteTo.VimAutomation.Sdk.Interop.VersionedObjectInterop,
        EvteTo.VimAutomation.Sdk.Interop.V1.NamedObjectInterop,
        EvteTo.VimAutomation.HorizonView.Types.V1.ViewServer,
        EvteTo.VimAutomation.Sdk.Types.V1.VIConnection,
        EvteTo.VimAutomation.Sdk.Types.V1.VIObject,
        EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore,
        EvteTo.VimAutomation.Sdk.Types.V1.NamedObject,
        EvteTo.VimAutomation.HorizonView.Types.V1.ExtensionData
    {
        /// <summary>
        /// Leads from the server object back to the client that owns its connection service.
        /// </summary>
        ViewServerClient Client { get; }
    }
}
