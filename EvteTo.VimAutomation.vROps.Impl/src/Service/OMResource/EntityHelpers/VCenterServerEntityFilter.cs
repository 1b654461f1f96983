/*
 * Filter for a vCenter server connection itself. It uses the protected base constructor with a
 * fixed resource kind and a null entity id instead of parsing the server's Uid.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Interop.V1.Datacenter;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1.VmHost;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Service.OMResource.EntityHelpers 
{
    internal class VCenterServerEntityFilter : VCenterEntityFilter
    {
        private const string VCenterResourceKind = "EvteToAdapter Instance";

        public VCenterServerEntityFilter(VIServerInterop entity)
            : base(entity, VCenterResourceKind, null)
        { }
    }
}
