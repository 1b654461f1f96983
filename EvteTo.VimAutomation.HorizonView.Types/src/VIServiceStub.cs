/*
 * Declares the ViewServer contract: a VIConnection that also reports a reference count, a domain
 * and extension data.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.HorizonView.Types.V1
{
    public interface ExtensionData
    {
        object ExtensionData{get;}
    }

    public interface ViewServer: VIConnection, ExtensionData
    {
        int RefCount { get; }
        string Domain { get; }
    }
}
