/*
 * Declares the query operation of the legacy resource model service, with a QuerySpec in and a
 * ResultSet out, in blocking and Task-returning forms.
 */
using System;
using System.Threading.Tasks;
using evteto.vapi.std;
using InvocationConfig = evteto.vapi.bindings.client.InvocationConfig;

namespace evteto.cis.data.legacy {
    /// <summary>
    /// Queries resource models (service com.evteto.cis.data.legacy.resource_model; ResourceModelStub calls it).
    /// </summary>
    public interface ResourceModel : evteto.vapi.bindings.IService {
        ResourceModelTypes.ResultSet Query(ResourceModelTypes.QuerySpec querySpec);
        /// <summary>
        /// This overload adds a progress callback that receives Progress values and per-call
        /// invocation settings.
        /// </summary>
        ResourceModelTypes.ResultSet Query(ResourceModelTypes.QuerySpec querySpec, Action<Progress> _progress, InvocationConfig _invocationConfig);
        Task<ResourceModelTypes.ResultSet> QueryAsync(ResourceModelTypes.QuerySpec querySpec);
        Task<ResourceModelTypes.ResultSet> QueryAsync(ResourceModelTypes.QuerySpec querySpec, Action<Progress> _progress, InvocationConfig _invocationConfig);
    }
}
