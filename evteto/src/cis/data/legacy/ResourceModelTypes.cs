using evteto.vapi.bindings;  
using evteto.vapi.bindings.error;  
using evteto.vapi.bindings.stub;  
using evteto.vapi.bindings.structref;  
using evteto.vapi.bindings.description;  
using evteto.vapi.core;  

namespace evteto.cis.data.legacy {
    public class ResourceModelTypes {
        public ResourceModelTypes() {
        }

        /**
         * Common structure for specifying a query for any kind of service object.
         */
        public sealed class QuerySpec : evteto.vapi.bindings.IStaticStructure, evteto.vapi.bindings.IStructure {
            private ResourceModelTypes.ResourceFilter resourceFilter;
            private System.Collections.Generic.List<string> propertySpec;
            private System.Collections.Generic.List<ResourceModelTypes.SortSpec> sortCriteria;
            private System.Nullable<long> offset;
            private System.Nullable<long> limit;
            private System.Nullable<bool> computeTotalItemCount;
            /// <summary>
            /// The single wire representation of this object. It is created once, never replaced,
            /// and _GetDataValue writes into it. Fields it carries that this class has no property
            /// for are left as they are, so they survive a round trip.
            /// </summary>
            private readonly evteto.vapi.data.StructValue __origStructValue;

            /**
             * Initialize QuerySpec
             */
            public QuerySpec() {
                __origStructValue = CreateEmptyStructValue();
            }

            /// <summary>
            /// Wraps a struct value received from elsewhere rather than copying it. The typed
            /// fields start unset here; only the struct value holds the data passed in.
            /// </summary>
            private QuerySpec(evteto.vapi.data.StructValue origStructValue) {
                if (null == origStructValue) {
                    throw new System.NullReferenceException();
                }
                __origStructValue = origStructValue;
            }

            /**
             * resource_filter used to query for the specification
             */
            public ResourceModelTypes.ResourceFilter GetResourceFilter() {
                return this.resourceFilter;
            }

            public void SetResourceFilter(ResourceModelTypes.ResourceFilter resourceFilter) {
                this.resourceFilter = resourceFilter;
            }

            /**
             * the names of the properties that must be included in the result set
             */
            public System.Collections.Generic.List<string> GetPropertySpec() {
                return this.propertySpec;
            }

            public void SetPropertySpec(System.Collections.Generic.List<string> propertySpec) {
                this.propertySpec = propertySpec;
            }

            public System.Collections.Generic.List<ResourceModelTypes.SortSpec> GetSortCriteria() {
                return this.sortCriteria;
            }

            public void SetSortCriteria(System.Collections.Generic.List<ResourceModelTypes.SortSpec> sortCriteria) {
                this.sortCriteria = sortCriteria;
            }

            /**
             * offset for pagination The value must be greater than or equal to 0. 
             * The default is 0.
             */
            public System.Nullable<long> GetOffset() {
                return this.offset;
            }

            public void SetOffset(System.Nullable<long> offset) {
                this.offset = offset;
            }

            /**
             * size of the page. A negative value indicates pagination is disabled.
             */
            public System.Nullable<long> GetLimit() {
                return this.limit;
            }

            public void SetLimit(System.Nullable<long> limit) {
                this.limit = limit;
            }

            /**
             * specifies whether the total number of items in the resultset shuld be
             * computed. If this property is set true the result set will include the
             * totalItemCount.
             */
            public System.Nullable<bool> GetComputeTotalItemCount() {
                return this.computeTotalItemCount;
            }

            public void SetComputeTotalItemCount(System.Nullable<bool> computeTotalItemCount) {
                this.computeTotalItemCount = computeTotalItemCount;
            }
            public evteto.vapi.bindings.type.StructType _GetType() {
                return ResourceModelDefinitions.querySpec.Value;
            }

            public evteto.vapi.data.StructValue _GetDataValue() {
                // Each call overwrites the fields of the same __origStructValue and returns that
                // object, not a new one. A value returned earlier changes when this runs again.
                // The field names must match those in the querySpec definition.
                __origStructValue.SetField("resource_filter", evteto.vapi.bindings.BindingsUtil.ToDataValue(resourceFilter, _GetType().GetField("resource_filter")));
                __origStructValue.SetField("property_spec", evteto.vapi.bindings.BindingsUtil.ToDataValue(propertySpec, _GetType().GetField("property_spec")));
                __origStructValue.SetField("sort_criteria", evteto.vapi.bindings.BindingsUtil.ToDataValue(sortCriteria, _GetType().GetField("sort_criteria")));
                // A null offset or limit still goes through ToDataValue. How an absent value is
                // encoded is decided by the field definition, not here.
                __origStructValue.SetField("offset", evteto.vapi.bindings.BindingsUtil.ToDataValue(offset, _GetType().GetField("offset")));
                __origStructValue.SetField("limit", evteto.vapi.bindings.BindingsUtil.ToDataValue(limit, _GetType().GetField("limit")));
                __origStructValue.SetField("compute_total_item_count", evteto.vapi.bindings.BindingsUtil.ToDataValue(computeTotalItemCount, _GetType().GetField("compute_total_item_count")));
                return __origStructValue;
            }

            public void _Validate() {
                // Builds the data value first, so validation checks the current setter state, and
                // as a side effect writes it into __origStructValue.
                _GetType().Validate(_GetDataValue());
            }

            public bool _HasTypeNameOf<T>() where T : evteto.vapi.bindings.IStructure {
                // Reads __origStructValue without refreshing it. That is enough for a type-name
                // check, since the name is set when the struct value is created and the setters do
                // not change it.
                return evteto.vapi.bindings.BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }

            public T _ConvertTo<T>() where T : evteto.vapi.bindings.IStructure {
                return evteto.vapi.bindings.BindingsUtil.ConvertTo<T>(this);
            }

            public override bool Equals(object obj) {
                return evteto.vapi.bindings.BindingsUtil.AreEqual(this, obj);
            }

            public override int GetHashCode() {
                // Computed from the current property values. Changing a setter afterwards changes
                // the hash, so an instance should not be modified while it is a key in a
                // hash-based collection.
                return evteto.vapi.bindings.BindingsUtil.ComputeHashCode(this);
            }

            public override string ToString() {
                // Passes __origStructValue as it was after the last _GetDataValue call. Setter
                // changes made since then are held only in the typed fields.
                return evteto.vapi.bindings.BindingsUtil.ConvertToString(this, __origStructValue);
            }

            private static evteto.vapi.data.StructValue CreateEmptyStructValue() {
                // The empty struct takes its name from the static definition, which is what
                // _HasTypeNameOf later compares against.
                return new evteto.vapi.data.StructValue(ResourceModelDefinitions.querySpec.Value.Name);
            }
        }

