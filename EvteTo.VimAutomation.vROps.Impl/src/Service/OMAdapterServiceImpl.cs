/*
 * Wraps the server's adapter calls for the client: it lists adapter kinds, the resource kinds of
 * one adapter kind, and adapter instances. Each server call goes through the ServerApi property,
 * which is read afresh from the client's connection service on every access. The client's error
 * service converts any exception, using a different resource-string key for each operation. The
 * adapter-kind and adapter-instance lists turn a null result into an empty collection. Adapter and
 * resource kinds can be narrowed by key patterns after they are fetched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.VROps.Views;
using EvteTo.VimAutomation.vROps.Impl.V1.Util;
using EvteTo.VimAutomation.vROps.Interop.V1.Service;

namespace EvteTo.VimAutomation.vROps.Impl.V1.Service
{
    internal class OMAdapterServiceImpl : OMAdapterService
    {
        private readonly OMClientImpl _client;

        internal OMAdapterServiceImpl(OMClientImpl client)
        {
            _client = client;
        }

        internal ServerApi ServerApi => _client.ConnectionService.ViewClient.ServerApi;

        internal IEnumerable<AdapterKind> GetAdapterKind(string[] atapterKind = null)
        {
            IEnumerable<AdapterKind> adapterKindItems;
            try
            {
                // A null Adapterkind array becomes an empty one, so the filter and the caller can
                // enumerate it without a null check.
                adapterKindItems = ServerApi.GetAdapterTypes().Adapterkind ?? new AdapterKind[0];
            }
            catch (Exception ex)
            {
                throw _client.OmErrorService.ConvertException(nameof(Resources.Strings.OM_OMAdapterServiceImpl_GetAdapterKind_Error), ex);
            }

            // Filtering runs only when HasValue accepts the pattern array, and it keeps adapters
            // whose Key the matcher accepts. ToArray evaluates the filter here, once.
            if (atapterKind.HasValue())
            {
                var adapterKindFilters = atapterKind.CreateMatcher();

                adapterKindItems = adapterKindItems.Where(adapter =>
                    adapterKindFilters.MatchAny(adapter.Key)).ToArray();
            }

            return adapterKindItems;
        }

        internal IEnumerable<ResourceKind> GetResourceKind(AdapterKind adapterKind, string[] resourceKind = null)
        {
            if (adapterKind == null)
                throw new ArgumentNullException(nameof(adapterKind));

            IEnumerable<ResourceKind> resourceKindItems;
            try
            {
                // The helper receives a delegate that it calls with a page and a size, and each
                // call returns the Resourcekind array for that page.
                resourceKindItems = Util.CommonUtil.GetApiObjectsPaged<ResourceKind>((page, size) =>
                {
                    return adapterKind.GetResourceTypesForAdapterType(page, size).Resourcekind;
                });
            }
            catch (Exception ex)
            {
                throw _client.OmErrorService.ConvertException(nameof(Resources.Strings.OM_OMAdapterServiceImpl_GetResourceKind_Error), ex);
            }

            if (resourceKind.HasValue())
            {
                var resourceKindFilters = resourceKind.CreateMatcher();

                // This filter has no ToArray, so the matcher runs each time the caller enumerates
                // the result.
                resourceKindItems = resourceKindItems.Where(resourceKindItem => 
                    resourceKindFilters.MatchAny(resourceKindItem.Key));
            }

            return resourceKindItems;
        }

        internal IEnumerable<AdapterInstanceInfoDto> GetApiAdapterInstance(string adapterKindKey = null)
        {
            IEnumerable<AdapterInstanceInfoDto> adapterInstances;
            try
            {
                adapterInstances = ServerApi.EnumerateAdapterInstances(adapterKindKey).Adapterinstance;
            }
            catch (Exception ex)
            {
                throw _client.OmErrorService.ConvertException(nameof(Resources.Strings.OM_OMAdapterServiceImpl_GetApiAdapterInstance_Error), ex);
            }

            // A null Adapterinstance list becomes an empty list.
            return adapterInstances ?? new List<AdapterInstanceInfoDto>();
        }
    }
}
