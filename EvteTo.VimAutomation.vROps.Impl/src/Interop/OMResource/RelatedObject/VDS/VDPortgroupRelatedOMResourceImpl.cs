using System;
using System.Linq;
using System.Collections.Generic;
using EvteTo.VimAutomation.vROps.Types.V1;
using Vds = EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.vROps.Impl.V1.Util;
using System.Linq.Expressions;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Types.V1;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Interop.OMResource.RelatedObject.VDS
{
    using TInterop = EvteTo.VimAutomation.Vds.Interop.V1;

    /// <summary>
    /// A Vds portgroup related OM resource implementation
    /// </summary>
    [ResourceKindValue("DistributedVirtualPortgroup")]
    internal class VDPortgroupRelatedOMREsourceImpl : VDSRelatedOMResourceImpl, TInterop.RelatedObject.VDPortgroupRelatedObject, EvteTo.VimAutomation.Vds.Types.V1.RelatedObject.VDPortgroupRelatedObjectBase
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="EvteTo.VimAutomation.vROps.Impl.V1.Interop.OMResource.RelatedObject.VDS.VDPortgroupRelatedOMREsourceImpl"/>
        /// class from a given view object.
        /// </summary>
        public VDPortgroupRelatedOMREsourceImpl(string connectionId, string id, Lazy<EvteTo.VimAutomation.vROps.Types.V1.OMResource> lazyObject) 
            : base(connectionId, id, lazyObject)
        {
        }

        /// <summary>
        /// Gets the related objects from the server.
        /// </summary>
        /// <param name="vdClient">The v d client.</param>
        /// <param name="vdsObjectIds">The v ds object ids.</param>
        /// <returns>
        /// The related v d port group objects.
        /// </returns>
        protected override IEnumerable<VDObject> GetServerRelatedObjects(TInterop.VDClient vdClient, string[] vdsObjectIds)
        {
            // The ids are in the form built by MoHelper from the resource kind and the solution
            // object id.
            return vdClient.VDPortgroupService.GetVDPortgroup(vdsObjectIds);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Converts to the related VDPortgroup object.
        /// </summary>
        /// <returns>
        /// The related VDPortgroup object.
        /// </returns>
        public IEnumerable<TInterop.VDPortgroupInterop> ToVDPortgroup()
        {
            // This may return objects from several connected clients whose uuid matches.
            return this.GetRelatedObject<TInterop.VDPortgroupInterop>();
        }
        #endregion
    }
}