        /**
         * Structure resource_filter holds fields which represent the various attributes
         * which are associated with a filter for a query. It is a super-set of all the
         * different classes of filters such as property filters, type filters, ID
         * filters, composite filters, negation filters, etc. Each different filter can
         * use a subset of these attributes to describe a filter of a certain type.
         */
        public sealed class ResourceFilter : evteto.vapi.bindings.IStaticStructure, evteto.vapi.bindings.IStructure {
            /// <summary>
            /// Only the fields that match filterType are meant to be used. The class does not clear
            /// or check the others, so a TYPE filter can still carry a propertyFilter that gets
            /// serialized.
            /// </summary>
            private ResourceModelTypes.ResourceFilter.FilterType filterType;
            private string resourceType;
            private ResourceModelTypes.TypedID resourceId;
            private ResourceModelTypes.PropertyFilter propertyFilter;
            private ResourceModelTypes.CompositeFilter compositeFilter;
            private readonly evteto.vapi.data.StructValue __origStructValue;

            /**
             * Initialize ResourceFilter
             */
            public ResourceFilter() {
                __origStructValue = CreateEmptyStructValue();
            }

            /// <summary>
            /// Keeps the given struct value as is; a null one throws at once instead of failing
            /// later in _GetDataValue.
            /// </summary>
            private ResourceFilter(evteto.vapi.data.StructValue origStructValue) {
                if (null == origStructValue) {
                    throw new System.NullReferenceException();
                }
                __origStructValue = origStructValue;
            }

            /**
             * type  of filter to be created.
             */
            public ResourceModelTypes.ResourceFilter.FilterType GetFilterType() {
                return this.filterType;
            }

            public void SetFilterType(ResourceModelTypes.ResourceFilter.FilterType filterType) {
                this.filterType = filterType;
            }

            /**
             * indicates the type of the resource to filter for. This attribute is used
             * in conjunction with {@link FilterType#TYPE},
             * {@link FilterType#PROPERTY} or {@link FilterType#COMPOSITE} as follows: 
             * For type filters , the resourceFilter.resourceType attribute will be used.
             * value for {@link FilterType#TYPE}
             * For property filters the resourceFilter.resourceType and
             * propertyFilter.property attributes will be used. value for
             * {@link FilterType#PROPERTY}
             * For composite filters the resourceFilter.resourceType will be
             * used and all contained filters must yield same resource type. This
             * attribute is optional and might not be present in all instances of the
             * resourceFilter. If resourceType is specified for a type filter, it must
             * be a super type/class of the type specified in the TypedID, reference
             * structure defined in the Common TypedID.
             */
            public string GetResourceType() {
                return this.resourceType;
            }

            public void SetResourceType(string resourceType) {
                this.resourceType = resourceType;
            }

            /**
             * specifies the resource to which this filter applies.value for
             *  {@link FilterType#ID}
             */
            public ResourceModelTypes.TypedID GetResourceId() {
                return this.resourceId;
            }

            public void SetResourceId(ResourceModelTypes.TypedID resourceId) {
                this.resourceId = resourceId;
            }

            /**
             * specifies the property filter. value for {@link FilterType#PROPERTY}
             */
            public ResourceModelTypes.PropertyFilter GetPropertyFilter() {
                return this.propertyFilter;
            }

            public void SetPropertyFilter(ResourceModelTypes.PropertyFilter propertyFilter) {
                this.propertyFilter = propertyFilter;
            }

            /**
             * specifies the composite filter. value for  {@link FilterType#COMPOSITE}
             */
            public ResourceModelTypes.CompositeFilter GetCompositeFilter() {
                return this.compositeFilter;
            }

            public void SetCompositeFilter(ResourceModelTypes.CompositeFilter compositeFilter) {
                this.compositeFilter = compositeFilter;
            }
            public sealed class FilterType : evteto.vapi.bindings.ApiEnumeration<FilterType> {
                /**
                     * Contains the constant values allowed for this enumeration.
                     */
                public enum Values {
                    /// <summary>
                    /// _UNKNOWN is listed first, so default(Values) is _UNKNOWN. A zeroed or
                    /// uninitialised value therefore reads as unknown, never as TYPE.
                    /// </summary>
                    _UNKNOWN,
                    TYPE,
                    ID,
                    PROPERTY,
                    COMPOSITE,
                }
                private readonly FilterType.Values enumValue;

                /**
                 * Use {@link FilterType#FilterType.ValueOf(string)} Use static
                 * instances defined in the enumeration to construct this.
                 */
                private FilterType(string name, FilterType.Values enumValue) : base(name) {
                    this.enumValue = enumValue;
                }

                /**
                 * Gets an array containing all the static instances of this enumeration
                 *                   type.
                 */
                public static ResourceModelTypes.ResourceFilter.FilterType[] GetValues() {
                    // Returns a copy, because the backing array is shared by every caller and also
                    // fed the name map. Writing into the returned array cannot change the
                    // enumeration.
                    return (ResourceModelTypes.ResourceFilter.FilterType[])VALUES.Clone();
                }

                /**
                 * Gets the static instance of this enumeration type with the 
                 *                   specified name.
                 * name - Enumeration constant.
                 */
                public static ResourceModelTypes.ResourceFilter.FilterType ValueOf(string name) {
                    // A null name throws before the map lookup, since Dictionary lookups reject
                    // null keys.
                    if (null == name) {
                        throw new System.NullReferenceException();
                    }
                    else if (NAME_TO_VALUE_MAP.ContainsKey(name)) {
                        return NAME_TO_VALUE_MAP[name];
                    }
                    else {
                        // An unrecognised name is kept, not rejected. The result is a fresh
                        // instance each call with enumValue _UNKNOWN, so two unknowns with the
                        // same name are never the same reference. Callers should test IsUnknown or
                        // GetEnumValue rather than compare references.
                        return new FilterType(name, FilterType.Values._UNKNOWN);
                    }

                }

                /**
                 * Returns true if this instance matches none of the known constants.
                 */
                public bool IsUnknown() {
                    return (this.enumValue == FilterType.Values._UNKNOWN);
                }

                /**
                 * Returns the enum constant of this type with the specified name.
                 */
                public FilterType.Values GetEnumValue() {
                    return this.enumValue;
                }


                /**
                 * Ensures de-serialized object points to the singleton instance.
                 */
                private object ReadResolve() {
                    // Maps a restored object back to the static constant when its name is known,
                    // so reference comparisons with TYPE, ID and the others keep working. Unknown
                    // names still give a new instance.
                    return ValueOf(this.Name);
                }
                /**
                 * The filter is based on resource type.
                 */
                public static readonly FilterType TYPE = new FilterType("TYPE", FilterType.Values.TYPE);
                /**
                 * The filter is based on resource ID.
                 */
                public static readonly FilterType ID = new FilterType("ID", FilterType.Values.ID);
                /**
                 * The filter is based on resource property.
                 */
                public static readonly FilterType PROPERTY = new FilterType("PROPERTY", FilterType.Values.PROPERTY);
                /**
                 * The filter is a composite filter which combines other filters
                 * through logical operators.
                 */
                public static readonly FilterType COMPOSITE = new FilterType("COMPOSITE", FilterType.Values.COMPOSITE);
                /// <summary>
                /// VALUES and NAME_TO_VALUE_MAP must stay below the four constants. Static field
                /// initializers run in textual order, so if they moved above, the array would hold
                /// nulls and the map build would see them.
                /// </summary>
                private static readonly FilterType[] VALUES = new FilterType[] { TYPE, ID, PROPERTY, COMPOSITE };
                private static readonly System.Collections.Generic.Dictionary<string, FilterType> NAME_TO_VALUE_MAP = BuildNameMap<FilterType>(VALUES);
            }
            public evteto.vapi.bindings.type.StructType _GetType() {
                return ResourceModelDefinitions.resourceFilter.Value;
            }

