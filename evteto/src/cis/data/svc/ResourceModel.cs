/*
 * Describes the resource_model query interface as lazily built type descriptions and calls it
 * through a client stub. ResourceModelDefinitions holds one Lazy StructType for each structure
 * (query spec, filter, property predicate, sort criterion, result set, resource item), plus the
 * query operation's input and output types. ResourceModelStub puts a QuerySpec into an
 * operation-input struct. It then hands that struct, with the input, output and error types, to
 * the inherited InvokeMethod or InvokeMethodAsync under the method name "query".
 */
using System;
using System.Collections.Generic;
using evteto.vapi.bindings;
using evteto.vapi.bindings.converter;
using evteto.vapi.bindings.datetime;
using evteto.vapi.bindings.error;
using evteto.vapi.bindings.impl;
using evteto.vapi.bindings.serializers;
using evteto.vapi.bindings.stub;
using evteto.vapi.bindings.structure;
using evteto.vapi.bindings.type;
using evteto.vapi.data;
using evteto.vapi.data.serializers.cleanjson;
using evteto.vapi.protocol.client.rpc.http;
using evteto.vapi.protocol.client.local;
using evteto.vapi.protocol.client.xdr.raw;

using ApiException = evteto.vapi.bindings.error.ApiException;
using Void = evteto.vapi.data.VoidValue;

namespace evteto.cis.data.svc {
/// <summary>
/// All members are static Lazy fields, so each type description is built once, on the first read of
/// its Value, and then shared by every caller, including both stub paths.
/// </summary>
public class ResourceModelDefinitions {

    public ResourceModelDefinitions() {}

    /// <summary>
    /// Query request: properties and resource_models are required string lists, while filter,
    /// sort_criteria, limit and cursor may be absent. Nested structures are named through a Lazy
    /// lambda, so filter and sortCriterion, declared below, are read only when that lambda runs,
    /// not while static fields are initialised in textual order.
    /// </summary>
    public static Lazy<StructType> querySpec = new Lazy<StructType>(() => {  // struct: 'query_spec'
        var fieldSet0 = new Dictionary<String, IType>();
        fieldSet0.Add("properties", new evteto.vapi.bindings.type.ListType(new evteto.vapi.bindings.type.StringType()));
        fieldSet0.Add("resource_models", new evteto.vapi.bindings.type.ListType(new evteto.vapi.bindings.type.StringType()));
        fieldSet0.Add("filter", new OptionalType(new TypeReferenceImpl(new Lazy<IType>(() => filter.Value))));
        fieldSet0.Add("sort_criteria", new OptionalType(new ListType(new TypeReferenceImpl(new Lazy<IType>(() => sortCriterion.Value)))));
        fieldSet0.Add("limit", new OptionalType(new evteto.vapi.bindings.type.IntegerType()));
        fieldSet0.Add("cursor", new OptionalType(new evteto.vapi.bindings.type.OpaqueType()));
        List<ConstraintValidator> validatorSet0 = null;
        // Binds the wire name to ResourceModelTypes.QuerySpec and passes a null validator list.
        return new StructType("com.evteto.cis.data.svc.resource_model.query_spec", fieldSet0, typeof(ResourceModelTypes.QuerySpec), validatorSet0);
    });

    /// <summary>
    /// Filter: a required list of property predicates, joined by an optional LogicalOperator enum
    /// value.
    /// </summary>
    public static Lazy<StructType> filter = new Lazy<StructType>(() => {  // struct: 'filter'
        var fieldSet0 = new Dictionary<String, IType>();
        fieldSet0.Add("criteria", new ListType(new TypeReferenceImpl(new Lazy<IType>(() => propertyPredicate.Value))));
        fieldSet0.Add("operator", new OptionalType(new EnumType(typeof(ResourceModelTypes.Filter.LogicalOperator))));
        List<ConstraintValidator> validatorSet0 = null;
        return new StructType("com.evteto.cis.data.svc.resource_model.filter", fieldSet0, typeof(ResourceModelTypes.Filter), validatorSet0);
    });

