/*
 * Chooses an EntityFilter for an inventory entity by trying the creator delegates in list order
 * and returning the first non-null result, or null when no creator matches. Each creator casts the
 * entity to one interop type and wraps it in the matching filter. The server and folder creators
 * come before the general VIObjectCoreInterop creator. An entity that would also pass the general
 * cast therefore still gets the more specific filter.
 */
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Service.OMResource.EntityHelpers
{
    internal sealed class EntityFilterFactory
    {
        private static readonly List<CreateFilterDelegate> FilterCreators =
            new List<CreateFilterDelegate>
                    {
                        CreateVCenterServerEntityFilter,
                        CreateVCenterFolderEntityFilter,
                        CreateVCenterEntityFilter
                    };

        public static EntityFilter Create(VIObjectCore entity)
        {
            // Select is lazy, so FirstOrDefault stops at the first non-null filter, and the
            // creators after it are never invoked.
            return FilterCreators.Select(create => create(entity)).FirstOrDefault(entityFilter => entityFilter != null);
        }

        private static EntityFilter CreateVCenterServerEntityFilter(VIObjectCore entity)
        {
            EntityFilter entityFilter = null;
            var vCenterServer = entity as VIServerInterop;

            if (vCenterServer != null)
            {
                entityFilter = new VCenterServerEntityFilter(vCenterServer);
            }

            return entityFilter;
        }

        private static EntityFilter CreateVCenterFolderEntityFilter(VIObjectCore entity)
        {
            EntityFilter entityFilter = null;
            var vCenterFolder = entity as FolderInterop;

            if (vCenterFolder != null)
            {
                entityFilter = new VCenterFolderEntityFilter(vCenterFolder);
            }

            return entityFilter;
        }

        private static EntityFilter CreateVCenterEntityFilter(VIObjectCore entity)
        {
            EntityFilter entityFilter = null;
            var vCenterFolder = entity as VIObjectCoreInterop;

            if (vCenterFolder != null)
            {
                entityFilter = new VCenterEntityFilter(vCenterFolder);
            }

            return entityFilter;
        }

        /// <summary>
        /// Every entry in FilterCreators must match this signature, and returning null tells Create
        /// to try the next creator.
        /// </summary>
        private delegate EntityFilter CreateFilterDelegate(VIObjectCore entity);
    }
}