            public evteto.vapi.data.StructValue _GetDataValue() {
                // Writes all five fields into the shared struct every time, including the ones
                // unused by the current filter type. Names must match the resourceFilter
                // definition.
                __origStructValue.SetField("filter_type", evteto.vapi.bindings.BindingsUtil.ToDataValue(filterType, _GetType().GetField("filter_type")));
                __origStructValue.SetField("resource_type", evteto.vapi.bindings.BindingsUtil.ToDataValue(resourceType, _GetType().GetField("resource_type")));
                __origStructValue.SetField("resource_id", evteto.vapi.bindings.BindingsUtil.ToDataValue(resourceId, _GetType().GetField("resource_id")));
                __origStructValue.SetField("property_filter", evteto.vapi.bindings.BindingsUtil.ToDataValue(propertyFilter, _GetType().GetField("property_filter")));
                __origStructValue.SetField("composite_filter", evteto.vapi.bindings.BindingsUtil.ToDataValue(compositeFilter, _GetType().GetField("composite_filter")));
                return __origStructValue;
            }

            public void _Validate() {
                _GetType().Validate(_GetDataValue());
            }

            public bool _HasTypeNameOf<T>() where T : evteto.vapi.bindings.IStructure {
                return evteto.vapi.bindings.BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }

            public T _ConvertTo<T>() where T : evteto.vapi.bindings.IStructure {
                return evteto.vapi.bindings.BindingsUtil.ConvertTo<T>(this);
            }

            public override bool Equals(object obj) {
                return evteto.vapi.bindings.BindingsUtil.AreEqual(this, obj);
            }

            public override int GetHashCode() {
                return evteto.vapi.bindings.BindingsUtil.ComputeHashCode(this);
            }

            public override string ToString() {
                return evteto.vapi.bindings.BindingsUtil.ConvertToString(this, __origStructValue);
            }

            private static evteto.vapi.data.StructValue CreateEmptyStructValue() {
                return new evteto.vapi.data.StructValue(ResourceModelDefinitions.resourceFilter.Value.Name);
            }
        }

        /**
         * Structure composite_filter holds any composite expressions
         * combined with an operator. The query parameters can be any valid filter and
         * not necessarily primitive property filters or type filter. Negation of the
         * combined filter is not allowed.
         */
        public sealed class CompositeFilter : evteto.vapi.bindings.IStaticStructure, evteto.vapi.bindings.IStructure {
            private ResourceModelTypes.CompositeFilter.CompositeOperator operator_;
            /// <summary>
            /// May contain further CompositeFilter-typed ResourceFilters, so the structure can
            /// nest. Conversion recurses through ToDataValue for each element.
            /// </summary>
            private System.Collections.Generic.List<ResourceModelTypes.ResourceFilter> filters;
            private readonly evteto.vapi.data.StructValue __origStructValue;

            /**
             * Initialize CompositeFilter
             */
            public CompositeFilter() {
                __origStructValue = CreateEmptyStructValue();
            }

            private CompositeFilter(evteto.vapi.data.StructValue origStructValue) {
                if (null == origStructValue) {
                    throw new System.NullReferenceException();
                }
                __origStructValue = origStructValue;
            }

            /**
             * the operator for the grouping of the filters
             */
            public ResourceModelTypes.CompositeFilter.CompositeOperator GetOperator() {
                return this.operator_;
            }

            public void SetOperator(ResourceModelTypes.CompositeFilter.CompositeOperator operator_) {
                this.operator_ = operator_;
            }

            /**
             * the list of filters to be combined
             */
            public System.Collections.Generic.List<ResourceModelTypes.ResourceFilter> GetFilters() {
                return this.filters;
            }

            public void SetFilters(System.Collections.Generic.List<ResourceModelTypes.ResourceFilter> filters) {
                this.filters = filters;
            }
            public sealed class CompositeOperator : evteto.vapi.bindings.ApiEnumeration<CompositeOperator> {
                /**
                     * Contains the constant values allowed for this enumeration.
                     */
                public enum Values {
                    /// <summary>
                    /// Listed first so that the enum default is _UNKNOWN rather than a real
                    /// operator.
                    /// </summary>
                    _UNKNOWN,
                    INTERSECT,
                    UNION,
                }
                private readonly CompositeOperator.Values enumValue;

                /**
                 * Use {@link CompositeOperator#CompositeOperator.ValueOf(string)} Use
                 * static instances defined in the enumeration to construct this.
                 */
                private CompositeOperator(string name, CompositeOperator.Values enumValue) : base(name) {
                    this.enumValue = enumValue;
                }

                /**
                 * Gets an array containing all the static instances of this enumeration
                 *                   type.
                 */
                public static ResourceModelTypes.CompositeFilter.CompositeOperator[] GetValues() {
                    // Cloned so callers cannot overwrite the shared VALUES array.
                    return (ResourceModelTypes.CompositeFilter.CompositeOperator[])VALUES.Clone();
                }

                /**
                 * Gets the static instance of this enumeration type with the 
                 *                   specified name.
                 * name - Enumeration constant.
                 */
                public static ResourceModelTypes.CompositeFilter.CompositeOperator ValueOf(string name) {
                    if (null == name) {
                        throw new System.NullReferenceException();
                    }
                    else if (NAME_TO_VALUE_MAP.ContainsKey(name)) {
                        return NAME_TO_VALUE_MAP[name];
                    }
                    else {
                        // Unrecognised operator names yield a new _UNKNOWN instance that carries
                        // the name, so a value sent by the service that this client does not list
                        // survives a round trip instead of failing.
                        return new CompositeOperator(name, CompositeOperator.Values._UNKNOWN);
                    }

                }

                /**
                 * Returns true if this instance matches none of the known constants.
                 */
                public bool IsUnknown() {
                    return (this.enumValue == CompositeOperator.Values._UNKNOWN);
                }

                /**
                 * Returns the enum constant of this type with the specified name.
                 */
                public CompositeOperator.Values GetEnumValue() {
                    return this.enumValue;
                }


                /**
                 * Ensures de-serialized object points to the singleton instance.
                 */
                private object ReadResolve() {
                    return ValueOf(this.Name);
                }
                /**
                 * set intersection operator
                 */
                public static readonly CompositeOperator INTERSECT = new CompositeOperator("INTERSECT", CompositeOperator.Values.INTERSECT);
                /**
                 * set union operator
                 */
                public static readonly CompositeOperator UNION = new CompositeOperator("UNION", CompositeOperator.Values.UNION);
                /// <summary>
                /// Must follow INTERSECT and UNION. Static initializers run top to bottom, so
                /// moving this array above them would fill it with nulls.
                /// </summary>
                private static readonly CompositeOperator[] VALUES = new CompositeOperator[] { INTERSECT, UNION };
                private static readonly System.Collections.Generic.Dictionary<string, CompositeOperator> NAME_TO_VALUE_MAP = BuildNameMap<CompositeOperator>(VALUES);
            }
            public evteto.vapi.bindings.type.StructType _GetType() {
                return ResourceModelDefinitions.compositeFilter.Value;
            }

