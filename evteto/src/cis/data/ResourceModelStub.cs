/*
 * Client proxy for the resource model service's query operation. It sends calls through the API
 * provider given to the constructor, under the interface id com.evteto.cis.data.resource_model.
 * Each Query form packs the QuerySpec into the operation-input struct from
 * ResourceModelDefinitions. It then invokes the method query with the declared input and output
 * types and two standard error types, and yields the bound ResultSet. The short overloads forward
 * null progress and invocation config, and the async pair differs only in returning the pending
 * task.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using evteto.vapi.bindings;
using evteto.vapi.bindings.error;
using evteto.vapi.bindings.stub;
using evteto.vapi.bindings.structref;
using evteto.vapi.bindings.type;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.lib;
using evteto.vapi.protocol.client;


namespace evteto.cis.data {
    public class ResourceModelStub : evteto.vapi.bindings.Stub, ResourceModel, evteto.vapi.bindings.IService {

        /// <summary>
        /// Every MethodIdentifier below combines this interface id with the method name.
        /// </summary>
        public ResourceModelStub(evteto.vapi.core.IApiProvider iApiProvider, evteto.vapi.bindings.IStubConfiguration config) :
            base(iApiProvider, new evteto.vapi.core.InterfaceIdentifier("com.evteto.cis.data.resource_model"), config) {
        }

        public ResourceModelTypes.ResultSet Query(ResourceModelTypes.QuerySpec querySpec) {
            // Delegates to the full overload with no progress callback and no per-call invocation
            // config.
            return Query(querySpec, null, null);
        }

        public ResourceModelTypes.ResultSet Query(ResourceModelTypes.QuerySpec querySpec, System.Action<evteto.vapi.std.Progress> _progress, evteto.vapi.bindings.client.InvocationConfig _invocationConfig) {
            // The builder is shaped by queryInput and uses the inherited converter to turn the
            // bound QuerySpec into the query_spec field value.
            var _methodInput = new StructValueBuilder(ResourceModelDefinitions.queryInput.Value, converter);
            _methodInput.AddStructField("query_spec",querySpec);
            var _output = default(ResourceModelTypes.ResultSet);
            // The declared errors are invalidArgument and unauthenticated. Each is wrapped in a
            // deferred reference, so its standard definition is read only when needed.
            _output = InvokeMethod<ResourceModelTypes.ResultSet>(new MethodIdentifier(interfaceId,"query"), _methodInput, ResourceModelDefinitions.queryInput.Value, ResourceModelDefinitions.queryOutput.Value, new List<IType>{
new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.invalidArgument.Value)),                new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.unauthenticated.Value))}, _invocationConfig, _progress);
            return _output;
        }

        public System.Threading.Tasks.Task<ResourceModelTypes.ResultSet> QueryAsync(ResourceModelTypes.QuerySpec querySpec) {
            return QueryAsync(querySpec, null, null);
        }
        public System.Threading.Tasks.Task<ResourceModelTypes.ResultSet> QueryAsync(ResourceModelTypes.QuerySpec querySpec, System.Action<evteto.vapi.std.Progress> _progress, evteto.vapi.bindings.client.InvocationConfig _invocationConfig) {
            // Builds the same input as the synchronous Query. The call is not awaited here, so the
            // returned task carries the result or failure.
            var _methodInput = new StructValueBuilder(ResourceModelDefinitions.queryInput.Value, converter);
            _methodInput.AddStructField("query_spec",querySpec);
            return InvokeMethodAsync<ResourceModelTypes.ResultSet>(new MethodIdentifier(interfaceId,"query"), _methodInput, ResourceModelDefinitions.queryInput.Value, ResourceModelDefinitions.queryOutput.Value, new List<IType>{
new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.invalidArgument.Value)),                new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.unauthenticated.Value))}, _invocationConfig, _progress);
        }
    }
}
