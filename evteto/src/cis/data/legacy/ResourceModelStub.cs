/*
 * Acts as a client-side proxy for the resource model's "query" operation. Each full overload packs
 * the QuerySpec into a struct shaped by ResourceModelDefinitions.queryInput and then hands the
 * method identifier, the input and output types and the declared error types to the base Stub's
 * invoke methods. The synchronous and Task-returning forms mirror each other, and each short
 * overload forwards with null progress callback and null invocation config.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using evteto.vapi.bindings;
using evteto.vapi.bindings.client;
using evteto.vapi.bindings.type;
using evteto.vapi.core;
using evteto.vapi.std;
using evteto.vapi.std.errors;

namespace evteto.cis.data.legacy {
    public class ResourceModelStub : evteto.vapi.bindings.Stub, ResourceModel, evteto.vapi.bindings.IService {

        /// <summary>
        /// Passes the resource model's interface identifier to the base stub; the calls below
        /// combine interfaceId with the operation name "query".
        /// </summary>
        public ResourceModelStub(evteto.vapi.core.IApiProvider iApiProvider, evteto.vapi.bindings.IStubConfiguration config) : base(iApiProvider, new evteto.vapi.core.InterfaceIdentifier("com.evteto.cis.data.legacy.resource_model"), config) {
        }
        /// <summary>
        /// Convenience form that passes no progress callback and no per-call invocation config.
        /// </summary>
        public ResourceModelTypes.ResultSet Query(ResourceModelTypes.QuerySpec querySpec) {
            return Query(querySpec, null, null);
        }
        public ResourceModelTypes.ResultSet Query(ResourceModelTypes.QuerySpec querySpec, Action<Progress> _progress, InvocationConfig _invocationConfig) {
            // The builder is shaped by queryInput, so the field name added next must match the
            // "query_spec" key declared there.
            var _argBuilder = new StructValueBuilder(ResourceModelDefinitions.queryInput.Value, converter);
            _argBuilder.AddStructField("query_spec", querySpec);
            ResourceModelTypes.ResultSet resourceModelQueryResult = default(ResourceModelTypes.ResultSet);
            // Besides input and output types, lists the standard invalidArgument and
            // unauthenticated error structures as this operation's declared errors, each wrapped
            // in a deferred reference like the struct fields.
            resourceModelQueryResult = InvokeMethod<ResourceModelTypes.ResultSet>(
                    new evteto.vapi.core.MethodIdentifier(interfaceId, "query"),
                    _argBuilder,
                    ResourceModelDefinitions.queryInput.Value,
                    ResourceModelDefinitions.queryOutput.Value,
                    new List<evteto.vapi.bindings.type.IType>() { new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.invalidArgument.Value)), new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.unauthenticated.Value)) },
                    _invocationConfig,
        _progress);
            return resourceModelQueryResult;
        }
        /// <summary>
        /// Async counterpart of the short Query overload, with null progress and config.
        /// </summary>
        public Task<ResourceModelTypes.ResultSet> QueryAsync(ResourceModelTypes.QuerySpec querySpec) {
            return QueryAsync(querySpec, null, null);
        }
        /// <summary>
        /// Builds the same argument struct as Query but returns the Task from InvokeMethodAsync
        /// directly instead of waiting for a result.
        /// </summary>
        public Task<ResourceModelTypes.ResultSet> QueryAsync(ResourceModelTypes.QuerySpec querySpec, Action<Progress> _progress, InvocationConfig _invocationConfig) {
            var _argBuilder = new StructValueBuilder(ResourceModelDefinitions.queryInput.Value, converter);
            _argBuilder.AddStructField("query_spec", querySpec);
            return InvokeMethodAsync<ResourceModelTypes.ResultSet>(
                    new evteto.vapi.core.MethodIdentifier(interfaceId, "query"),
                    _argBuilder,
                    ResourceModelDefinitions.queryInput.Value,
                    ResourceModelDefinitions.queryOutput.Value,
                    new List<evteto.vapi.bindings.type.IType>() { new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.invalidArgument.Value)), new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.unauthenticated.Value)) },
                    _invocationConfig,
        _progress);
        }
    }
}