            public evteto.vapi.data.StructValue _GetDataValue() {
                // The wire field is named "operator_" here, with the underscore, and must match
                // the compositeFilter definition exactly.
                __origStructValue.SetField("operator_", evteto.vapi.bindings.BindingsUtil.ToDataValue(operator_, _GetType().GetField("operator_")));
                // The list is converted as it is at call time. Later edits to the same List object
                // appear only after another _GetDataValue call.
                __origStructValue.SetField("filters", evteto.vapi.bindings.BindingsUtil.ToDataValue(filters, _GetType().GetField("filters")));
                return __origStructValue;
            }

            public void _Validate() {
                _GetType().Validate(_GetDataValue());
            }

            public bool _HasTypeNameOf<T>() where T : evteto.vapi.bindings.IStructure {
                return evteto.vapi.bindings.BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }

            public T _ConvertTo<T>() where T : evteto.vapi.bindings.IStructure {
                return evteto.vapi.bindings.BindingsUtil.ConvertTo<T>(this);
            }

            public override bool Equals(object obj) {
                return evteto.vapi.bindings.BindingsUtil.AreEqual(this, obj);
            }

            public override int GetHashCode() {
                return evteto.vapi.bindings.BindingsUtil.ComputeHashCode(this);
            }

            public override string ToString() {
                return evteto.vapi.bindings.BindingsUtil.ConvertToString(this, __origStructValue);
            }

            private static evteto.vapi.data.StructValue CreateEmptyStructValue() {
                return new evteto.vapi.data.StructValue(ResourceModelDefinitions.compositeFilter.Value.Name);
            }
        }

        /**
         * Structure property_filter holds query parameters based on id filters or
         * primitive property filters. The values allowed for all fields excep comparable_id must be primitives (recursively) which include
         * double, long, boolean, string, ManagedObjectReferences or structures 
         * which contain only primitives. If the referenced resource does not
         * exist, the query will not return any object, error will be raised by the
         * service.
         */
        public sealed class PropertyFilter : evteto.vapi.bindings.IStaticStructure, evteto.vapi.bindings.IStructure {
            /// <summary>
            /// Which comparable field is read is meant to follow comparableType. All five
            /// comparable fields are still written by _GetDataValue whether they are set or not.
            /// </summary>
            private string property;
            private ResourceModelTypes.PropertyFilter.ComparisonOperator operator_;
            private ResourceModelTypes.PropertyFilter.ComparableType comparableType;
            private System.Nullable<long> comparableLong;
            private System.Nullable<double> comparableDouble;
            private System.Nullable<bool> comparableBoolean;
            private string comparableString;
            private ResourceModelTypes.TypedID comparableId;
            private readonly evteto.vapi.data.StructValue __origStructValue;

            /**
             * Initialize PropertyFilter
             */
            public PropertyFilter() {
                __origStructValue = CreateEmptyStructValue();
            }

            private PropertyFilter(evteto.vapi.data.StructValue origStructValue) {
                if (null == origStructValue) {
                    throw new System.NullReferenceException();
                }
                __origStructValue = origStructValue;
            }

            /**
             * property to be considered for the filter
             */
            public string GetProperty() {
                return this.property;
            }

            public void SetProperty(string property) {
                this.property = property;
            }

            /**
             * operator used to compare the resource property.
             */
            public ResourceModelTypes.PropertyFilter.ComparisonOperator GetOperator() {
                return this.operator_;
            }

            public void SetOperator(ResourceModelTypes.PropertyFilter.ComparisonOperator operator_) {
                this.operator_ = operator_;
            }
            public sealed class ComparisonOperator : evteto.vapi.bindings.ApiEnumeration<ComparisonOperator> {
                /**
                     * Contains the constant values allowed for this enumeration.
                     */
                public enum Values {
                    /// <summary>
                    /// First member, hence the default; EQUAL is never the value of an unset
                    /// Values.
                    /// </summary>
                    _UNKNOWN,
                    EQUAL,
                    NOT_EQUAL,
                    GREATER,
                    GREATER_OR_EQUAL,
                    LESS,
                    LESS_OR_EQUAL,
                    STARTS_WITH,
                    ENDS_WITH,
                    CONTAINS,
                }
                private readonly ComparisonOperator.Values enumValue;

                /**
                 * Use {@link ComparisonOperator#ComparisonOperator.ValueOf(string)}
                 *                   Use static instances defined in the enumeration to
                 *                   construct this.
                 */
                private ComparisonOperator(string name, ComparisonOperator.Values enumValue) : base(name) {
                    this.enumValue = enumValue;
                }

                /**
                 * Gets an array containing all the static instances of this
                 *                   enumeration type.
                 */
                public static ResourceModelTypes.PropertyFilter.ComparisonOperator[] GetValues() {
                    // A copy each call; modifying it leaves VALUES and the name map untouched.
                    return (ResourceModelTypes.PropertyFilter.ComparisonOperator[])VALUES.Clone();
                }

                /**
                 * Gets the static instance of this enumeration type with the 
                 *                   specified name.
                 * name - Enumeration constant.
                 */
                public static ResourceModelTypes.PropertyFilter.ComparisonOperator ValueOf(string name) {
                    if (null == name) {
                        throw new System.NullReferenceException();
                    }
                    else if (NAME_TO_VALUE_MAP.ContainsKey(name)) {
                        return NAME_TO_VALUE_MAP[name];
                    }
                    else {
                        // A fresh _UNKNOWN instance per call, holding the given name. Reference
                        // equality with any static constant is always false for it.
                        return new ComparisonOperator(name, ComparisonOperator.Values._UNKNOWN);
                    }

                }

                /**
                 * Returns true if this instance matches none of the known constants.
                 */
                public bool IsUnknown() {
                    return (this.enumValue == ComparisonOperator.Values._UNKNOWN);
                }

                /**
                 * Returns the enum constant of this type with the specified name.
                 */
                public ComparisonOperator.Values GetEnumValue() {
                    return this.enumValue;
                }