    /// <summary>
    /// Property predicate: the property name and comparison operator are required, and the operand
    /// goes in one of two optional opaque fields, a single comparable_value or a comparable_list.
    /// </summary>
    public static Lazy<StructType> propertyPredicate = new Lazy<StructType>(() => {  // struct: 'property_predicate'
        var fieldSet0 = new Dictionary<String, IType>();
        fieldSet0.Add("property", new evteto.vapi.bindings.type.StringType());
        fieldSet0.Add("operator", new evteto.vapi.bindings.type.EnumType(typeof(ResourceModelTypes.PropertyPredicate.ComparisonOperator)));
        fieldSet0.Add("comparable_value", new OptionalType(new evteto.vapi.bindings.type.OpaqueType()));
        fieldSet0.Add("comparable_list", new OptionalType(new ListType(new evteto.vapi.bindings.type.OpaqueType())));
        List<ConstraintValidator> validatorSet0 = null;
        // The list is sized for the single union validator added below; the other structures here
        // leave their validator list null.
        validatorSet0 = new List<ConstraintValidator>(1);
        // Case table keyed by operator value: the six comparison cases pair with comparable_value
        // and IN pairs with comparable_list, so, for example, operator GREATER goes with
        // comparable_value. UnionValidator receives this map together with the discriminating
        // field name "operator".
        var fieldToCaseSet0 = new Dictionary<String, List<String>>();
        fieldToCaseSet0.Add("EQUAL", new List<String>{"comparable_value"});
        fieldToCaseSet0.Add("NOT_EQUAL", new List<String>{"comparable_value"});
        fieldToCaseSet0.Add("GREATER", new List<String>{"comparable_value"});
        fieldToCaseSet0.Add("GREATER_OR_EQUAL", new List<String>{"comparable_value"});
        fieldToCaseSet0.Add("LESS", new List<String>{"comparable_value"});
        fieldToCaseSet0.Add("LESS_OR_EQUAL", new List<String>{"comparable_value"});
        fieldToCaseSet0.Add("IN", new List<String>{"comparable_list"});
        validatorSet0.Add(new evteto.vapi.data.UnionValidator("operator", fieldToCaseSet0));
        return new StructType("com.evteto.cis.data.svc.resource_model.property_predicate", fieldSet0, typeof(ResourceModelTypes.PropertyPredicate), validatorSet0);
    });

    /// <summary>
    /// Sort criterion: a required property name and an optional SortDirection enum.
    /// </summary>
    public static Lazy<StructType> sortCriterion = new Lazy<StructType>(() => {  // struct: 'sort_criterion'
        var fieldSet0 = new Dictionary<String, IType>();
        fieldSet0.Add("property", new evteto.vapi.bindings.type.StringType());
        fieldSet0.Add("sort_direction", new OptionalType(new evteto.vapi.bindings.type.EnumType(typeof(ResourceModelTypes.SortCriterion.SortDirection))));
        List<ConstraintValidator> validatorSet0 = null;
        return new StructType("com.evteto.cis.data.svc.resource_model.sort_criterion", fieldSet0, typeof(ResourceModelTypes.SortCriterion), validatorSet0);
    });

    /// <summary>
    /// Query result: required properties and items lists, plus an optional opaque cursor of the
    /// same name and type that the query spec accepts.
    /// </summary>
    public static Lazy<StructType> resultSet = new Lazy<StructType>(() => {  // struct: 'result_set'
        var fieldSet0 = new Dictionary<String, IType>();
        fieldSet0.Add("properties", new evteto.vapi.bindings.type.ListType(new evteto.vapi.bindings.type.StringType()));
        fieldSet0.Add("items", new evteto.vapi.bindings.type.ListType(new TypeReferenceImpl(new Lazy<IType>(() => resourceItem.Value))));
        fieldSet0.Add("cursor", new OptionalType(new evteto.vapi.bindings.type.OpaqueType()));
        List<ConstraintValidator> validatorSet0 = null;
        return new StructType("com.evteto.cis.data.svc.resource_model.result_set", fieldSet0, typeof(ResourceModelTypes.ResultSet), validatorSet0);
    });

    /// <summary>
    /// Each item carries a list whose entries are each optional, so a single property value may be
    /// absent while the list itself is required.
    /// </summary>
    public static Lazy<StructType> resourceItem = new Lazy<StructType>(() => {  // struct: 'resource_item'
        var fieldSet0 = new Dictionary<String, IType>();
        fieldSet0.Add("property_values", new evteto.vapi.bindings.type.ListType(new OptionalType(new evteto.vapi.bindings.type.OpaqueType())));
        List<ConstraintValidator> validatorSet0 = null;
        return new StructType("com.evteto.cis.data.svc.resource_model.resource_item", fieldSet0, typeof(ResourceModelTypes.ResourceItem), validatorSet0);
    });


