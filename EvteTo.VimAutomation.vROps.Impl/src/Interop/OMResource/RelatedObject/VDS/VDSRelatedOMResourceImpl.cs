using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.vROps.Impl.V1.Util;
using EvteTo.VimAutomation.vROps.Impl.Resources;
using EvteTo.VimAutomation.vROps.Interop.V1;
using EvteTo.VimAutomation.vROps.Interop.V1.Service;
using EvteTo.VimAutomation.vROps.Types.V1;
using EvteTo.VimAutomation.Vds.Interop.V1;
using Vds = EvteTo.VimAutomation.Vds.Interop.V1;
using OMException = EvteTo.VimAutomation.vROps.Types.V1.OMException;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Vds.Interop.V1.Service;
using EvteTo.VimAutomation.Vds.Types.V1;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Interop.OMResource.RelatedObject.VDS
{
    using T = EvteTo.VimAutomation.Vds.Types.V1;
    using TInterop = EvteTo.VimAutomation.Vds.Interop.V1;

    /// <summary>
    /// A Vds OMResource related base resource implementation.
    /// </summary>
    internal abstract class VDSRelatedOMResourceImpl : OMResourceImpl
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of a Vds related base OM resource implementation.
        /// </summary>
        /// <param name="id">The OM resource ID.</param>
        /// <param name="lazyObject">Lazy object with an instance of <see cref="EvteTo.VimAutomation.vROps.Types.V1.OMResource"/>.</param>
        /// <param name="connectionId">The connection identifier.</param>
        protected VDSRelatedOMResourceImpl(string connectionId, string id, Lazy<EvteTo.VimAutomation.vROps.Types.V1.OMResource> lazyObject)
            : base(connectionId, id, lazyObject)
        {
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the current object related object.
        /// </summary>
        /// <typeparam name="T">Related object type.</typeparam>
        /// <returns>The related object.</returns>
        protected IEnumerable<T> GetRelatedObject<T>()
        {
            // Get connected vDS clients.
            IEnumerable<TInterop::VDClient> vdsClients =
                VDServiceFactory.VDCoreService.ClientManager.ClientList.Where(
                    vdClient => vdClient.VIClient.ConnectivityService.IsConnected);

            // The vDS solution uuid comes from the adapter instance and is used to pick out which
            // clients belong to it.
            RelatedObjectHelper relatedObjectHelper = new RelatedObjectHelper(this.Client);

            string vDSUuid =
                  relatedObjectHelper.GetSolutionUuid(this.AdapterInstanceId);

            string vDSObjectId =
                MoHelper.GetIdByTypeAndValue(this.ResourceKind, this.SolutionObjectId);

            // Filtered connected clients for Vds matching the adapter instance uuid property.
            IEnumerable<TInterop::VDClient> matchingVDSClients =
                vdsClients.Where(client => client.VIClient.ConnectivityService.InstanceUuid.Equals(vDSUuid, StringComparison.OrdinalIgnoreCase));

            // Found none
            if (!matchingVDSClients.Any())
            {
                // When no client matches, the error is reported and the method then returns an
                // empty sequence.
                var exception = new OMException("OM_VDSRelatedOMResourceImpl_GetRelatedObject_Error",
                   ErrorCategory.ViCoreCmdlet, string.Format(Strings.OM_VCenterRelatedOMResourceImpl_GetRelatedObject_NoVCenterConnection, 
                    this.Name), VimExceptionSeverity.Major, this);

                CoreServiceFactory.CoreService.ErrorService.ProcessError(exception);
            }

            // Cast<T> throws during enumeration if a server object is not of type T.
            return matchingVDSClients.Where(vdsClient => vdsClient != null).SelectMany(
                vdsClient => this.GetServerRelatedObjects(vdsClient, new string[] { vDSObjectId })).
                Cast<T>();
        }
        #endregion

        /// <summary>
        /// Each subclass fetches its own object type for the ids it is given.
        /// </summary>
        protected abstract IEnumerable<T.VDObject> GetServerRelatedObjects(TInterop::VDClient vdClient, string[] vdsObjectIds);
    }
}