                /**
                 * Ensures de-serialized object points to the singleton instance.
                 */
                private object ReadResolve() {
                    return ValueOf(this.Name);
                }
                /**
                 * equal to operator
                 */
                public static readonly ComparisonOperator EQUAL = new ComparisonOperator("EQUAL", ComparisonOperator.Values.EQUAL);
                /**
                 * not equal to operator
                 */
                public static readonly ComparisonOperator NOT_EQUAL = new ComparisonOperator("NOT_EQUAL", ComparisonOperator.Values.NOT_EQUAL);
                /**
                 * greater than operator
                 */
                public static readonly ComparisonOperator GREATER = new ComparisonOperator("GREATER", ComparisonOperator.Values.GREATER);
                /**
                 * greater than or equal to operator . Valid only for the property filter 
                 * of comparable_type long, double,person.Name and time.
                 */
                public static readonly ComparisonOperator GREATER_OR_EQUAL = new ComparisonOperator("GREATER_OR_EQUAL", ComparisonOperator.Values.GREATER_OR_EQUAL);
                /**
                 * less than operator
                 */
                public static readonly ComparisonOperator LESS = new ComparisonOperator("LESS", ComparisonOperator.Values.LESS);
                /**
                 * less than or equal to operator. Valid only for the property filter 
                 * of comparable_type long, double,person.Name and time.
                 */
                public static readonly ComparisonOperator LESS_OR_EQUAL = new ComparisonOperator("LESS_OR_EQUAL", ComparisonOperator.Values.LESS_OR_EQUAL);
                /**
                 * starts with operator. Valid only for the property filter 
                 * of comparable_type person.name and string.
                 */
                public static readonly ComparisonOperator STARTS_WITH = new ComparisonOperator("STARTS_WITH", ComparisonOperator.Values.STARTS_WITH);
                /**
                 * ends with operator. Valid only for the property filter 
                 * of comparable_type person.name and string.
                 */
                public static readonly ComparisonOperator ENDS_WITH = new ComparisonOperator("ENDS_WITH", ComparisonOperator.Values.ENDS_WITH);
                /**
                 * contains operator. Valid only for the property filter 
                 * of comparable_type person.name and string.
                 */
                public static readonly ComparisonOperator CONTAINS = new ComparisonOperator("CONTAINS", ComparisonOperator.Values.CONTAINS);
                /// <summary>
                /// Declared after every constant so that each slot is already set. The map on the
                /// next line is built from this array, so a constant left out here can never be
                /// returned by ValueOf and would come back as an unknown instance.
                /// </summary>
                private static readonly ComparisonOperator[] VALUES = new ComparisonOperator[] { EQUAL, NOT_EQUAL, GREATER, GREATER_OR_EQUAL, LESS, LESS_OR_EQUAL, STARTS_WITH, ENDS_WITH, CONTAINS };
                private static readonly System.Collections.Generic.Dictionary<string, ComparisonOperator> NAME_TO_VALUE_MAP = BuildNameMap<ComparisonOperator>(VALUES);
            }


            /**
             * type of the comparable to be considered for the filter such as long,
             * double, and string.
             */
            public ResourceModelTypes.PropertyFilter.ComparableType GetComparableType() {
                return this.comparableType;
            }

            public void SetComparableType(ResourceModelTypes.PropertyFilter.ComparableType comparableType) {
                this.comparableType = comparableType;
            }
            public sealed class ComparableType : evteto.vapi.bindings.ApiEnumeration<ComparableType> {
                /**
                     * Contains the constant values allowed for this enumeration.
                     */
                public enum Values {
                    /// <summary>
                    /// First member, so default(Values) means unknown rather than LONG.
                    /// </summary>
                    _UNKNOWN,
                    LONG,
                    DOUBLE,
                    BOOLEAN,
                    STRING,
                    ID,
                }
                private readonly ComparableType.Values enumValue;

                /**
                 * Use {@link ComparableType#ComparableType.ValueOf(string)} Use
                 *                   static instances defined in the enumeration to
                 *                   construct this.
                 */
                private ComparableType(string name, ComparableType.Values enumValue) : base(name) {
                    this.enumValue = enumValue;
                }

                /**
                 * Gets an array containing all the static instances of this
                 *                   enumeration type.
                 */
                public static ResourceModelTypes.PropertyFilter.ComparableType[] GetValues() {
                    // Cloned array; the static one stays fixed.
                    return (ResourceModelTypes.PropertyFilter.ComparableType[])VALUES.Clone();
                }

                /**
                 * Gets the static instance of this enumeration type with the 
                 *                   specified name.
                 * name - Enumeration constant.
                 */
                public static ResourceModelTypes.PropertyFilter.ComparableType ValueOf(string name) {
                    if (null == name) {
                        throw new System.NullReferenceException();
                    }
                    else if (NAME_TO_VALUE_MAP.ContainsKey(name)) {
                        return NAME_TO_VALUE_MAP[name];
                    }
                    else {
                        // Unknown comparable types come back as a new instance with _UNKNOWN,
                        // preserving the original name for later serialization.
                        return new ComparableType(name, ComparableType.Values._UNKNOWN);
                    }

                }

                /**
                 * Returns true if this instance matches none of the known constants.
                 */
                public bool IsUnknown() {
                    return (this.enumValue == ComparableType.Values._UNKNOWN);
                }

                /**
                 * Returns the enum constant of this type with the specified name.
                 */
                public ComparableType.Values GetEnumValue() {
                    return this.enumValue;
                }


                /**
                 * Ensures de-serialized object points to the singleton instance.
                 */
                private object ReadResolve() {
                    return ValueOf(this.Name);
                }
                /**
                 * long comparable type
                 */
                public static readonly ComparableType LONG = new ComparableType("LONG", ComparableType.Values.LONG);
                /**
                 * double comparable type
                 */
                public static readonly ComparableType DOUBLE = new ComparableType("DOUBLE", ComparableType.Values.DOUBLE);
                /**
                 * boolean comparable type
                 */
                public static readonly ComparableType BOOLEAN = new ComparableType("BOOLEAN", ComparableType.Values.BOOLEAN);
                /**
                 * string type comparable type
                 */
                public static readonly ComparableType STRING = new ComparableType("STRING", ComparableType.Values.STRING);
                /**
                 * id comparable type
                 */
                public static readonly ComparableType ID = new ComparableType("ID", ComparableType.Values.ID);
                /// <summary>
                /// Order matters only for GetValues output. Placement matters for correctness: this
                /// line must come after LONG through ID, or the array and the map built from it
                /// would hold nulls.
                /// </summary>
                private static readonly ComparableType[] VALUES = new ComparableType[] { LONG, DOUBLE, BOOLEAN, STRING, ID };
                private static readonly System.Collections.Generic.Dictionary<string, ComparableType> NAME_TO_VALUE_MAP = BuildNameMap<ComparableType>(VALUES);
            }


            /**
             * the value for the comparable type long.
             */
            public System.Nullable<long> GetComparableLong() {
                return this.comparableLong;
            }

            public void SetComparableLong(System.Nullable<long> comparableLong) {
                this.comparableLong = comparableLong;
            }

            /**
             * the value for the comparable type double.
             */
            public System.Nullable<double> GetComparableDouble() {
                return this.comparableDouble;
            }

            public void SetComparableDouble(System.Nullable<double> comparableDouble) {
                this.comparableDouble = comparableDouble;
            }

            /**
             * the value for the comparable type boolean.
             */
            public System.Nullable<bool> GetComparableBoolean() {
                return this.comparableBoolean;
            }

            public void SetComparableBoolean(System.Nullable<bool> comparableBoolean) {
                this.comparableBoolean = comparableBoolean;
            }

            /**
             * the value for the comparable type string.
             */
            public string GetComparableString() {
                return this.comparableString;
            }

            public void SetComparableString(string comparableString) {
                this.comparableString = comparableString;
            }

            /**
             * the value for the comparable type ID.
             */
            public ResourceModelTypes.TypedID GetComparableId() {
                return this.comparableId;
            }

