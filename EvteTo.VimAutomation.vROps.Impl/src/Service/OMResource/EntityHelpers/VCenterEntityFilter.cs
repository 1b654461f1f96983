/*
 * Holds the values that identify a vCenter inventory entity: its resource kind, its entity id, the
 * entity itself, and the instance UUID of the vCenter connection it came from. The public
 * constructor derives kind and id by splitting the RDN value of the entity's Uid. The protected
 * constructor lets subclasses supply them directly.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1.VmHost;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory.VM;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Datacenter;
using EvteTo.VimAutomation.vROps.Impl.V1.Service.OMResource;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Service.OMResource.EntityHelpers
{
    internal class VCenterEntityFilter : EntityFilter
    {
        public VCenterEntityFilter(VIObjectCoreInterop entity)
        {
            string resourceKind, entityId;

            // The RDN value of the Uid is split into a type part, stored as ResourceKind, and a
            // value part, stored as EntityId.
            entity.Uid.GetRdnValue().GetTypeAndValueById(out resourceKind, out entityId);

            this.ResourceKind = resourceKind;
            this.EntityId = entityId;
            this.Entity = entity;
            // Taken from the entity's own client connection, so entities from different vCenter
            // connections carry different UUIDs.
            this.SolutionInstanceUuid = entity.Client.ConnectivityService.InstanceUuid;
        }

        protected VCenterEntityFilter(
            VIObjectCoreInterop entity,
            string resourceKind,
            string entityId)
        {
            this.ResourceKind = resourceKind;
            this.EntityId = entityId;
            this.Entity = entity;
            this.SolutionInstanceUuid = entity.Client.ConnectivityService.InstanceUuid;
        }

        public VIObjectCore Entity { get; private set; }

        /// <summary>
        /// The setter is protected so a subclass can rewrite the kind after the base constructor
        /// has parsed it, as the folder filter does.
        /// </summary>
        public string ResourceKind { get; protected set; }

        public string EntityId { get; private set; }

        public string SolutionInstanceUuid { get; private set; }

        public string SolutionInstanceUuidPropertyName { get; private set; }

        /// <summary>
        /// Neither constructor sets this, and it is the only property with a public setter.
        /// </summary>
        public string AdapterInstanceId { get; set; }
    }
}