    /// <summary>
    /// The operation input wraps the query spec under the single parameter name query_spec. It is
    /// named "operation-input" and is bound to the generic StructValue rather than a generated
    /// class.
    /// </summary>
    public static Lazy<StructType> queryInput = new Lazy<StructType>(() => {  // query operation input
        var fieldSet0 = new Dictionary<String, IType>();
        fieldSet0.Add("query_spec", new TypeReferenceImpl(new Lazy<IType>(() => querySpec.Value)));
        List<ConstraintValidator> validatorSet0 = null;
        return new StructType("operation-input", fieldSet0, typeof(StructValue), validatorSet0);
    });

    /// <summary>
    /// The output is not a struct of its own but a reference that resolves to resultSet. It is
    /// typed as IType and passed to the invoke calls next to the input StructType.
    /// </summary>
    public static Lazy<IType> queryOutput = new Lazy<IType>(() => {  // query op ouput definition
        return new TypeReferenceImpl(new Lazy<IType>(() => resultSet.Value));
    });

}

/// <summary>
/// Client-side implementation of ResourceModel built on Stub. The base receives the interface
/// identifier com.evteto.cis.data.svc.resource_model, which the calls below reuse through
/// interfaceId.
/// </summary>
public class ResourceModelStub : evteto.vapi.bindings.Stub, ResourceModel {
    public ResourceModelStub(evteto.vapi.core.IApiProvider iApiProvider, IStubConfiguration config) : 
        base(iApiProvider, new evteto.vapi.core.InterfaceIdentifier("com.evteto.cis.data.svc.resource_model"), config) {
    }

    /// <summary>
    /// Convenience overload that passes null for both the progress callback and the invocation
    /// config.
    /// </summary>
    public ResourceModelTypes.ResultSet Query(ResourceModelTypes.QuerySpec querySpec) {
        return Query(querySpec, null, null);
    }

    /// <summary>
    /// Builds the input struct from queryInput with the stub's converter and adds querySpec as its
    /// query_spec field. It then invokes method "query" with the input and output types and the two
    /// declared error types, invalidArgument and unauthenticated, and returns the typed ResultSet.
    /// </summary>
    public ResourceModelTypes.ResultSet Query(ResourceModelTypes.QuerySpec querySpec, Action<evteto.vapi.std.Progress> _progress, evteto.vapi.bindings.client.InvocationConfig _invocationConfig) {
        var inputValue = new evteto.vapi.bindings.StructValueBuilder(ResourceModelDefinitions.queryInput.Value, this.converter);
        inputValue.AddStructField("query_spec", querySpec);
        ResourceModelTypes.ResultSet result = null;
        result = InvokeMethod<ResourceModelTypes.ResultSet>(new evteto.vapi.core.MethodIdentifier(interfaceId, "query"), inputValue, ResourceModelDefinitions.queryInput.Value, ResourceModelDefinitions.queryOutput.Value, new List<IType>{new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.invalidArgument.Value)), new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.unauthenticated.Value))}, _invocationConfig, _progress);
        return result;
    }


    /// <summary>
    /// Asynchronous counterpart that also passes null for progress and config.
    /// </summary>
    public System.Threading.Tasks.Task<ResourceModelTypes.ResultSet> QueryAsync(ResourceModelTypes.QuerySpec querySpec) {
        return QueryAsync(querySpec, null, null);
    }

    /// <summary>
    /// Builds the input exactly as Query does; the only difference is InvokeMethodAsync, whose task
    /// is returned directly. The input struct is therefore fully built before the asynchronous call
    /// is made.
    /// </summary>
    public System.Threading.Tasks.Task<ResourceModelTypes.ResultSet> QueryAsync(ResourceModelTypes.QuerySpec querySpec, Action<evteto.vapi.std.Progress> _progress, evteto.vapi.bindings.client.InvocationConfig _invocationConfig) {
        var inputValue = new evteto.vapi.bindings.StructValueBuilder(ResourceModelDefinitions.queryInput.Value, this.converter);
        inputValue.AddStructField("query_spec", querySpec);
        return InvokeMethodAsync<ResourceModelTypes.ResultSet>(new evteto.vapi.core.MethodIdentifier(interfaceId, "query"), inputValue, ResourceModelDefinitions.queryInput.Value, ResourceModelDefinitions.queryOutput.Value, new List<IType>{new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.invalidArgument.Value)), new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.unauthenticated.Value))}, _invocationConfig, _progress);
    }

}



} // package evteto\cis\data\svc