            public void SetComparableId(ResourceModelTypes.TypedID comparableId) {
                this.comparableId = comparableId;
            }
            public evteto.vapi.bindings.type.StructType _GetType() {
                return ResourceModelDefinitions.propertyFilter.Value;
            }

            public evteto.vapi.data.StructValue _GetDataValue() {
                __origStructValue.SetField("property", evteto.vapi.bindings.BindingsUtil.ToDataValue(property, _GetType().GetField("property")));
                // Uses "operator_" as the wire name, the same spelling as in CompositeFilter.
                __origStructValue.SetField("operator_", evteto.vapi.bindings.BindingsUtil.ToDataValue(operator_, _GetType().GetField("operator_")));
                __origStructValue.SetField("comparable_type", evteto.vapi.bindings.BindingsUtil.ToDataValue(comparableType, _GetType().GetField("comparable_type")));
                // Every comparable slot is serialized; the unused ones go out as whatever
                // ToDataValue makes of null.
                __origStructValue.SetField("comparable_long", evteto.vapi.bindings.BindingsUtil.ToDataValue(comparableLong, _GetType().GetField("comparable_long")));
                __origStructValue.SetField("comparable_double", evteto.vapi.bindings.BindingsUtil.ToDataValue(comparableDouble, _GetType().GetField("comparable_double")));
                __origStructValue.SetField("comparable_boolean", evteto.vapi.bindings.BindingsUtil.ToDataValue(comparableBoolean, _GetType().GetField("comparable_boolean")));
                __origStructValue.SetField("comparable_string", evteto.vapi.bindings.BindingsUtil.ToDataValue(comparableString, _GetType().GetField("comparable_string")));
                __origStructValue.SetField("comparable_id", evteto.vapi.bindings.BindingsUtil.ToDataValue(comparableId, _GetType().GetField("comparable_id")));
                return __origStructValue;
            }

            public void _Validate() {
                _GetType().Validate(_GetDataValue());
            }

            public bool _HasTypeNameOf<T>() where T : evteto.vapi.bindings.IStructure {
                return evteto.vapi.bindings.BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }

            public T _ConvertTo<T>() where T : evteto.vapi.bindings.IStructure {
                return evteto.vapi.bindings.BindingsUtil.ConvertTo<T>(this);
            }

            public override bool Equals(object obj) {
                return evteto.vapi.bindings.BindingsUtil.AreEqual(this, obj);
            }

            public override int GetHashCode() {
                return evteto.vapi.bindings.BindingsUtil.ComputeHashCode(this);
            }

            public override string ToString() {
                return evteto.vapi.bindings.BindingsUtil.ConvertToString(this, __origStructValue);
            }

            private static evteto.vapi.data.StructValue CreateEmptyStructValue() {
                return new evteto.vapi.data.StructValue(ResourceModelDefinitions.propertyFilter.Value.Name);
            }
        }

        /**
         * This structure is used for type-safe encoding of partly typed resource IDs. This
         * approach maintains API evolution constraints while providing type-safety in
         * the form of partly typed resource id encoding.
         */
        public sealed class TypedID : evteto.vapi.bindings.IStaticStructure, evteto.vapi.bindings.IStructure {
            private string type;
            private string id;
            private readonly evteto.vapi.data.StructValue __origStructValue;

            /**
             * Initialize TypedID
             */
            public TypedID() {
                __origStructValue = CreateEmptyStructValue();
            }

            private TypedID(evteto.vapi.data.StructValue origStructValue) {
                if (null == origStructValue) {
                    throw new System.NullReferenceException();
                }
                __origStructValue = origStructValue;
            }

            /// <summary>
            /// Named Get_Type rather than GetType so that it does not hide object.GetType().
            /// </summary>
            public string Get_Type() {
                return this.type;
            }

            public void SetType(string type) {
                this.type = type;
            }

            public string GetId() {
                return this.id;
            }

            public void SetId(string id) {
                this.id = id;
            }
            public evteto.vapi.bindings.type.StructType _GetType() {
                return ResourceModelDefinitions.typedID.Value;
            }

            public evteto.vapi.data.StructValue _GetDataValue() {
                // TypedID serializes as two plain strings, type and id, which is why it can be
                // carried inside a PropertyValue value.
                __origStructValue.SetField("type", evteto.vapi.bindings.BindingsUtil.ToDataValue(type, _GetType().GetField("type")));
                __origStructValue.SetField("id", evteto.vapi.bindings.BindingsUtil.ToDataValue(id, _GetType().GetField("id")));
                return __origStructValue;
            }

            public void _Validate() {
                _GetType().Validate(_GetDataValue());
            }

            public bool _HasTypeNameOf<T>() where T : evteto.vapi.bindings.IStructure {
                return evteto.vapi.bindings.BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }

            public T _ConvertTo<T>() where T : evteto.vapi.bindings.IStructure {
                return evteto.vapi.bindings.BindingsUtil.ConvertTo<T>(this);
            }

            public override bool Equals(object obj) {
                return evteto.vapi.bindings.BindingsUtil.AreEqual(this, obj);
            }

            public override int GetHashCode() {
                return evteto.vapi.bindings.BindingsUtil.ComputeHashCode(this);
            }

            public override string ToString() {
                return evteto.vapi.bindings.BindingsUtil.ConvertToString(this, __origStructValue);
            }

            private static evteto.vapi.data.StructValue CreateEmptyStructValue() {
                return new evteto.vapi.data.StructValue(ResourceModelDefinitions.typedID.Value.Name);
            }
        }

        /**
         * This structure is used for specifying the sorting properties for the query spec. The
         * properties are evaluated in the order of their appearance in the list.
         */
        public sealed class SortSpec : evteto.vapi.bindings.IStaticStructure, evteto.vapi.bindings.IStructure {
            private string property;
            /// <summary>
            /// Null is allowed by the class; no default direction is applied here.
            /// </summary>
            private ResourceModelTypes.SortSpec.SortDirection sortDirection;
            private readonly evteto.vapi.data.StructValue __origStructValue;

            /**
             * Initialize SortSpec
             */
            public SortSpec() {
                __origStructValue = CreateEmptyStructValue();
            }

            private SortSpec(evteto.vapi.data.StructValue origStructValue) {
                if (null == origStructValue) {
                    throw new System.NullReferenceException();
                }
                __origStructValue = origStructValue;
            }

            /**
             * name of the property to sort upon
             */
            public string GetProperty() {
                return this.property;
            }

            public void SetProperty(string property) {
                this.property = property;
            }

            /**
             * sort direction
             */
            public ResourceModelTypes.SortSpec.SortDirection GetSortDirection() {
                return this.sortDirection;
            }

            public void SetSortDirection(ResourceModelTypes.SortSpec.SortDirection sortDirection) {
                this.sortDirection = sortDirection;
            }
            public sealed class SortDirection : evteto.vapi.bindings.ApiEnumeration<SortDirection> {
                /**
                     * Contains the constant values allowed for this enumeration.
                     */
                public enum Values {
                    /// <summary>
                    /// Kept first so that default(Values) is _UNKNOWN and not ASCENDING.
                    /// </summary>
                    _UNKNOWN,
                    ASCENDING,
                    DESCENDING,
                }
                private readonly SortDirection.Values enumValue;

