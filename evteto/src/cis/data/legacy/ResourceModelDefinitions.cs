/*
 * Builds lazily created binding descriptions for the resource model's query data: each static Lazy
 * field, when first read, makes a StructType that maps wire field names to binding types and names
 * the .NET type those structures map to. A structure refers to another only through a
 * TypeReferenceImpl that wraps a lambda reading the other field's Value, so the target is built
 * only when that reference is followed. This lets resourceFilter and compositeFilter contain each
 * other, and it means the fields do not depend on their order of declaration. queryInput and
 * queryOutput describe the argument and result of the query operation and are passed by the stub
 * on every call.
 */
using System;
using System.Collections.Generic;
using evteto.vapi.bindings.type;

namespace evteto.cis.data.legacy {

    public class ResourceModelDefinitions {

        /// <summary>
        /// resource_filter is the only required field of a query; projection, sorting, paging and
        /// the total-count request are each wrapped in OptionalType.
        /// </summary>
        public static Lazy<StructType> querySpec =
    new Lazy<StructType>(() => {
        Dictionary<string, IType> fields = new Dictionary<string, IType>();
        // The lambda defers reading resourceFilter.Value, so the filter struct is built only when
        // this reference is resolved.
        fields.Add("resource_filter", new TypeReferenceImpl(new Lazy<IType>(() => resourceFilter.Value)));
        fields.Add("property_spec", new OptionalType(new ListType(new StringType())));
        fields.Add("sort_criteria", new OptionalType(new ListType(new TypeReferenceImpl(new Lazy<IType>(() => sortSpec.Value)))));
        fields.Add("offset", new OptionalType(new IntegerType()));
        fields.Add("limit", new OptionalType(new IntegerType()));
        fields.Add("compute_total_item_count", new OptionalType(new BooleanType()));
        return new StructType("com.evteto.cis.data.legacy.resource_model.query_spec", fields, typeof(ResourceModelTypes.QuerySpec));
    });
        /// <summary>
        /// A filter is a tagged union in which filter_type names the case and each case has its own
        /// optional field.
        /// </summary>
        public static Lazy<StructType> resourceFilter =
    new Lazy<StructType>(() => {
        Dictionary<string, IType> fields = new Dictionary<string, IType>();
        fields.Add("filter_type", new EnumType(typeof(ResourceModelTypes.ResourceFilter.FilterType)));
        fields.Add("resource_type", new OptionalType(new StringType()));
        fields.Add("resource_id", new OptionalType(new TypeReferenceImpl(new Lazy<IType>(() => typedID.Value))));
        fields.Add("property_filter", new OptionalType(new TypeReferenceImpl(new Lazy<IType>(() => propertyFilter.Value))));
        fields.Add("composite_filter", new OptionalType(new TypeReferenceImpl(new Lazy<IType>(() => compositeFilter.Value))));
        var validators = new List<evteto.vapi.data.ConstraintValidator>();
        // Ties each case of filter_type to the field that case uses, so a filter of type ID goes
        // with resource_id and a COMPOSITE filter goes with composite_filter.
        validators.Add(new evteto.vapi.data.UnionValidator("filter_type", new Dictionary<string, List<string>>(){
            {"TYPE", new List<string>(){ "resource_type" }},
{"ID", new List<string>(){ "resource_id" }},
{"PROPERTY", new List<string>(){ "property_filter" }},
{"COMPOSITE", new List<string>(){ "composite_filter" }},
        }
    ));
        return new StructType("com.evteto.cis.data.legacy.resource_model.resource_filter", fields, typeof(ResourceModelTypes.ResourceFilter), validators);
    });
        /// <summary>
        /// Combines child filters with operator_, and a child may itself be composite.
        /// </summary>
        public static Lazy<StructType> compositeFilter =
    new Lazy<StructType>(() => {
        Dictionary<string, IType> fields = new Dictionary<string, IType>();
        fields.Add("operator_", new EnumType(typeof(ResourceModelTypes.CompositeFilter.CompositeOperator)));
        // filters refers back to resourceFilter, so filters can nest to any depth; the deferred
        // reference keeps the two Lazy factories from re-entering each other while they are built.
        fields.Add("filters", new ListType(new TypeReferenceImpl(new Lazy<IType>(() => resourceFilter.Value))));
        return new StructType("com.evteto.cis.data.legacy.resource_model.composite_filter", fields, typeof(ResourceModelTypes.CompositeFilter));
    });
        /// <summary>
        /// Compares the named property using operator_ against exactly one comparable value, whose
        /// kind is chosen by comparable_type.
        /// </summary>
        public static Lazy<StructType> propertyFilter =
    new Lazy<StructType>(() => {
        Dictionary<string, IType> fields = new Dictionary<string, IType>();
        fields.Add("property", new StringType());
        fields.Add("operator_", new EnumType(typeof(ResourceModelTypes.PropertyFilter.ComparisonOperator)));
        fields.Add("comparable_type", new EnumType(typeof(ResourceModelTypes.PropertyFilter.ComparableType)));
        fields.Add("comparable_long", new OptionalType(new IntegerType()));
        fields.Add("comparable_double", new OptionalType(new DoubleType()));
        fields.Add("comparable_boolean", new OptionalType(new BooleanType()));
        fields.Add("comparable_string", new OptionalType(new StringType()));
        fields.Add("comparable_id", new OptionalType(new TypeReferenceImpl(new Lazy<IType>(() => typedID.Value))));
        var validators = new List<evteto.vapi.data.ConstraintValidator>();
        // Pairs each comparable_type with its value field, so a DOUBLE comparison carries
        // comparable_double and an ID comparison carries comparable_id.
        validators.Add(new evteto.vapi.data.UnionValidator("comparable_type", new Dictionary<string, List<string>>(){
            {"LONG", new List<string>(){ "comparable_long" }},
{"DOUBLE", new List<string>(){ "comparable_double" }},
{"BOOLEAN", new List<string>(){ "comparable_boolean" }},
{"STRING", new List<string>(){ "comparable_string" }},
{"ID", new List<string>(){ "comparable_id" }},
        }
    ));
        return new StructType("com.evteto.cis.data.legacy.resource_model.property_filter", fields, typeof(ResourceModelTypes.PropertyFilter), validators);
    });
        /// <summary>
        /// Identifies a resource by a type string together with an id; this is used by resource
        /// filters, ID comparisons and result items.
        /// </summary>
        public static Lazy<StructType> typedID =
    new Lazy<StructType>(() => {
        Dictionary<string, IType> fields = new Dictionary<string, IType>();
        fields.Add("type", new StringType());
        fields.Add("id", new IdType("null"));
        return new StructType("com.evteto.cis.data.legacy.resource_model.typed_ID", fields, typeof(ResourceModelTypes.TypedID));
    });
        /// <summary>
        /// Sorts on one property name, and sort_direction may be left unset.
        /// </summary>
        public static Lazy<StructType> sortSpec =
    new Lazy<StructType>(() => {
        Dictionary<string, IType> fields = new Dictionary<string, IType>();
        fields.Add("property", new StringType());
        fields.Add("sort_direction", new OptionalType(new EnumType(typeof(ResourceModelTypes.SortSpec.SortDirection))));
        return new StructType("com.evteto.cis.data.legacy.resource_model.sort_spec", fields, typeof(ResourceModelTypes.SortSpec));
    });
        /// <summary>
        /// A query result holds a required list of matched items and an optional total count.
        /// </summary>
        public static Lazy<StructType> resultSet =
    new Lazy<StructType>(() => {
        Dictionary<string, IType> fields = new Dictionary<string, IType>();
        fields.Add("items", new ListType(new TypeReferenceImpl(new Lazy<IType>(() => resourceItem.Value))));
        fields.Add("total_item_count", new OptionalType(new IntegerType()));
        return new StructType("com.evteto.cis.data.legacy.resource_model.result_set", fields, typeof(ResourceModelTypes.ResultSet));
    });
        /// <summary>
        /// One matched resource: its typed identifier plus the values of its requested properties.
        /// </summary>
        public static Lazy<StructType> resourceItem =
    new Lazy<StructType>(() => {
        Dictionary<string, IType> fields = new Dictionary<string, IType>();
        fields.Add("resource_id", new TypeReferenceImpl(new Lazy<IType>(() => typedID.Value)));
        fields.Add("property_values", new ListType(new TypeReferenceImpl(new Lazy<IType>(() => propertyValue.Value))));
        return new StructType("com.evteto.cis.data.legacy.resource_model.resource_item", fields, typeof(ResourceModelTypes.ResourceItem));
    });
        public static Lazy<StructType> propertyValue =
    new Lazy<StructType>(() => {
        Dictionary<string, IType> fields = new Dictionary<string, IType>();
        fields.Add("property", new StringType());
        // OpaqueType leaves the value's data type open, so one property_value structure can carry
        // values of any kind.
        fields.Add("value", new OpaqueType());
        return new StructType("com.evteto.cis.data.legacy.resource_model.property_value", fields, typeof(ResourceModelTypes.PropertyValue));
    });
        /// <summary>
        /// Describes the operation's argument struct, named "operation-input" and bound to the
        /// generic StructValue rather than to a generated class, with the single query_spec field
        /// that the stub fills.
        /// </summary>
        public static Lazy<StructType> queryInput =
    new Lazy<StructType>(() => {
        Dictionary<string, IType> fields = new Dictionary<string, IType>();
        fields.Add("query_spec", new TypeReferenceImpl(new Lazy<IType>(() => querySpec.Value)));
        return new StructType("operation-input", fields, typeof(evteto.vapi.data.StructValue));
    });
        /// <summary>
        /// Declared as IType rather than StructType because the result type is a reference to
        /// resultSet, not a struct defined here.
        /// </summary>
        public static Lazy<IType> queryOutput =
    new Lazy<IType>(() => {
        return new TypeReferenceImpl(new Lazy<IType>(() => resultSet.Value));
    });
    }
}
