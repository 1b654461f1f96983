namespace evteto.cis.data.svc {

    using evteto.vapi.bindings;
    using evteto.vapi.bindings.error;
    using evteto.vapi.bindings.stub;
    using evteto.vapi.bindings.structref;
    using evteto.vapi.bindings.type;
    using evteto.vapi.data;

    using System;
    using System.Collections.Generic;
    using System.Reflection;


    /// <summary>
    /// Holds the structures used to query the data service and to read its results. Each nested
    /// type keeps its fields in plain members and copies them into a backing struct value only when
    /// one is asked for.
    /// </summary>
    public class ResourceModelTypes {
        /// <summary>
        /// Property name for the model key; it is public so callers can list it among the wanted
        /// properties.
        /// </summary>
        public static readonly string PROPERTY_MODEL_KEY = "@modelKey";

        /// <summary>
        /// A query: the properties to return, the resource models to search, plus an optional
        /// filter, sort order, limit and paging cursor.
        /// </summary>
        public sealed class QuerySpec : IStaticStructure {

            private List<string> properties;
            private List<string> resourceModels;
            private Filter filter;
            private List<SortCriterion> sortCriteria;
            /// <summary>
            /// Nullable, so an unset limit stays null in the struct value instead of becoming zero.
            /// </summary>
            private long? limit;
            /// <summary>
            /// Kept as a raw data value, so a cursor taken from a result set can be passed back
            /// unchanged to fetch the next page.
            /// </summary>
            private IDataValue cursor;
            /// <summary>
            /// The backing struct value. Every call to _GetDataValue writes the typed fields into
            /// this same instance, so a value returned earlier shows later changes.
            /// </summary>
            private readonly StructValue __origStructValue;

            /**
             * Creates new instance of {@link QuerySpec}
             */
            public QuerySpec() {
        // Starts from an empty struct value named after the query spec type, so that type-name
        // checks work before any field is set.
        __origStructValue = CreateEmptyStructValue();
            }

            /**
             * Creates new instance of {@link QuerySpec} with
             * specified org StructValue {@link StructValue}. Instead of copying
             * the origin struct value, the reference shall be used. Therefore,
             * changes to the fields of the struct value will not be updated anymore.
             * @param origStructValue org StructValue 
             *		   no-op.
             */
            private QuerySpec(StructValue origStructValue) {
                // A null backing value would only fail later in _GetDataValue, so this constructor
                // rejects it at once.
                if (origStructValue == null) {
                    throw new System.NullReferenceException();
                }
                __origStructValue = origStructValue;
            }

            public List<string> GetProperties() {
                return this.properties;
            }

            public void SetProperties(List<string> properties) {
                this.properties = properties;
            }

            public List<string> GetResourceModels() {
                return this.resourceModels;
            }

            public void SetResourceModels(List<string> resourceModels) {
                this.resourceModels = resourceModels;
            }

            public Filter GetFilter() {
                return this.filter;
            }

            public void SetFilter(Filter filter) {
                this.filter = filter;
            }

            public List<SortCriterion> GetSortCriteria() {
                return this.sortCriteria;
            }

            public void SetSortCriteria(List<SortCriterion> sortCriteria) {
                this.sortCriteria = sortCriteria;
            }

            public long? GetLimit() {
                return this.limit;
            }

            public void SetLimit(long? limit) {
                this.limit = limit;
            }

            public IDataValue GetCursor() {
                return this.cursor;
            }

            public void SetCursor(IDataValue cursor) {
                this.cursor = cursor;
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            public StructType _GetType() {
                return ResourceModelDefinitions.querySpec.Value;
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            public StructValue _GetDataValue() {
                // Each field is written under its wire name, such as "resource_models", which must
                // match the field names in the type definition or the lookup and validation will
                // not line up.
                __origStructValue.SetField("properties", BindingsUtil.ToDataValue(this.properties, _GetType().GetField("properties")));
                __origStructValue.SetField("resource_models", BindingsUtil.ToDataValue(this.resourceModels, _GetType().GetField("resource_models")));
                __origStructValue.SetField("filter", BindingsUtil.ToDataValue(this.filter, _GetType().GetField("filter")));
                __origStructValue.SetField("sort_criteria", BindingsUtil.ToDataValue(this.sortCriteria, _GetType().GetField("sort_criteria")));
                __origStructValue.SetField("limit", BindingsUtil.ToDataValue(this.limit, _GetType().GetField("limit")));
                __origStructValue.SetField("cursor", BindingsUtil.ToDataValue(this.cursor, _GetType().GetField("cursor")));
                // The same instance is returned on every call, never a copy, so a caller who
                // changes it also changes what this object later sends.
                return __origStructValue;
            }

            /**
             * Validates the struct value represented by this class.
             * @throws RuntimeException if the validation fails.
             */
            public void _Validate() {
                // Validation runs on the data value, so it first overwrites the backing struct
                // with the current field values and then checks that against the type definition.
                _GetType().Validate(_GetDataValue());
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            public bool _HasTypeNameOf<T>() where T : IStructure {
                // Checks the backing struct as it is now, without copying the current fields into
                // it first.
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            public T _ConvertTo<T>() where T : IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }

            /**
             * Checks whether the specified object is equal to this one by comparing
             * their field values. If they are of the same type and their fields
             * are pairwise equal, the objects are considered equal.
             *
             * @param object {@link Object} to compare with.
             * @return {@code true} if the objects are equal, {@code false} otherwise.
             */
            public override bool Equals(object obj) {
                return BindingsUtil.AreEqual(this, obj);
            }

            /**
             * Computes the hash code of the structure based on the
             * hash codes of its actual fields.
             *
             * @return The calculated hash code value.
             */
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }

            /**
             * Returns a string representation of the object.
             *
             * @return a string representation of the object.
             */
            public override string ToString() {
                // Passes the backing struct as well, so the text can show its state at the time of
                // the call.
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }

            /// <summary>
            /// Uses the definition's type name so the empty value has the same name as the
            /// structure it will carry.
            /// </summary>
            private static StructValue CreateEmptyStructValue() {
                return new StructValue(ResourceModelDefinitions.querySpec.Value.Name);

            }

        }


        /// <summary>
        /// A set of property predicates joined by a single logical operator, AND or OR.
        /// </summary>
        public sealed class Filter : IStaticStructure {

            private List<PropertyPredicate> criteria;
            private Filter.LogicalOperator operator_;
            private readonly StructValue __origStructValue;

            /**
             * Creates new instance of {@link Filter}
             */
            public Filter() {
        __origStructValue = CreateEmptyStructValue();
            }

            /**
             * Creates new instance of {@link Filter} with
             * specified org StructValue {@link StructValue}. Instead of copying
             * the origin struct value, the reference shall be used. Therefore,
             * changes to the fields of the struct value will not be updated anymore.
             * @param origStructValue org StructValue 
             *		   no-op.
             */
            private Filter(StructValue origStructValue) {
                if (origStructValue == null) {
                    throw new System.NullReferenceException();
                }
                __origStructValue = origStructValue;
            }

            public List<PropertyPredicate> GetCriteria() {
                return this.criteria;
            }

            public void SetCriteria(List<PropertyPredicate> criteria) {
                this.criteria = criteria;
            }

            public Filter.LogicalOperator GetOperator() {
                return this.operator_;
            }

            public void SetOperator(Filter.LogicalOperator operator_) {
                this.operator_ = operator_;
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            public StructType _GetType() {
                return ResourceModelDefinitions.filter.Value;
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            public StructValue _GetDataValue() {
                __origStructValue.SetField("criteria", BindingsUtil.ToDataValue(this.criteria, _GetType().GetField("criteria")));
                // The definition field is looked up as "operator_" but the value is stored under
                // "operator"; the two names must stay as they are in the type definition.
                __origStructValue.SetField("operator", BindingsUtil.ToDataValue(this.operator_, _GetType().GetField("operator_")));
                return __origStructValue;
            }

            /**
             * Validates the struct value represented by this class.
             * @throws RuntimeException if the validation fails.
             */
            public void _Validate() {
                _GetType().Validate(_GetDataValue());
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            public bool _HasTypeNameOf<T>() where T : IStructure {
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            public T _ConvertTo<T>() where T : IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }

            /**
             * Checks whether the specified object is equal to this one by comparing
             * their field values. If they are of the same type and their fields
             * are pairwise equal, the objects are considered equal.
             *
             * @param object {@link Object} to compare with.
             * @return {@code true} if the objects are equal, {@code false} otherwise.
             */
            public override bool Equals(object obj) {
                return BindingsUtil.AreEqual(this, obj);
            }

            /**
             * Computes the hash code of the structure based on the
             * hash codes of its actual fields.
             *
             * @return The calculated hash code value.
             */
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }

            /**
             * Returns a string representation of the object.
             *
             * @return a string representation of the object.
             */
            public override string ToString() {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }

            private static StructValue CreateEmptyStructValue() {
                // Same pattern as the query spec: an empty struct value named after the filter
                // type.
                return new StructValue(ResourceModelDefinitions.filter.Value.Name);

            }


            /// <summary>
            /// The {@code Filter.LogicalOperator} class represents the IDL enumeration
            /// type <span>com.evteto.cis.data.svc.resource_model_filter.logical_operator</span>.
            /// </summary>
            public sealed class LogicalOperator : ApiEnumeration<Filter.LogicalOperator> {
                public enum Values {
                    _UNKNOWN,             /**< Unknown value. */
                    AND,             /**< Field {@code logical_operator#AND}. */
                    OR,             /**< Field {@code logical_operator#OR}. */
                }

                private readonly Filter.LogicalOperator.Values enumValue;

                private LogicalOperator(string name, Filter.LogicalOperator.Values enumValue)
                    : base(name) {
                    this.enumValue = enumValue;
                }

                /// <summary>
                /// Returns an array with the enumerated values which right now
                /// supported by the API. This method will never return the value
                /// {@link LogicalOperator#_UNKNOWN}, because it is only used when a
                /// completely unknown value is passed to {@link LogicalOperator#ValueOf}
                /// function.
                /// </summary>
                /// <return>
                /// A {@code array} of values.
                /// </return>
                public static Filter.LogicalOperator[] GetValues() {
                    // Returns a copy, so a caller cannot reorder or replace the shared array used
                    // to build the name map.
                    return (Filter.LogicalOperator[])VALUES.Clone();
                }

                /// <summary>
                /// Return the enumerated value with the specified name.
                /// if the name is unknown a value will be created and
                /// the function will never return {@code null}.
                /// </summary>
                /// <param name="name">
                /// Of the value that need to be returned.
                /// </param>
                /// <return>
                /// An instance of the class representing the specified name.
                /// </return>
                public static Filter.LogicalOperator ValueOf(string name) {
                    // A null name is rejected outright; it is never treated as an unknown value.
                    if (name == null) {
                        throw new System.NullReferenceException();
                    }

                    // Known names map to the shared instances. For example, "AND" returns the AND
                    // field itself, so comparing it by reference works.
                    if (NAME_TO_VALUE_MAP.ContainsKey(name)) {
                        return NAME_TO_VALUE_MAP[name];
                    }
                    // An unrecognized name gets a new instance each call. Its name is kept so it
                    // can be sent back unchanged, but two such instances are different objects.
                    return new Filter.LogicalOperator(name, Filter.LogicalOperator.Values._UNKNOWN);
                }

                /// <summary>
                /// Return whether or not this is the {@code _UNKNOWN}
                /// value which is created when a call to {@code ValueOf}
                /// passes in an unrecognized name.
                /// </summary>
                /// <return>
                /// {@code true} if this is an instance of the {@code _UNKNOWN}
                /// value, {@code false} otherwise.
                /// </return>
                public bool IsUnknown() {
                    return enumValue == Filter.LogicalOperator.Values._UNKNOWN;
                }

                public Filter.LogicalOperator.Values GetEnumValue() {
                    return this.enumValue;
                }

                /// <summary>
                /// Maps a deserialized value back to the shared instance for its name, so known
                /// values stay single instances.
                /// </summary>
                private object ReadResolve() {
                    return ValueOf(Name);
                }

                public static readonly Filter.LogicalOperator AND = new Filter.LogicalOperator("AND", Filter.LogicalOperator.Values.AND);
                public static readonly Filter.LogicalOperator OR = new Filter.LogicalOperator("OR", Filter.LogicalOperator.Values.OR);

                /// <summary>
                /// The static fields above must come first, because static initializers run in
                /// textual order and this array would otherwise hold nulls.
                /// </summary>
                private static readonly Filter.LogicalOperator[] VALUES = new Filter.LogicalOperator[]{
                    AND, OR, };

                /// <summary>
                /// Built from VALUES, so it must be declared after it. _UNKNOWN has no entry in
                /// either.
                /// </summary>
                private static readonly Dictionary<string, Filter.LogicalOperator> NAME_TO_VALUE_MAP
                    = BuildNameMap<Filter.LogicalOperator>(VALUES);
            }


        }


        /// <summary>
        /// One comparison of a property against a value. A single comparable value is one of its
        /// fields and a list of values is another, which the IN operator suggests is for.
        /// </summary>
        public sealed class PropertyPredicate : IStaticStructure {

            private string property;
            private PropertyPredicate.ComparisonOperator operator_;
            private IDataValue comparableValue;
            private List<IDataValue> comparableList;
            private readonly StructValue __origStructValue;

            /**
             * Creates new instance of {@link PropertyPredicate}
             */
            public PropertyPredicate() {
        __origStructValue = CreateEmptyStructValue();
            }

            /**
             * Creates new instance of {@link PropertyPredicate} with
             * specified org StructValue {@link StructValue}. Instead of copying
             * the origin struct value, the reference shall be used. Therefore,
             * changes to the fields of the struct value will not be updated anymore.
             * @param origStructValue org StructValue 
             *		   no-op.
             */
            private PropertyPredicate(StructValue origStructValue) {
                if (origStructValue == null) {
                    throw new System.NullReferenceException();
                }
                __origStructValue = origStructValue;
            }

            public string GetProperty() {
                return this.property;
            }

            public void SetProperty(string property) {
                this.property = property;
            }

            public PropertyPredicate.ComparisonOperator GetOperator() {
                return this.operator_;
            }

            public void SetOperator(PropertyPredicate.ComparisonOperator operator_) {
                this.operator_ = operator_;
            }

            public IDataValue GetComparableValue() {
                return this.comparableValue;
            }

            public void SetComparableValue(IDataValue comparableValue) {
                this.comparableValue = comparableValue;
            }

            public List<IDataValue> GetComparableList() {
                return this.comparableList;
            }

            public void SetComparableList(List<IDataValue> comparableList) {
                this.comparableList = comparableList;
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            public StructType _GetType() {
                return ResourceModelDefinitions.propertyPredicate.Value;
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            public StructValue _GetDataValue() {
                __origStructValue.SetField("property", BindingsUtil.ToDataValue(this.property, _GetType().GetField("property")));
                // As in the filter, the definition field is "operator_" while the stored field is
                // "operator".
                __origStructValue.SetField("operator", BindingsUtil.ToDataValue(this.operator_, _GetType().GetField("operator_")));
                __origStructValue.SetField("comparable_value", BindingsUtil.ToDataValue(this.comparableValue, _GetType().GetField("comparable_value")));
                __origStructValue.SetField("comparable_list", BindingsUtil.ToDataValue(this.comparableList, _GetType().GetField("comparable_list")));
                return __origStructValue;
            }

            /**
             * Validates the struct value represented by this class.
             * @throws RuntimeException if the validation fails.
             */
            public void _Validate() {
                _GetType().Validate(_GetDataValue());
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            public bool _HasTypeNameOf<T>() where T : IStructure {
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            public T _ConvertTo<T>() where T : IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }

            /**
             * Checks whether the specified object is equal to this one by comparing
             * their field values. If they are of the same type and their fields
             * are pairwise equal, the objects are considered equal.
             *
             * @param object {@link Object} to compare with.
             * @return {@code true} if the objects are equal, {@code false} otherwise.
             */
            public override bool Equals(object obj) {
                return BindingsUtil.AreEqual(this, obj);
            }

            /**
             * Computes the hash code of the structure based on the
             * hash codes of its actual fields.
             *
             * @return The calculated hash code value.
             */
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }

            /**
             * Returns a string representation of the object.
             *
             * @return a string representation of the object.
             */
            public override string ToString() {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }

            private static StructValue CreateEmptyStructValue() {
                return new StructValue(ResourceModelDefinitions.propertyPredicate.Value.Name);

            }


            /// <summary>
            /// The {@code PropertyPredicate.ComparisonOperator} class represents the
            /// IDL enumeration type
            /// <span>com.evteto.cis.data.svc.resource_model_querying.comparison_operator</span>.
            /// </summary>
            public sealed class ComparisonOperator : ApiEnumeration<PropertyPredicate.ComparisonOperator> {
                public enum Values {
                    _UNKNOWN,             /**< Unknown value. */
                    EQUAL,             /**< Field {@code comparison_operator#EQUAL}. */
                    NOT_EQUAL,             /**< Field {@code comparison_operator#NOT_EQUAL}. */
                    GREATER,             /**< Field {@code comparison_operator#GREATER}. */
                    GREATER_OR_EQUAL,             /**< Field {@code comparison_operator#GREATER_OR_EQUAL}. */
                    LESS,             /**< Field {@code comparison_operator#LESS}. */
                    LESS_OR_EQUAL,             /**< Field {@code comparison_operator#LESS_OR_EQUAL}. */
                    IN,             /**< Field {@code comparison_operator#IN}. */
                }

                private readonly PropertyPredicate.ComparisonOperator.Values enumValue;

                private ComparisonOperator(string name, PropertyPredicate.ComparisonOperator.Values enumValue)
                    : base(name) {
                    this.enumValue = enumValue;
                }

                /// <summary>
                /// Returns an array with the enumerated values which right now
                /// supported by the API. This method will never return the value
                /// {@link ComparisonOperator#_UNKNOWN}, because it is only used when a
                /// completely unknown value is passed to {@link ComparisonOperator#ValueOf}
                /// function.
                /// </summary>
                /// <return>
                /// A {@code array} of values.
                /// </return>
                public static PropertyPredicate.ComparisonOperator[] GetValues() {
                    return (PropertyPredicate.ComparisonOperator[])VALUES.Clone();
                }

                /// <summary>
                /// Return the enumerated value with the specified name.
                /// if the name is unknown a value will be created and
                /// the function will never return {@code null}.
                /// </summary>
                /// <param name="name">
                /// Of the value that need to be returned.
                /// </param>
                /// <return>
                /// An instance of the class representing the specified name.
                /// </return>
                public static PropertyPredicate.ComparisonOperator ValueOf(string name) {
                    if (name == null) {
                        throw new System.NullReferenceException();
                    }

                    if (NAME_TO_VALUE_MAP.ContainsKey(name)) {
                        return NAME_TO_VALUE_MAP[name];
                    }
                    // An unrecognized operator name is kept as _UNKNOWN, so a newer server value
                    // can still be read and sent back.
                    return new PropertyPredicate.ComparisonOperator(name, PropertyPredicate.ComparisonOperator.Values._UNKNOWN);
                }

                /// <summary>
                /// Return whether or not this is the {@code _UNKNOWN}
                /// value which is created when a call to {@code ValueOf}
                /// passes in an unrecognized name.
                /// </summary>
                /// <return>
                /// {@code true} if this is an instance of the {@code _UNKNOWN}
                /// value, {@code false} otherwise.
                /// </return>
                public bool IsUnknown() {
                    return enumValue == PropertyPredicate.ComparisonOperator.Values._UNKNOWN;
                }

                public PropertyPredicate.ComparisonOperator.Values GetEnumValue() {
                    return this.enumValue;
                }

                private object ReadResolve() {
                    return ValueOf(Name);
                }

                public static readonly PropertyPredicate.ComparisonOperator EQUAL = new PropertyPredicate.ComparisonOperator("EQUAL", PropertyPredicate.ComparisonOperator.Values.EQUAL);
                public static readonly PropertyPredicate.ComparisonOperator NOT_EQUAL = new PropertyPredicate.ComparisonOperator("NOT_EQUAL", PropertyPredicate.ComparisonOperator.Values.NOT_EQUAL);
                public static readonly PropertyPredicate.ComparisonOperator GREATER = new PropertyPredicate.ComparisonOperator("GREATER", PropertyPredicate.ComparisonOperator.Values.GREATER);
                public static readonly PropertyPredicate.ComparisonOperator GREATER_OR_EQUAL = new PropertyPredicate.ComparisonOperator("GREATER_OR_EQUAL", PropertyPredicate.ComparisonOperator.Values.GREATER_OR_EQUAL);
                public static readonly PropertyPredicate.ComparisonOperator LESS = new PropertyPredicate.ComparisonOperator("LESS", PropertyPredicate.ComparisonOperator.Values.LESS);
                public static readonly PropertyPredicate.ComparisonOperator LESS_OR_EQUAL = new PropertyPredicate.ComparisonOperator("LESS_OR_EQUAL", PropertyPredicate.ComparisonOperator.Values.LESS_OR_EQUAL);
                public static readonly PropertyPredicate.ComparisonOperator IN = new PropertyPredicate.ComparisonOperator("IN", PropertyPredicate.ComparisonOperator.Values.IN);

                /// <summary>
                /// Must stay below the static fields it lists, for the same initialization-order
                /// reason as in the logical operator.
                /// </summary>
                private static readonly PropertyPredicate.ComparisonOperator[] VALUES = new PropertyPredicate.ComparisonOperator[]{
                    EQUAL, NOT_EQUAL, GREATER, GREATER_OR_EQUAL, LESS, LESS_OR_EQUAL, IN, };

                private static readonly Dictionary<string, PropertyPredicate.ComparisonOperator> NAME_TO_VALUE_MAP
                    = BuildNameMap<PropertyPredicate.ComparisonOperator>(VALUES);
            }


        }


        /// <summary>
        /// One sort key: a property and the direction in which to order by it.
        /// </summary>
        public sealed class SortCriterion : IStaticStructure {

            private string property;
            private SortCriterion.SortDirection sortDirection;
            private readonly StructValue __origStructValue;

            /**
             * Creates new instance of {@link SortCriterion}
             */
            public SortCriterion() {
        __origStructValue = CreateEmptyStructValue();
            }

            /**
             * Creates new instance of {@link SortCriterion} with
             * specified org StructValue {@link StructValue}. Instead of copying
             * the origin struct value, the reference shall be used. Therefore,
             * changes to the fields of the struct value will not be updated anymore.
             * @param origStructValue org StructValue 
             *		   no-op.
             */
            private SortCriterion(StructValue origStructValue) {
                if (origStructValue == null) {
                    throw new System.NullReferenceException();
                }
                __origStructValue = origStructValue;
            }

            public string GetProperty() {
                return this.property;
            }

            public void SetProperty(string property) {
                this.property = property;
            }

            public SortCriterion.SortDirection GetSortDirection() {
                return this.sortDirection;
            }

            public void SetSortDirection(SortCriterion.SortDirection sortDirection) {
                this.sortDirection = sortDirection;
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            public StructType _GetType() {
                return ResourceModelDefinitions.sortCriterion.Value;
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            public StructValue _GetDataValue() {
                __origStructValue.SetField("property", BindingsUtil.ToDataValue(this.property, _GetType().GetField("property")));
                // Stored under "sort_direction", the same wire name that is used for the
                // definition lookup.
                __origStructValue.SetField("sort_direction", BindingsUtil.ToDataValue(this.sortDirection, _GetType().GetField("sort_direction")));
                return __origStructValue;
            }

            /**
             * Validates the struct value represented by this class.
             * @throws RuntimeException if the validation fails.
             */
            public void _Validate() {
                _GetType().Validate(_GetDataValue());
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            public bool _HasTypeNameOf<T>() where T : IStructure {
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            public T _ConvertTo<T>() where T : IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }

            /**
             * Checks whether the specified object is equal to this one by comparing
             * their field values. If they are of the same type and their fields
             * are pairwise equal, the objects are considered equal.
             *
             * @param object {@link Object} to compare with.
             * @return {@code true} if the objects are equal, {@code false} otherwise.
             */
            public override bool Equals(object obj) {
                return BindingsUtil.AreEqual(this, obj);
            }

            /**
             * Computes the hash code of the structure based on the
             * hash codes of its actual fields.
             *
             * @return The calculated hash code value.
             */
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }

            /**
             * Returns a string representation of the object.
             *
             * @return a string representation of the object.
             */
            public override string ToString() {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }

            private static StructValue CreateEmptyStructValue() {
                return new StructValue(ResourceModelDefinitions.sortCriterion.Value.Name);

            }


            /// <summary>
            /// The {@code SortCriterion.SortDirection} class represents the IDL enumeration
            /// type <span>com.evteto.cis.data.svc.resource_model_sorting.sort_direction</span>.
            /// </summary>
            public sealed class SortDirection : ApiEnumeration<SortCriterion.SortDirection> {
                public enum Values {
                    _UNKNOWN,             /**< Unknown value. */
                    ASCENDING,             /**< Field {@code sort_direction#ASCENDING}. */
                    DESCENDING,             /**< Field {@code sort_direction#DESCENDING}. */
                }

                private readonly SortCriterion.SortDirection.Values enumValue;

                private SortDirection(string name, SortCriterion.SortDirection.Values enumValue)
                    : base(name) {
                    this.enumValue = enumValue;
                }

                /// <summary>
                /// Returns an array with the enumerated values which right now
                /// supported by the API. This method will never return the value
                /// {@link SortDirection#_UNKNOWN}, because it is only used when a
                /// completely unknown value is passed to {@link SortDirection#ValueOf}
                /// function.
                /// </summary>
                /// <return>
                /// A {@code array} of values.
                /// </return>
                public static SortCriterion.SortDirection[] GetValues() {
                    return (SortCriterion.SortDirection[])VALUES.Clone();
                }

                /// <summary>
                /// Return the enumerated value with the specified name.
                /// if the name is unknown a value will be created and
                /// the function will never return {@code null}.
                /// </summary>
                /// <param name="name">
                /// Of the value that need to be returned.
                /// </param>
                /// <return>
                /// An instance of the class representing the specified name.
                /// </return>
                public static SortCriterion.SortDirection ValueOf(string name) {
                    if (name == null) {
                        throw new System.NullReferenceException();
                    }

                    if (NAME_TO_VALUE_MAP.ContainsKey(name)) {
                        return NAME_TO_VALUE_MAP[name];
                    }
                    return new SortCriterion.SortDirection(name, SortCriterion.SortDirection.Values._UNKNOWN);
                }

                /// <summary>
                /// Return whether or not this is the {@code _UNKNOWN}
                /// value which is created when a call to {@code ValueOf}
                /// passes in an unrecognized name.
                /// </summary>
                /// <return>
                /// {@code true} if this is an instance of the {@code _UNKNOWN}
                /// value, {@code false} otherwise.
                /// </return>
                public bool IsUnknown() {
                    return enumValue == SortCriterion.SortDirection.Values._UNKNOWN;
                }

                public SortCriterion.SortDirection.Values GetEnumValue() {
                    return this.enumValue;
                }

                private object ReadResolve() {
                    return ValueOf(Name);
                }

                public static readonly SortCriterion.SortDirection ASCENDING = new SortCriterion.SortDirection("ASCENDING", SortCriterion.SortDirection.Values.ASCENDING);
                public static readonly SortCriterion.SortDirection DESCENDING = new SortCriterion.SortDirection("DESCENDING", SortCriterion.SortDirection.Values.DESCENDING);

                /// <summary>
                /// Must follow ASCENDING and DESCENDING, since static initializers run in textual
                /// order.
                /// </summary>
                private static readonly SortCriterion.SortDirection[] VALUES = new SortCriterion.SortDirection[]{
                    ASCENDING, DESCENDING, };

                private static readonly Dictionary<string, SortCriterion.SortDirection> NAME_TO_VALUE_MAP
                    = BuildNameMap<SortCriterion.SortDirection>(VALUES);
            }


        }


        /// <summary>
        /// A page of results. The properties list names the columns, each item holds one row of
        /// values, and the cursor is for fetching the next page.
        /// </summary>
        public sealed class ResultSet : IStaticStructure {

            private List<string> properties;
            private List<ResourceItem> items;
            /// <summary>
            /// Opaque to the client; it is meant to be copied as it is into the cursor of the next
            /// query spec.
            /// </summary>
            private IDataValue cursor;
            private readonly StructValue __origStructValue;

            /**
             * Creates new instance of {@link ResultSet}
             */
            public ResultSet() {
        __origStructValue = CreateEmptyStructValue();
            }

            /**
             * Creates new instance of {@link ResultSet} with
             * specified org StructValue {@link StructValue}. Instead of copying
             * the origin struct value, the reference shall be used. Therefore,
             * changes to the fields of the struct value will not be updated anymore.
             * @param origStructValue org StructValue 
             *		   no-op.
             */
            private ResultSet(StructValue origStructValue) {
                if (origStructValue == null) {
                    throw new System.NullReferenceException();
                }
                __origStructValue = origStructValue;
            }

            public List<string> GetProperties() {
                return this.properties;
            }

            public void SetProperties(List<string> properties) {
                this.properties = properties;
            }

            public List<ResourceItem> GetItems() {
                return this.items;
            }

            public void SetItems(List<ResourceItem> items) {
                this.items = items;
            }

            public IDataValue GetCursor() {
                return this.cursor;
            }

            public void SetCursor(IDataValue cursor) {
                this.cursor = cursor;
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            public StructType _GetType() {
                return ResourceModelDefinitions.resultSet.Value;
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            public StructValue _GetDataValue() {
                __origStructValue.SetField("properties", BindingsUtil.ToDataValue(this.properties, _GetType().GetField("properties")));
                __origStructValue.SetField("items", BindingsUtil.ToDataValue(this.items, _GetType().GetField("items")));
                __origStructValue.SetField("cursor", BindingsUtil.ToDataValue(this.cursor, _GetType().GetField("cursor")));
                return __origStructValue;
            }

            /**
             * Validates the struct value represented by this class.
             * @throws RuntimeException if the validation fails.
             */
            public void _Validate() {
                _GetType().Validate(_GetDataValue());
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            public bool _HasTypeNameOf<T>() where T : IStructure {
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            public T _ConvertTo<T>() where T : IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }

            /**
             * Checks whether the specified object is equal to this one by comparing
             * their field values. If they are of the same type and their fields
             * are pairwise equal, the objects are considered equal.
             *
             * @param object {@link Object} to compare with.
             * @return {@code true} if the objects are equal, {@code false} otherwise.
             */
            public override bool Equals(object obj) {
                return BindingsUtil.AreEqual(this, obj);
            }

            /**
             * Computes the hash code of the structure based on the
             * hash codes of its actual fields.
             *
             * @return The calculated hash code value.
             */
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }

            /**
             * Returns a string representation of the object.
             *
             * @return a string representation of the object.
             */
            public override string ToString() {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }

            private static StructValue CreateEmptyStructValue() {
                return new StructValue(ResourceModelDefinitions.resultSet.Value.Name);

            }


        }


        /// <summary>
        /// One result row. Its values are matched to the result set's properties by position; no
        /// name is stored with them.
        /// </summary>
        public sealed class ResourceItem : IStaticStructure {

            private List<IDataValue> propertyValues;
            private readonly StructValue __origStructValue;

            /**
             * Creates new instance of {@link ResourceItem}
             */
            public ResourceItem() {
        __origStructValue = CreateEmptyStructValue();
            }

            /**
             * Creates new instance of {@link ResourceItem} with
             * specified org StructValue {@link StructValue}. Instead of copying
             * the origin struct value, the reference shall be used. Therefore,
             * changes to the fields of the struct value will not be updated anymore.
             * @param origStructValue org StructValue 
             *		   no-op.
             */
            private ResourceItem(StructValue origStructValue) {
                if (origStructValue == null) {
                    throw new System.NullReferenceException();
                }
                __origStructValue = origStructValue;
            }

            public List<IDataValue> GetPropertyValues() {
                return this.propertyValues;
            }

            public void SetPropertyValues(List<IDataValue> propertyValues) {
                this.propertyValues = propertyValues;
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            public StructType _GetType() {
                return ResourceModelDefinitions.resourceItem.Value;
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            public StructValue _GetDataValue() {
                // The only field of a row. The list order must be kept, because the values carry
                // no names of their own.
                __origStructValue.SetField("property_values", BindingsUtil.ToDataValue(this.propertyValues, _GetType().GetField("property_values")));
                return __origStructValue;
            }

            /**
             * Validates the struct value represented by this class.
             * @throws RuntimeException if the validation fails.
             */
            public void _Validate() {
                _GetType().Validate(_GetDataValue());
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            public bool _HasTypeNameOf<T>() where T : IStructure {
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }

            /// <summary>
            /// {@inheritDoc}
            /// </summary>
            public T _ConvertTo<T>() where T : IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }

            /**
             * Checks whether the specified object is equal to this one by comparing
             * their field values. If they are of the same type and their fields
             * are pairwise equal, the objects are considered equal.
             *
             * @param object {@link Object} to compare with.
             * @return {@code true} if the objects are equal, {@code false} otherwise.
             */
            public override bool Equals(object obj) {
                return BindingsUtil.AreEqual(this, obj);
            }

            /**
             * Computes the hash code of the structure based on the
             * hash codes of its actual fields.
             *
             * @return The calculated hash code value.
             */
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }

            /**
             * Returns a string representation of the object.
             *
             * @return a string representation of the object.
             */
            public override string ToString() {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }

            private static StructValue CreateEmptyStructValue() {
                return new StructValue(ResourceModelDefinitions.resourceItem.Value.Name);

            }


        }

    }
}