                /**
                 * Use {@link SortDirection#SortDirection.ValueOf(string)} Use static
                 *                   instances defined in the enumeration to construct
                 *                   this.
                 */
                private SortDirection(string name, SortDirection.Values enumValue) : base(name) {
                    this.enumValue = enumValue;
                }

                /**
                 * Gets an array containing all the static instances of this
                 *                   enumeration type.
                 */
                public static ResourceModelTypes.SortSpec.SortDirection[] GetValues() {
                    // Copy of the shared array, in declaration order ASCENDING, DESCENDING.
                    return (ResourceModelTypes.SortSpec.SortDirection[])VALUES.Clone();
                }

                /**
                 * Gets the static instance of this enumeration type with the 
                 *                   specified name.
                 * name - Enumeration constant.
                 */
                public static ResourceModelTypes.SortSpec.SortDirection ValueOf(string name) {
                    if (null == name) {
                        throw new System.NullReferenceException();
                    }
                    else if (NAME_TO_VALUE_MAP.ContainsKey(name)) {
                        return NAME_TO_VALUE_MAP[name];
                    }
                    else {
                        // Unknown directions are wrapped, not rejected. A new object is created on
                        // every call with such a name.
                        return new SortDirection(name, SortDirection.Values._UNKNOWN);
                    }

                }

                /**
                 * Returns true if this instance matches none of the known constants.
                 */
                public bool IsUnknown() {
                    return (this.enumValue == SortDirection.Values._UNKNOWN);
                }

                /**
                 * Returns the enum constant of this type with the specified name.
                 */
                public SortDirection.Values GetEnumValue() {
                    return this.enumValue;
                }


                /**
                 * Ensures de-serialized object points to the singleton instance.
                 */
                private object ReadResolve() {
                    return ValueOf(this.Name);
                }
                public static readonly SortDirection ASCENDING = new SortDirection("ASCENDING", SortDirection.Values.ASCENDING);
                public static readonly SortDirection DESCENDING = new SortDirection("DESCENDING", SortDirection.Values.DESCENDING);
                /// <summary>
                /// Must stay after ASCENDING and DESCENDING, since static initializers run in
                /// declaration order.
                /// </summary>
                private static readonly SortDirection[] VALUES = new SortDirection[] { ASCENDING, DESCENDING };
                private static readonly System.Collections.Generic.Dictionary<string, SortDirection> NAME_TO_VALUE_MAP = BuildNameMap<SortDirection>(VALUES);
            }
            public evteto.vapi.bindings.type.StructType _GetType() {
                return ResourceModelDefinitions.sortSpec.Value;
            }

            public evteto.vapi.data.StructValue _GetDataValue() {
                // Names must match the sortSpec definition. The list order in QuerySpec
                // sortCriteria gives the sort priority, with the first entry taking precedence.
                __origStructValue.SetField("property", evteto.vapi.bindings.BindingsUtil.ToDataValue(property, _GetType().GetField("property")));
                __origStructValue.SetField("sort_direction", evteto.vapi.bindings.BindingsUtil.ToDataValue(sortDirection, _GetType().GetField("sort_direction")));
                return __origStructValue;
            }

            public void _Validate() {
                _GetType().Validate(_GetDataValue());
            }

            public bool _HasTypeNameOf<T>() where T : evteto.vapi.bindings.IStructure {
                return evteto.vapi.bindings.BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }

            public T _ConvertTo<T>() where T : evteto.vapi.bindings.IStructure {
                return evteto.vapi.bindings.BindingsUtil.ConvertTo<T>(this);
            }

            public override bool Equals(object obj) {
                return evteto.vapi.bindings.BindingsUtil.AreEqual(this, obj);
            }

            public override int GetHashCode() {
                return evteto.vapi.bindings.BindingsUtil.ComputeHashCode(this);
            }

            public override string ToString() {
                return evteto.vapi.bindings.BindingsUtil.ConvertToString(this, __origStructValue);
            }

            private static evteto.vapi.data.StructValue CreateEmptyStructValue() {
                return new evteto.vapi.data.StructValue(ResourceModelDefinitions.sortSpec.Value.Name);
            }
        }

        /**
         * The {@link ResultSet} structure holds result set on a resource query. The properties requested in
         * QuerySpec propertySpec property are present
         * in {@link ResourceItem} property_values property.
         */
        public sealed class ResultSet : evteto.vapi.bindings.IStaticStructure, evteto.vapi.bindings.IStructure {
            private System.Collections.Generic.List<ResourceModelTypes.ResourceItem> items;
            /// <summary>
            /// Left null when the query did not ask for a total count, so null means "not
            /// computed", not zero.
            /// </summary>
            private System.Nullable<long> totalItemCount;
            private readonly evteto.vapi.data.StructValue __origStructValue;

            /**
             * Initialize ResultSet
             */
            public ResultSet() {
                __origStructValue = CreateEmptyStructValue();
            }

            private ResultSet(evteto.vapi.data.StructValue origStructValue) {
                if (null == origStructValue) {
                    throw new System.NullReferenceException();
                }
                __origStructValue = origStructValue;
            }

            /**
             * resource item
             */
            public System.Collections.Generic.List<ResourceModelTypes.ResourceItem> GetItems() {
                return this.items;
            }

            public void SetItems(System.Collections.Generic.List<ResourceModelTypes.ResourceItem> items) {
                this.items = items;
            }

            /**
             * total_item_count value is not set when QuerySpec parameter
             * compute_total_item_count is set to false.
             */
            public System.Nullable<long> GetTotalItemCount() {
                return this.totalItemCount;
            }

            public void SetTotalItemCount(System.Nullable<long> totalItemCount) {
                this.totalItemCount = totalItemCount;
            }
            public evteto.vapi.bindings.type.StructType _GetType() {
                return ResourceModelDefinitions.resultSet.Value;
            }

            public evteto.vapi.data.StructValue _GetDataValue() {
                // Each ResourceItem in the list is converted through its own data value.
                __origStructValue.SetField("items", evteto.vapi.bindings.BindingsUtil.ToDataValue(items, _GetType().GetField("items")));
                // A null total is passed through unchanged rather than turned into 0.
                __origStructValue.SetField("total_item_count", evteto.vapi.bindings.BindingsUtil.ToDataValue(totalItemCount, _GetType().GetField("total_item_count")));
                return __origStructValue;
            }

            public void _Validate() {
                _GetType().Validate(_GetDataValue());
            }

            public bool _HasTypeNameOf<T>() where T : evteto.vapi.bindings.IStructure {
                return evteto.vapi.bindings.BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }

            public T _ConvertTo<T>() where T : evteto.vapi.bindings.IStructure {
                return evteto.vapi.bindings.BindingsUtil.ConvertTo<T>(this);
            }

            public override bool Equals(object obj) {
                return evteto.vapi.bindings.BindingsUtil.AreEqual(this, obj);
            }

            public override int GetHashCode() {
                return evteto.vapi.bindings.BindingsUtil.ComputeHashCode(this);
            }

