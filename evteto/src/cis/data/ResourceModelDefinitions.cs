/*
 * Builds the runtime type descriptions for the resource model query operation: the query spec, its
 * filter, property predicates and sort criteria, the result set and its items, and the operation's
 * input and output. Each description is a static Lazy, created on first use. It pairs a canonical
 * struct name and a field map with a binding class from ResourceModelTypes. Nested structs are
 * reached through TypeReferenceImpl over a Lazy, so one definition reads another only when the
 * reference resolves. The stub reads queryInput and queryOutput when it sends a query and decodes
 * the reply.
 */
using System;
using System.Collections.Generic;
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
    public class ResourceModelDefinitions {
        /// <summary>
        /// The top-level query description has two required string lists, properties and
        /// resource_models. Its filter, sort_criteria, limit and cursor fields are optional.
        /// </summary>
        public static Lazy<StructType> querySpec = new Lazy<StructType>(() => {
                // The filter and sort criterion types are wrapped in deferred references because
                // those fields are declared further down. Their Lazy values are read only when a
                // reference is resolved, so declaration order does not matter.
                var fields = new Dictionary<String, IType>() {
            {"properties", new ListType(new StringType())},
            {"resource_models", new ListType(new StringType())},
            {"filter", new OptionalType(new TypeReferenceImpl(new Lazy<IType>(() => { return filter.Value; })))},
            {"sort_criteria", new OptionalType(new ListType(new TypeReferenceImpl(new Lazy<IType>(() => { return sortCriterion.Value; }))))},
            {"limit", new OptionalType(new IntegerType())},
            {"cursor", new OptionalType(new OpaqueType())},
        };
        // No constraint validators apply to this struct, so null is passed as the validator list.
        List<ConstraintValidator> validators = null;
        return new StructType("com.evteto.cis.data.resource_model.query_spec",
                fields,
                typeof(ResourceModelTypes.QuerySpec), validators, false, null);
        });
        /// <summary>
        /// A filter is a required list of property predicates, optionally joined by a logical
        /// operator enum.
        /// </summary>
        public static Lazy<StructType> filter = new Lazy<StructType>(() => {
                var fields = new Dictionary<String, IType>() {
            {"criteria", new ListType(new TypeReferenceImpl(new Lazy<IType>(() => { return propertyPredicate.Value; })))},
            {"operator_", new OptionalType(new EnumType(typeof(ResourceModelTypes.Filter.LogicalOperator)))},
        };
        List<ConstraintValidator> validators = null;
        return new StructType("com.evteto.cis.data.resource_model.filter",
                fields,
                typeof(ResourceModelTypes.Filter), validators, false, null);
        });
        /// <summary>
        /// A predicate compares one named property through a comparison operator. The compared
        /// operand is either a single opaque value or a list of opaque values, and both fields are
        /// optional.
        /// </summary>
        public static Lazy<StructType> propertyPredicate = new Lazy<StructType>(() => {
                var fields = new Dictionary<String, IType>() {
            {"property", new StringType()},
            {"operator_", new EnumType(typeof(ResourceModelTypes.PropertyPredicate.ComparisonOperator))},
            {"comparable_value", new OptionalType(new OpaqueType())},
            {"comparable_list", new OptionalType(new ListType(new OpaqueType()))},
        };
        List<ConstraintValidator> validators = null;
        // The capacity is one because the union check built below is the only validator.
        validators = new List<ConstraintValidator>(1);
               // Maps each operator name to the field it uses. The six equality and ordering
               // operators use comparable_value, and IN uses comparable_list. For example, a
               // predicate whose operator_ is IN is checked against comparable_list.
               var fieldStructIdentifierTo9 = new Dictionary<String, List<String>>();
               fieldStructIdentifierTo9.Add("EQUAL", new List<String>{"comparable_value"});
               fieldStructIdentifierTo9.Add("NOT_EQUAL", new List<String>{"comparable_value"});
               fieldStructIdentifierTo9.Add("GREATER", new List<String>{"comparable_value"});
               fieldStructIdentifierTo9.Add("GREATER_OR_EQUAL", new List<String>{"comparable_value"});
               fieldStructIdentifierTo9.Add("LESS", new List<String>{"comparable_value"});
               fieldStructIdentifierTo9.Add("LESS_OR_EQUAL", new List<String>{"comparable_value"});
               fieldStructIdentifierTo9.Add("IN", new List<String>{"comparable_list"});
               // The validator keys on the operator_ field, so the operator's value decides which
               // optional operand field the predicate is checked for.
               validators.Add(new UnionValidator("operator_", fieldStructIdentifierTo9));
        return new StructType("com.evteto.cis.data.resource_model.property_predicate",
                fields,
                typeof(ResourceModelTypes.PropertyPredicate), validators, false, null);
        });
        /// <summary>
        /// A sort criterion names one property and may carry a sort direction enum.
        /// </summary>
        public static Lazy<StructType> sortCriterion = new Lazy<StructType>(() => {
                var fields = new Dictionary<String, IType>() {
            {"property", new StringType()},
            {"sort_direction", new OptionalType(new EnumType(typeof(ResourceModelTypes.SortCriterion.SortDirection)))},
        };
        List<ConstraintValidator> validators = null;
        return new StructType("com.evteto.cis.data.resource_model.sort_criterion",
                fields,
                typeof(ResourceModelTypes.SortCriterion), validators, false, null);
        });
        /// <summary>
        /// A result set repeats a properties list, holds the returned items, and has an optional
        /// opaque cursor field of the same type as the query spec's cursor.
        /// </summary>
        public static Lazy<StructType> resultSet = new Lazy<StructType>(() => {
                var fields = new Dictionary<String, IType>() {
            {"properties", new ListType(new StringType())},
            {"items", new ListType(new TypeReferenceImpl(new Lazy<IType>(() => { return resourceItem.Value; })))},
            {"cursor", new OptionalType(new OpaqueType())},
        };
        List<ConstraintValidator> validators = null;
        return new StructType("com.evteto.cis.data.resource_model.result_set",
                fields,
                typeof(ResourceModelTypes.ResultSet), validators, false, null);
        });
        /// <summary>
        /// Each item holds its values as a list of optional opaque entries, so any entry may be
        /// absent. Unlike the result set, the item has no field naming the properties its values
        /// belong to.
        /// </summary>
        public static Lazy<StructType> resourceItem = new Lazy<StructType>(() => {
                var fields = new Dictionary<String, IType>() {
            {"property_values", new ListType(new OptionalType(new OpaqueType()))},
        };
        List<ConstraintValidator> validators = null;
        return new StructType("com.evteto.cis.data.resource_model.resource_item",
                fields,
                typeof(ResourceModelTypes.ResourceItem), validators, false, null);
        });
        /// <summary>
        /// This is the operation input struct, holding the single field query_spec. It is named
        /// operation-input and bound to the generic StructValue instead of a class from
        /// ResourceModelTypes.
        /// </summary>
        public static Lazy<StructType> queryInput = new Lazy<StructType>(() => {
                var fields = new Dictionary<String, IType>() {
            {"query_spec", new TypeReferenceImpl(new Lazy<IType>(() => { return querySpec.Value; }))},
        };
        List<ConstraintValidator> validators = null;
        return new StructType("operation-input",
                fields,
                typeof(evteto.vapi.data.StructValue), validators, false, null);
        });
        /// <summary>
        /// The output is a deferred reference to the result set type, not the struct itself, so
        /// resultSet is resolved only when the output type is used.
        /// </summary>
        public static Lazy<IType> queryOutput = new Lazy<IType>(() => {
                return new TypeReferenceImpl(new Lazy<IType>(() => { return resultSet.Value; }));
        });
    }
}