            public override string ToString() {
                return evteto.vapi.bindings.BindingsUtil.ConvertToString(this, __origStructValue);
            }

            private static evteto.vapi.data.StructValue CreateEmptyStructValue() {
                return new evteto.vapi.data.StructValue(ResourceModelDefinitions.resultSet.Value.Name);
            }
        }

        /**
         * Structure resource_item holds {@link TypedID} instance and list of property values of the resource.
         */
        public sealed class ResourceItem : evteto.vapi.bindings.IStaticStructure, evteto.vapi.bindings.IStructure {
            private ResourceModelTypes.TypedID resourceId;
            /// <summary>
            /// May be shorter than the requested property list, because properties that are not
            /// populated can be omitted. Look values up by property name rather than by position.
            /// </summary>
            private System.Collections.Generic.List<ResourceModelTypes.PropertyValue> propertyValues;
            private readonly evteto.vapi.data.StructValue __origStructValue;

            /**
             * Initialize ResourceItem
             */
            public ResourceItem() {
                __origStructValue = CreateEmptyStructValue();
            }

            private ResourceItem(evteto.vapi.data.StructValue origStructValue) {
                if (null == origStructValue) {
                    throw new System.NullReferenceException();
                }
                __origStructValue = origStructValue;
            }

            /**
             * identifier of the resource
             */
            public ResourceModelTypes.TypedID GetResourceId() {
                return this.resourceId;
            }

            public void SetResourceId(ResourceModelTypes.TypedID resourceId) {
                this.resourceId = resourceId;
            }

            /**
             * property values of the resource. Note : Attributes that are not
             * populated for a resource may be omitted from the resource list 
             * propertyValues.
             */
            public System.Collections.Generic.List<ResourceModelTypes.PropertyValue> GetPropertyValues() {
                return this.propertyValues;
            }

            public void SetPropertyValues(System.Collections.Generic.List<ResourceModelTypes.PropertyValue> propertyValues) {
                this.propertyValues = propertyValues;
            }
            public evteto.vapi.bindings.type.StructType _GetType() {
                return ResourceModelDefinitions.resourceItem.Value;
            }

            public evteto.vapi.data.StructValue _GetDataValue() {
                __origStructValue.SetField("resource_id", evteto.vapi.bindings.BindingsUtil.ToDataValue(resourceId, _GetType().GetField("resource_id")));
                // Converts the list element by element. An empty list and a null list are distinct
                // inputs to ToDataValue.
                __origStructValue.SetField("property_values", evteto.vapi.bindings.BindingsUtil.ToDataValue(propertyValues, _GetType().GetField("property_values")));
                return __origStructValue;
            }

            public void _Validate() {
                _GetType().Validate(_GetDataValue());
            }

            public bool _HasTypeNameOf<T>() where T : evteto.vapi.bindings.IStructure {
                return evteto.vapi.bindings.BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }

            public T _ConvertTo<T>() where T : evteto.vapi.bindings.IStructure {
                return evteto.vapi.bindings.BindingsUtil.ConvertTo<T>(this);
            }

            public override bool Equals(object obj) {
                return evteto.vapi.bindings.BindingsUtil.AreEqual(this, obj);
            }

            public override int GetHashCode() {
                return evteto.vapi.bindings.BindingsUtil.ComputeHashCode(this);
            }

            public override string ToString() {
                return evteto.vapi.bindings.BindingsUtil.ConvertToString(this, __origStructValue);
            }

            private static evteto.vapi.data.StructValue CreateEmptyStructValue() {
                return new evteto.vapi.data.StructValue(ResourceModelDefinitions.resourceItem.Value.Name);
            }
        }

        /**
         * Structure property_value holds a resource property name and its value. For property values of type ID, it uses ResourceModel type TypedID to provide the resource ID properties in place
         * of a vapi reference. The reason for not using the vapi reference in the
         * property value is that the resource model is not aware of all the resource
         * types and hence reference may not be processed in vapi runtime. Hence, a
         * TypedID is serialized and deserialized as a primitive in property values. It
         * is assumed that consumers of the resource model understand TypedID structure
         * by having a local knowledge of this definition. In order to simplify use of
         * the type, there is a C# binding library for this structure.
         */
        public sealed class PropertyValue : evteto.vapi.bindings.IStaticStructure, evteto.vapi.bindings.IStructure {
            private string property;
            /// <summary>
            /// Held as an untyped data value, since its shape depends on the property. For ID
            /// properties it holds a TypedID struct.
            /// </summary>
            private evteto.vapi.data.IDataValue value_;
            private readonly evteto.vapi.data.StructValue __origStructValue;

            /**
             * Initialize PropertyValue
             */
            public PropertyValue() {
                __origStructValue = CreateEmptyStructValue();
            }

            /// <summary>
            /// Keeps the received struct, which may include the raw value as the service sent it.
            /// </summary>
            private PropertyValue(evteto.vapi.data.StructValue origStructValue) {
                if (null == origStructValue) {
                    throw new System.NullReferenceException();
                }
                __origStructValue = origStructValue;
            }

            /**
             * name of the resource property
             */
            public string GetProperty() {
                return this.property;
            }

            public void SetProperty(string property) {
                this.property = property;
            }

            /**
             * value of the resource property. For property values of type ID, the value field is of type {@link TypedID#_TYPE}
             */
            public evteto.vapi.data.IDataValue GetValue() {
                return this.value_;
            }

            public void SetValue(evteto.vapi.data.IDataValue value_) {
                this.value_ = value_;
            }
            public evteto.vapi.bindings.type.StructType _GetType() {
                return ResourceModelDefinitions.propertyValue.Value;
            }

            public evteto.vapi.data.StructValue _GetDataValue() {
                __origStructValue.SetField("property", evteto.vapi.bindings.BindingsUtil.ToDataValue(property, _GetType().GetField("property")));
                // The wire name is "value" while the C# field is value_. Only the wire name has to
                // match the propertyValue definition.
                __origStructValue.SetField("value", evteto.vapi.bindings.BindingsUtil.ToDataValue(value_, _GetType().GetField("value")));
                return __origStructValue;
            }

            public void _Validate() {
                _GetType().Validate(_GetDataValue());
            }

            public bool _HasTypeNameOf<T>() where T : evteto.vapi.bindings.IStructure {
                return evteto.vapi.bindings.BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }

            public T _ConvertTo<T>() where T : evteto.vapi.bindings.IStructure {
                return evteto.vapi.bindings.BindingsUtil.ConvertTo<T>(this);
            }

            public override bool Equals(object obj) {
                return evteto.vapi.bindings.BindingsUtil.AreEqual(this, obj);
            }

            public override int GetHashCode() {
                return evteto.vapi.bindings.BindingsUtil.ComputeHashCode(this);
            }

            public override string ToString() {
                return evteto.vapi.bindings.BindingsUtil.ConvertToString(this, __origStructValue);
            }

            private static evteto.vapi.data.StructValue CreateEmptyStructValue() {
                return new evteto.vapi.data.StructValue(ResourceModelDefinitions.propertyValue.Value.Name);
            }
        }

    }
}
