using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using evteto.vapi.bindings;
using evteto.vapi.bindings.type;
using evteto.vapi.data;



namespace evteto.cis.data {
    /// <summary>
    /// Holds the query and result structures as nested types. Each one keeps its own fields and
    /// copies them into a backing struct value on request.
    /// </summary>
    public class ResourceModelTypes {

        public ResourceModelTypes() { 
        }


        public static readonly string PROPERTY_MODEL_KEY = "@modelKey";


        #region Canonical definitions

        /// <summary>
        /// Class representing the query criteria for resource models. </summary>
        /// <remarks>
        /// This is a canonical definition which is identical for all bindings.
        /// </remarks>
        public sealed class QuerySpec : IStaticStructure, IStructure {

            private List<string> properties;
            private List<string> resourceModels;
            private Filter filter;
            private List<SortCriterion> sortCriteria;
            private long? limit;
            private IDataValue cursor;

            /// <summary>
            /// Backing store for the underlying data value of this structure.
            /// </summary>
            private readonly StructValue __origStructValue;

            /// <summary>
            /// Initialize a {@link QuerySpec} instance.
            /// </summary>
            public QuerySpec() {
                // Starts from an empty struct that carries only the type name; fields are filled
                // in only when _GetDataValue runs.
                __origStructValue = CreateEmptyStructValue();
            }

            /// <summary>
            /// Initialize a {@link QuerySpec} instance.
            /// </summary>
            /// <param name="origStructValue">StructValue instance originally constructed by vAPI.</param>
            /// <exception cref="System.NullReferenceException">
            /// if the struct value is null.
            /// </exception>
            private QuerySpec(StructValue origStructValue) {
                // Null is rejected here, so __origStructValue is never null once construction
                // succeeds; every later call relies on that.
                if (origStructValue == null) {
                    throw new System.NullReferenceException();
                }
                __origStructValue = origStructValue;
            }

            /// <summary>
            /// Properties that will be included in the resulting {@link ResultSet}.
            /// </summary>
            public List<string> GetProperties() {
                // Returns the stored list reference, not a copy, so changes made by the caller
                // show up in this spec.
                return properties;
            }

            /// <summary>
            /// Properties that will be included in the resulting {@link ResultSet}.
            /// </summary>
            /// <param name="properties">Property to set.</param>
            public void SetProperties(List<string> properties) {
                // Stores the reference as given; null is accepted here and passed on as null when
                // the struct value is built.
                this.properties = properties;
            }

            /// <summary>
            /// Resource models that will be queried. 
            /// </summary>
            public List<string> GetResourceModels() {
                return resourceModels;
            }

            /// <summary>
            /// Resource models that will be queried. 
            /// </summary>
            /// <param name="resourceModels">Property to set.</param>
            public void SetResourceModels(List<string> resourceModels) {
                this.resourceModels = resourceModels;
            }

            /// <summary>
            /// Filter for defining the set of resource model instances. 
            /// </summary>
            public Filter GetFilter() {
                return filter;
            }

            /// <summary>
            /// Filter for defining the set of resource model instances. 
            /// </summary>
            /// <param name="filter">Property to set.</param>
            public void SetFilter(Filter filter) {
                this.filter = filter;
            }

            /// <summary>
            /// Order of sorting the result set. 
            /// </summary>
            public List<SortCriterion> GetSortCriteria() {
                return sortCriteria;
            }

            /// <summary>
            /// Order of sorting the result set. 
            /// </summary>
            /// <param name="sortCriteria">Property to set.</param>
            public void SetSortCriteria(List<SortCriterion> sortCriteria) {
                this.sortCriteria = sortCriteria;
            }

            /// <summary>
            /// Maximum number of resource model instances in the {@link ResultSet}. 
            /// </summary>
            public long? GetLimit() {
                return limit;
            }

            /// <summary>
            /// Maximum number of resource model instances in the {@link ResultSet}. 
            /// </summary>
            /// <param name="limit">Property to set.</param>
            public void SetLimit(long? limit) {
                this.limit = limit;
            }

            /// <summary>
            /// Cursor to resume query pagination.
            /// The cursor defines the starting point of the resultset after the query is resumed.
            /// </summary>
            /// <remarks>
            /// Cursor format is unspecified to the client and is only meant to be passed unchanged.
            /// </remarks>
            public IDataValue GetCursor() {
                return cursor;
            }

            /// <summary>
            /// Cursor to resume query pagination.
            /// The cursor defines the starting point of the resultset after the query is resumed.
            /// </summary>
            /// <remarks>
            /// Cursor format is unspecified to the client and is only meant to be passed unchanged.
            /// </remarks>
            /// <param name="cursor">Property to set.</param>
            public void SetCursor(IDataValue cursor) {
                // The cursor is kept as the opaque data value taken from a result set and is sent
                // back without change.
                this.cursor = cursor;
            }

            /// <summary>
            /// Return the {@link StructType} representing this structure
            /// </summary>
            /// <returns> {@link StructType} </returns>
            public StructType _GetType() {
                return ResourceModelDefinitions.querySpec.Value;
            }
        
            /// <summary>
            /// Return the {@link StructValue} representing this structure
            /// </summary>
            /// <returns> {@link StructValue} </returns>
            public StructValue _GetDataValue() {
                // Writes every field into the same backing struct and returns that instance, not a
                // copy, so fields that only that struct holds stay in place. Each call overwrites
                // the six named fields from the current C# fields, so a null here replaces
                // whatever value the struct held before.
                __origStructValue.SetField("properties", BindingsUtil.ToDataValue(properties, _GetType().GetField("properties")));
                __origStructValue.SetField("resource_models", BindingsUtil.ToDataValue(resourceModels, _GetType().GetField("resource_models")));
                __origStructValue.SetField("filter", BindingsUtil.ToDataValue(filter, _GetType().GetField("filter")));
                __origStructValue.SetField("sort_criteria", BindingsUtil.ToDataValue(sortCriteria, _GetType().GetField("sort_criteria")));
                __origStructValue.SetField("limit", BindingsUtil.ToDataValue(limit, _GetType().GetField("limit")));
                // The field names passed as strings must match the names in the query spec struct
                // type exactly, since the same name is used both to look up the field type and to
                // store the value.
                __origStructValue.SetField("cursor", BindingsUtil.ToDataValue(cursor, _GetType().GetField("cursor")));
                return __origStructValue;
            }
        
            public void _Validate() {
                // Validating first rebuilds the data value, which changes the backing struct as a
                // side effect.
                _GetType().Validate(_GetDataValue());
            }
        
            public bool _HasTypeNameOf<T>() where T: IStructure {
                // Checks the name on the backing struct, not on the C# fields, so it does not
                // depend on whether _GetDataValue has run.
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }
        
            public T _ConvertTo<T>() where T: IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }
        
            /// <summary>
            /// Check this {@link QuerySpec} instance for equality with the specified object.
            /// </summary>
            /// <param name="obj"> object to be compared</param>
            /// <returns> <tt>true</tt> if and only if the supplied object is also an instance of this structure
            /// and corresponding fields have the values</returns>
            public override bool Equals(System.Object obj) {
                return BindingsUtil.AreEqual(this, obj);
            }
        
            /// <summary>
            /// Return the hash code for this {@link QuerySpec}
            /// </summary>
            /// <returns> The integer hash code</returns>
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }
        
            /// <summary>
            /// Return the string representation of the {@link QuerySpec}
            /// </summary>
            /// <returns> The {@link string} representation</returns>
            public override string ToString() {
                // Formatting is given both this object and the backing struct, so fields that only
                // the struct holds can still appear in the text.
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
        
            /// <summary>
            /// Create an empty StructValue with proper name.
            /// </summary>
            /// <returns> StructValue with proper name without any fields set.</returns>
            private static StructValue CreateEmptyStructValue() {
                return new StructValue(ResourceModelDefinitions.querySpec.Value.Name);
            }
        }










        /// <summary>
        /// Class representing a criteria applied to resource model instances. </summary>
        /// <remarks>
        /// This is a canonical definition which is identical for all bindings.
        /// </remarks>
        public sealed class Filter : IStaticStructure, IStructure {

            private List<PropertyPredicate> criteria;
            private LogicalOperator operator_;

            /// <summary>
            /// Backing store for the underlying data value of this structure.
            /// </summary>
            private readonly StructValue __origStructValue;

            /// <summary>
            /// Initialize a {@link Filter} instance.
            /// </summary>
            public Filter() {
                // Starts from an empty struct that carries only the filter type name.
                __origStructValue = CreateEmptyStructValue();
            }

            /// <summary>
            /// Initialize a {@link Filter} instance.
            /// </summary>
            /// <param name="origStructValue">StructValue instance originally constructed by vAPI.</param>
            /// <exception cref="System.NullReferenceException">
            /// if the struct value is null.
            /// </exception>
            private Filter(StructValue origStructValue) {
                // Null is rejected, so the backing struct is always set for the other members.
                if (origStructValue == null) {
                    throw new System.NullReferenceException();
                }
                __origStructValue = origStructValue;
            }

            /// <summary>
            /// Property predicates that define the filter. 
            /// </summary>
            public List<PropertyPredicate> GetCriteria() {
                return criteria;
            }

            /// <summary>
            /// Property predicates that define the filter. 
            /// </summary>
            /// <param name="criteria">Property to set.</param>
            public void SetCriteria(List<PropertyPredicate> criteria) {
                this.criteria = criteria;
            }

            /// <summary>
            /// Logical operator to merge the criteria. 
            /// </summary>
            public LogicalOperator GetOperator() {
                return operator_;
            }

            /// <summary>
            /// Logical operator to merge the criteria. 
            /// </summary>
            /// <param name="operator_">Property to set.</param>
            public void SetOperator(LogicalOperator operator_) {
                this.operator_ = operator_;
            }

            /// <summary>
            /// Return the {@link StructType} representing this structure
            /// </summary>
            /// <returns> {@link StructType} </returns>
            public StructType _GetType() {
                return ResourceModelDefinitions.filter.Value;
            }
        
            /// <summary>
            /// Return the {@link StructValue} representing this structure
            /// </summary>
            /// <returns> {@link StructValue} </returns>
            public StructValue _GetDataValue() {
                __origStructValue.SetField("criteria", BindingsUtil.ToDataValue(criteria, _GetType().GetField("criteria")));
                // The struct field is named "operator_" with the trailing underscore, and both the
                // lookup and the store use that exact string, so renaming one without the other
                // breaks conversion.
                __origStructValue.SetField("operator_", BindingsUtil.ToDataValue(operator_, _GetType().GetField("operator_")));
                return __origStructValue;
            }
        
            public void _Validate() {
                // Validating first rebuilds the data value, which changes the backing struct as a
                // side effect.
                _GetType().Validate(_GetDataValue());
            }
        
            public bool _HasTypeNameOf<T>() where T: IStructure {
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }
        
            public T _ConvertTo<T>() where T: IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }
        
            /// <summary>
            /// Check this {@link Filter} instance for equality with the specified object.
            /// </summary>
            /// <param name="obj"> object to be compared</param>
            /// <returns> <tt>true</tt> if and only if the supplied object is also an instance of this structure
            /// and corresponding fields have the values</returns>
            public override bool Equals(System.Object obj) {
                return BindingsUtil.AreEqual(this, obj);
            }
        
            /// <summary>
            /// Return the hash code for this {@link Filter}
            /// </summary>
            /// <returns> The integer hash code</returns>
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }
        
            /// <summary>
            /// Return the string representation of the {@link Filter}
            /// </summary>
            /// <returns> The {@link string} representation</returns>
            public override string ToString() {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
        
            /// <summary>
            /// Create an empty StructValue with proper name.
            /// </summary>
            /// <returns> StructValue with proper name without any fields set.</returns>
            private static StructValue CreateEmptyStructValue() {
                return new StructValue(ResourceModelDefinitions.filter.Value.Name);
            }
        
            /// <summary>
            /// A closed set of known operators. ValueOf still accepts names outside that set and
            /// marks them as unknown instead of failing.
            /// </summary>
            public sealed class LogicalOperator : ApiEnumeration<LogicalOperator> {
                /// <summary>
                /// Enumeration of logical operator constants.
                /// </summary>
                public enum Values {
                    /// <summary>
                    /// _UNKNOWN comes first, so it has the underlying value 0 and is what
                    /// default(Values) yields.
                    /// </summary>
                    _UNKNOWN,
                    AND,
                    OR
                }

                public static readonly LogicalOperator AND = new LogicalOperator("AND", Values.AND);

                public static readonly LogicalOperator OR = new LogicalOperator("OR", Values.OR);

                /// <summary>
                /// Returns the list of logical operator constants.
                /// </summary>
                /// <returns> Array of all known values</returns>
                public static LogicalOperator[] GetValues() {
                    // Returns a copy of the array, so callers can change the result without
                    // changing the set of known constants.
                    return (LogicalOperator[])VALUES.Clone();
                }

                /// <summary>
                /// Returns the logical operator constant with the specified name.
                /// </summary>
                /// <param name="name">Name of the constant to return</param>
                /// <returns>Logical operator constant with the specified name</returns>
                public static LogicalOperator ValueOf(string name) {
                    // A null name throws at once instead of reaching the dictionary lookup.
                    if (name == null) {
                        throw new System.NullReferenceException();
                    }
                    // Known names return the shared static instance, so reference comparison with
                    // AND or OR holds for them.
                    if (NAME_TO_VALUE_MAP.ContainsKey(name)) {
                        return NAME_TO_VALUE_MAP[name];
                    }
                    // An unrecognized name does not throw. It yields a new instance marked
                    // _UNKNOWN that keeps the name as given, so a value added on the service side
                    // can still be carried. The instance is not cached, so two calls with the same
                    // unknown name give two different objects.
                    return new LogicalOperator(name, Values._UNKNOWN);
                }

                /// <summary>
                /// C# runs static field initializers in textual order, so AND and OR must be
                /// declared above this array; otherwise it would hold nulls.
                /// </summary>
                private static readonly LogicalOperator[] VALUES = new LogicalOperator[] {AND, OR};

                /// <summary>
                /// Must come after VALUES for the same reason, because the map is built from that
                /// array. Only the known constants are in the map.
                /// </summary>
                private static readonly Dictionary<string, LogicalOperator> NAME_TO_VALUE_MAP = BuildNameMap<LogicalOperator>(VALUES);

                private readonly LogicalOperator.Values enumValue;

                private LogicalOperator(string name, LogicalOperator.Values enumValue) : base(name) {
                    this.enumValue = enumValue;
                }

                /// <summary>
                /// Return if this object represents an unknown constant on this endpoint.
                /// </summary>
                /// <returns> True if unknown constant else false</returns>
                public bool IsUnknown() {
                    // True only for instances made by ValueOf from a name missing from
                    // NAME_TO_VALUE_MAP, since the public constants are never built with _UNKNOWN.
                    return enumValue == Values._UNKNOWN;
                }

                /// <summary>
                /// Returns the enum constant of this type.
                /// </summary>
                /// <returns> the enum constant of this type</returns>
                public LogicalOperator.Values GetEnumValue() {
                    return enumValue;
                }

                private Object ReadResolve() {
                    // Maps a restored instance back through ValueOf by name, so a known name
                    // resolves to the shared constant and an unknown name to a fresh _UNKNOWN
                    // instance.
                    return ValueOf(Name);
                }
        
            }
        }






        /// <summary>
        /// Class representing a criteria applied to resource model instances. </summary>
        /// <remarks>
        /// This is a canonical definition which is identical for all bindings.
        /// </remarks>
        public sealed class PropertyPredicate : IStaticStructure, IStructure {

            private string property;
            private ComparisonOperator operator_;
            private IDataValue comparableValue;
            private List<IDataValue> comparableList;

            /// <summary>
            /// Backing store for the underlying data value of this structure.
            /// </summary>
            private readonly StructValue __origStructValue;

            /// <summary>
            /// Initialize a {@link PropertyPredicate} instance.
            /// </summary>
            public PropertyPredicate() {
                // Starts from an empty struct that carries only the predicate type name.
                __origStructValue = CreateEmptyStructValue();
            }

            /// <summary>
            /// Initialize a {@link PropertyPredicate} instance.
            /// </summary>
            /// <param name="origStructValue">StructValue instance originally constructed by vAPI.</param>
            /// <exception cref="System.NullReferenceException">
            /// if the struct value is null.
            /// </exception>
            private PropertyPredicate(StructValue origStructValue) {
                // Null is rejected, so the backing struct is always set for the other members.
                if (origStructValue == null) {
                    throw new System.NullReferenceException();
                }
                __origStructValue = origStructValue;
            }

            /// <summary>
            /// Property that the criterion applies to. 
            /// </summary>
            public string GetProperty() {
                return property;
            }

            /// <summary>
            /// Property that the criterion applies to. 
            /// </summary>
            /// <param name="property">Property to set.</param>
            public void SetProperty(string property) {
                this.property = property;
            }

            /// <summary>
            /// Comparison operator to apply to the property. 
            /// </summary>
            public ComparisonOperator GetOperator() {
                return operator_;
            }

            /// <summary>
            /// Comparison operator to apply to the property. 
            /// </summary>
            /// <param name="operator_">Property to set.</param>
            public void SetOperator(ComparisonOperator operator_) {
                this.operator_ = operator_;
            }

            /// <summary>
            /// Value to which the property value will be compared.
            /// </summary>
            /// <remarks>
            /// Must only be set if {@link #comparableList} is null.
            /// </remarks>
            public IDataValue GetComparableValue() {
                return comparableValue;
            }

            /// <summary>
            /// Value to which the property value will be compared.
            /// </summary>
            /// <remarks>
            /// Must only be set if {@link #comparableList} is null.
            /// </remarks>
            /// <param name="comparableValue">Property to set.</param>
            public void SetComparableValue(IDataValue comparableValue) {
                // Not cleared when a list is set; keeping the two exclusive is left to the caller.
                this.comparableValue = comparableValue;
            }

            /// <summary>
            /// Values to which the property value will be compared.
            /// </summary>
            /// <remarks>
            /// Must only be specified if {@link #comparableValue} is null.
            /// </remarks>
            public List<IDataValue> GetComparableList() {
                return comparableList;
            }

            /// <summary>
            /// Values to which the property value will be compared.
            /// </summary>
            /// <remarks>
            /// Must only be specified if {@link #comparableValue} is null.
            /// </remarks>
            /// <param name="comparableList">Property to set.</param>
            public void SetComparableList(List<IDataValue> comparableList) {
                // Not cleared when a value is set; keeping the two exclusive is left to the
                // caller.
                this.comparableList = comparableList;
            }

            /// <summary>
            /// Return the {@link StructType} representing this structure
            /// </summary>
            /// <returns> {@link StructType} </returns>
            public StructType _GetType() {
                return ResourceModelDefinitions.propertyPredicate.Value;
            }
        
            /// <summary>
            /// Return the {@link StructValue} representing this structure
            /// </summary>
            /// <returns> {@link StructValue} </returns>
            public StructValue _GetDataValue() {
                __origStructValue.SetField("property", BindingsUtil.ToDataValue(property, _GetType().GetField("property")));
                // The same "operator_" name with the trailing underscore is used here as in the
                // filter struct; it must match the property predicate struct type.
                __origStructValue.SetField("operator_", BindingsUtil.ToDataValue(operator_, _GetType().GetField("operator_")));
                __origStructValue.SetField("comparable_value", BindingsUtil.ToDataValue(comparableValue, _GetType().GetField("comparable_value")));
                __origStructValue.SetField("comparable_list", BindingsUtil.ToDataValue(comparableList, _GetType().GetField("comparable_list")));
                return __origStructValue;
            }
        
            public void _Validate() {
                // The rule that only one of comparableValue and comparableList is set is not
                // checked by the setters, so any check can only happen in this type validation.
                _GetType().Validate(_GetDataValue());
            }
        
            public bool _HasTypeNameOf<T>() where T: IStructure {
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }
        
            public T _ConvertTo<T>() where T: IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }
        
            /// <summary>
            /// Check this {@link PropertyPredicate} instance for equality with the specified object.
            /// </summary>
            /// <param name="obj"> object to be compared</param>
            /// <returns> <tt>true</tt> if and only if the supplied object is also an instance of this structure
            /// and corresponding fields have the values</returns>
            public override bool Equals(System.Object obj) {
                return BindingsUtil.AreEqual(this, obj);
            }
        
            /// <summary>
            /// Return the hash code for this {@link PropertyPredicate}
            /// </summary>
            /// <returns> The integer hash code</returns>
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }
        
            /// <summary>
            /// Return the string representation of the {@link PropertyPredicate}
            /// </summary>
            /// <returns> The {@link string} representation</returns>
            public override string ToString() {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
        
            /// <summary>
            /// Create an empty StructValue with proper name.
            /// </summary>
            /// <returns> StructValue with proper name without any fields set.</returns>
            private static StructValue CreateEmptyStructValue() {
                return new StructValue(ResourceModelDefinitions.propertyPredicate.Value.Name);
            }
        
            /// <summary>
            /// Known operators are shared static instances. Any other name read through ValueOf
            /// becomes an unknown instance that keeps its text.
            /// </summary>
            public sealed class ComparisonOperator : ApiEnumeration<ComparisonOperator> {
                /// <summary>
                /// Enumeration of comparison operator constants.
                /// </summary>
                public enum Values {
                    /// <summary>
                    /// _UNKNOWN comes first, so it has the underlying value 0 and is what
                    /// default(Values) yields.
                    /// </summary>
                    _UNKNOWN,
                    EQUAL,
                    NOT_EQUAL,
                    GREATER,
                    GREATER_OR_EQUAL,
                    LESS,
                    LESS_OR_EQUAL,
                    IN
                }

                public static readonly ComparisonOperator EQUAL = new ComparisonOperator("EQUAL", Values.EQUAL);

                public static readonly ComparisonOperator NOT_EQUAL = new ComparisonOperator("NOT_EQUAL", Values.NOT_EQUAL);

                public static readonly ComparisonOperator GREATER = new ComparisonOperator("GREATER", Values.GREATER);

                public static readonly ComparisonOperator GREATER_OR_EQUAL = new ComparisonOperator("GREATER_OR_EQUAL", Values.GREATER_OR_EQUAL);

                public static readonly ComparisonOperator LESS = new ComparisonOperator("LESS", Values.LESS);

                public static readonly ComparisonOperator LESS_OR_EQUAL = new ComparisonOperator("LESS_OR_EQUAL", Values.LESS_OR_EQUAL);

                public static readonly ComparisonOperator IN = new ComparisonOperator("IN", Values.IN);

                /// <summary>
                /// Returns the list of comparison operator constants.
                /// </summary>
                /// <returns> Array of all known values</returns>
                public static ComparisonOperator[] GetValues() {
                    // Returns a copy, so the shared array of seven known operators cannot be
                    // changed through the result.
                    return (ComparisonOperator[])VALUES.Clone();
                }

                /// <summary>
                /// Returns the comparison operator constant with the specified name.
                /// </summary>
                /// <param name="name">Name of the constant to return</param>
                /// <returns>Comparison operator constant with the specified name</returns>
                public static ComparisonOperator ValueOf(string name) {
                    // A null name throws NullReferenceException rather than being treated as
                    // unknown.
                    if (name == null) {
                        throw new System.NullReferenceException();
                    }
                    if (NAME_TO_VALUE_MAP.ContainsKey(name)) {
                        return NAME_TO_VALUE_MAP[name];
                    }
                    // An unrecognized name yields a new, uncached _UNKNOWN instance that keeps the
                    // given name. For example, ValueOf("LIKE") returns an object whose IsUnknown()
                    // is true.
                    return new ComparisonOperator(name, Values._UNKNOWN);
                }

                /// <summary>
                /// The static constants above must be declared before this array, because static
                /// initializers run in textual order and a later constant would show up here as
                /// null.
                /// </summary>
                private static readonly ComparisonOperator[] VALUES = new ComparisonOperator[] {EQUAL, NOT_EQUAL, GREATER, GREATER_OR_EQUAL, LESS, LESS_OR_EQUAL, IN};

                /// <summary>
                /// Built from VALUES, so it must follow that array. Names are matched exactly as
                /// the dictionary compares them, with no case folding added here.
                /// </summary>
                private static readonly Dictionary<string, ComparisonOperator> NAME_TO_VALUE_MAP = BuildNameMap<ComparisonOperator>(VALUES);

                private readonly ComparisonOperator.Values enumValue;

                private ComparisonOperator(string name, ComparisonOperator.Values enumValue) : base(name) {
                    this.enumValue = enumValue;
                }

                /// <summary>
                /// Return if this object represents an unknown constant on this endpoint.
                /// </summary>
                /// <returns> True if unknown constant else false</returns>
                public bool IsUnknown() {
                    return enumValue == Values._UNKNOWN;
                }

                /// <summary>
                /// Returns the enum constant of this type.
                /// </summary>
                /// <returns> the enum constant of this type</returns>
                public ComparisonOperator.Values GetEnumValue() {
                    return enumValue;
                }

                private Object ReadResolve() {
                    // Resolves through ValueOf, so known names map back to the shared constants.
                    return ValueOf(Name);
                }
        
            }
        }






        /// <summary>
        /// Class representing the grouping and order criteria for a {@link QuerySpec}. </summary>
        /// <remarks>
        /// This is a canonical definition which is identical for all bindings.
        /// </remarks>
        public sealed class SortCriterion : IStaticStructure, IStructure {

            private string property;
            private SortDirection sortDirection;

            /// <summary>
            /// Backing store for the underlying data value of this structure.
            /// </summary>
            private readonly StructValue __origStructValue;

            /// <summary>
            /// Initialize a {@link SortCriterion} instance.
            /// </summary>
            public SortCriterion() {
                // Starts from an empty struct that carries only the sort criterion type name.
                __origStructValue = CreateEmptyStructValue();
            }

            /// <summary>
            /// Initialize a {@link SortCriterion} instance.
            /// </summary>
            /// <param name="origStructValue">StructValue instance originally constructed by vAPI.</param>
            /// <exception cref="System.NullReferenceException">
            /// if the struct value is null.
            /// </exception>
            private SortCriterion(StructValue origStructValue) {
                // Null is rejected, so the backing struct is always set for the other members.
                if (origStructValue == null) {
                    throw new System.NullReferenceException();
                }
                __origStructValue = origStructValue;
            }

            /// <summary>
            /// Property that the result set will be sorted on.
            /// e.g. "location.zip". Paths are relative to the root owner of the query.
            /// </summary>
            public string GetProperty() {
                return property;
            }

            /// <summary>
            /// Property that the result set will be sorted on.
            /// e.g. "location.zip". Paths are relative to the root owner of the query.
            /// </summary>
            /// <param name="property">Property to set.</param>
            public void SetProperty(string property) {
                this.property = property;
            }

            /// <summary>
            /// Direction of sort on the property.
            /// </summary>
            public SortDirection GetSortDirection() {
                return sortDirection;
            }

            /// <summary>
            /// Direction of sort on the property.
            /// </summary>
            /// <param name="sortDirection">Property to set.</param>
            public void SetSortDirection(SortDirection sortDirection) {
                this.sortDirection = sortDirection;
            }

            /// <summary>
            /// Return the {@link StructType} representing this structure
            /// </summary>
            /// <returns> {@link StructType} </returns>
            public StructType _GetType() {
                return ResourceModelDefinitions.sortCriterion.Value;
            }
        
            /// <summary>
            /// Return the {@link StructValue} representing this structure
            /// </summary>
            /// <returns> {@link StructValue} </returns>
            public StructValue _GetDataValue() {
                __origStructValue.SetField("property", BindingsUtil.ToDataValue(property, _GetType().GetField("property")));
                __origStructValue.SetField("sort_direction", BindingsUtil.ToDataValue(sortDirection, _GetType().GetField("sort_direction")));
                return __origStructValue;
            }
        
            public void _Validate() {
                // Validating first rebuilds the data value, which changes the backing struct as a
                // side effect.
                _GetType().Validate(_GetDataValue());
            }
        
            public bool _HasTypeNameOf<T>() where T: IStructure {
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }
        
            public T _ConvertTo<T>() where T: IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }
        
            /// <summary>
            /// Check this {@link SortCriterion} instance for equality with the specified object.
            /// </summary>
            /// <param name="obj"> object to be compared</param>
            /// <returns> <tt>true</tt> if and only if the supplied object is also an instance of this structure
            /// and corresponding fields have the values</returns>
            public override bool Equals(System.Object obj) {
                return BindingsUtil.AreEqual(this, obj);
            }
        
            /// <summary>
            /// Return the hash code for this {@link SortCriterion}
            /// </summary>
            /// <returns> The integer hash code</returns>
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }
        
            /// <summary>
            /// Return the string representation of the {@link SortCriterion}
            /// </summary>
            /// <returns> The {@link string} representation</returns>
            public override string ToString() {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
        
            /// <summary>
            /// Create an empty StructValue with proper name.
            /// </summary>
            /// <returns> StructValue with proper name without any fields set.</returns>
            private static StructValue CreateEmptyStructValue() {
                return new StructValue(ResourceModelDefinitions.sortCriterion.Value.Name);
            }
        
            /// <summary>
            /// Known directions are shared static instances. Other names become unknown instances
            /// through ValueOf.
            /// </summary>
            public sealed class SortDirection : ApiEnumeration<SortDirection> {
                /// <summary>
                /// Enumeration of directions.
                /// </summary>
                public enum Values {
                    /// <summary>
                    /// _UNKNOWN comes first, so it has the underlying value 0 and is what
                    /// default(Values) yields.
                    /// </summary>
                    _UNKNOWN,
                    ASCENDING,
                    DESCENDING
                }

                /// <summary>
                /// Sorted from lowest to highest value.
                /// </summary>
                public static readonly SortDirection ASCENDING = new SortDirection("ASCENDING", Values.ASCENDING);

                /// <summary>
                /// Sorted from highest to lowest value.
                /// </summary>
                public static readonly SortDirection DESCENDING = new SortDirection("DESCENDING", Values.DESCENDING);

                /// <summary>
                /// Returns the list of directions.
                /// </summary>
                /// <returns> Array of all known values</returns>
                public static SortDirection[] GetValues() {
                    // Returns a copy, so callers cannot change the shared array.
                    return (SortDirection[])VALUES.Clone();
                }

                /// <summary>
                /// Returns the direction with the specified name.
                /// </summary>
                /// <param name="name">Name of the constant to return</param>
                /// <returns>Direction with the specified name</returns>
                public static SortDirection ValueOf(string name) {
                    // A null name throws at once.
                    if (name == null) {
                        throw new System.NullReferenceException();
                    }
                    if (NAME_TO_VALUE_MAP.ContainsKey(name)) {
                        return NAME_TO_VALUE_MAP[name];
                    }
                    // An unknown direction name gives a new, uncached instance marked _UNKNOWN
                    // instead of throwing.
                    return new SortDirection(name, Values._UNKNOWN);
                }

                /// <summary>
                /// Must follow ASCENDING and DESCENDING, because static initializers run in textual
                /// order.
                /// </summary>
                private static readonly SortDirection[] VALUES = new SortDirection[] {ASCENDING, DESCENDING};

                /// <summary>
                /// Must follow VALUES, since it is built from that array.
                /// </summary>
                private static readonly Dictionary<string, SortDirection> NAME_TO_VALUE_MAP = BuildNameMap<SortDirection>(VALUES);

                private readonly SortDirection.Values enumValue;

                private SortDirection(string name, SortDirection.Values enumValue) : base(name) {
                    this.enumValue = enumValue;
                }

                /// <summary>
                /// Return if this object represents an unknown constant on this endpoint.
                /// </summary>
                /// <returns> True if unknown constant else false</returns>
                public bool IsUnknown() {
                    return enumValue == Values._UNKNOWN;
                }

                /// <summary>
                /// Returns the enum constant of this type.
                /// </summary>
                /// <returns> the enum constant of this type</returns>
                public SortDirection.Values GetEnumValue() {
                    return enumValue;
                }

                private Object ReadResolve() {
                    // Maps the name back to the shared constant when the name is known.
                    return ValueOf(Name);
                }
        
            }
        }






        /// <summary>
        /// Class representing the result of resource model query. </summary>
        /// <remarks>
        /// This is a canonical definition which is identical for all bindings.
        /// </remarks>
        public sealed class ResultSet : IStaticStructure, IStructure {

            private List<string> properties;
            private List<ResourceItem> items;
            private IDataValue cursor;

            /// <summary>
            /// Backing store for the underlying data value of this structure.
            /// </summary>
            private readonly StructValue __origStructValue;

            /// <summary>
            /// Initialize a {@link ResultSet} instance.
            /// </summary>
            public ResultSet() {
                // Starts from an empty struct that carries only the result set type name.
                __origStructValue = CreateEmptyStructValue();
            }

            /// <summary>
            /// Initialize a {@link ResultSet} instance.
            /// </summary>
            /// <param name="origStructValue">StructValue instance originally constructed by vAPI.</param>
            /// <exception cref="System.NullReferenceException">
            /// if the struct value is null.
            /// </exception>
            private ResultSet(StructValue origStructValue) {
                // Null is rejected, so the backing struct is always set for the other members.
                if (origStructValue == null) {
                    throw new System.NullReferenceException();
                }
                __origStructValue = origStructValue;
            }

            /// <summary>
            /// List of the properties of each {@link ResourceItem} in the {@link #items} list. 
            /// </summary>
            public List<string> GetProperties() {
                return properties;
            }

            /// <summary>
            /// List of the properties of each {@link ResourceItem} in the {@link #items} list. 
            /// </summary>
            /// <param name="properties">Property to set.</param>
            public void SetProperties(List<string> properties) {
                this.properties = properties;
            }

            /// <summary>
            /// List of resource model items. 
            /// </summary>
            public List<ResourceItem> GetItems() {
                return items;
            }

            /// <summary>
            /// List of resource model items. 
            /// </summary>
            /// <param name="items">Property to set.</param>
            public void SetItems(List<ResourceItem> items) {
                this.items = items;
            }

            /// <summary>
            /// Cursor to resume query pagination.
            /// The cursor defines the starting point of the resultset after the query is resumed.
            /// </summary>
            /// <remarks>
            /// Cursor format is unspecified to the client and is only meant to be passed unchanged.
            /// </remarks>
            public IDataValue GetCursor() {
                return cursor;
            }

            /// <summary>
            /// Cursor to resume query pagination.
            /// The cursor defines the starting point of the resultset after the query is resumed.
            /// </summary>
            /// <remarks>
            /// Cursor format is unspecified to the client and is only meant to be passed unchanged.
            /// </remarks>
            /// <param name="cursor">Property to set.</param>
            public void SetCursor(IDataValue cursor) {
                // The cursor taken from here is the one to put into QuerySpec.SetCursor to resume
                // paging.
                this.cursor = cursor;
            }

            /// <summary>
            /// Return the {@link StructType} representing this structure
            /// </summary>
            /// <returns> {@link StructType} </returns>
            public StructType _GetType() {
                return ResourceModelDefinitions.resultSet.Value;
            }
        
            /// <summary>
            /// Return the {@link StructValue} representing this structure
            /// </summary>
            /// <returns> {@link StructValue} </returns>
            public StructValue _GetDataValue() {
                // Writes into the same backing struct on every call, so repeated calls, including
                // those made by _Validate, change and return one shared instance.
                __origStructValue.SetField("properties", BindingsUtil.ToDataValue(properties, _GetType().GetField("properties")));
                __origStructValue.SetField("items", BindingsUtil.ToDataValue(items, _GetType().GetField("items")));
                __origStructValue.SetField("cursor", BindingsUtil.ToDataValue(cursor, _GetType().GetField("cursor")));
                return __origStructValue;
            }
        
            public void _Validate() {
                // Validating first rebuilds the data value, which changes the backing struct as a
                // side effect.
                _GetType().Validate(_GetDataValue());
            }
        
            public bool _HasTypeNameOf<T>() where T: IStructure {
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }
        
            public T _ConvertTo<T>() where T: IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }
        
            /// <summary>
            /// Check this {@link ResultSet} instance for equality with the specified object.
            /// </summary>
            /// <param name="obj"> object to be compared</param>
            /// <returns> <tt>true</tt> if and only if the supplied object is also an instance of this structure
            /// and corresponding fields have the values</returns>
            public override bool Equals(System.Object obj) {
                return BindingsUtil.AreEqual(this, obj);
            }
        
            /// <summary>
            /// Return the hash code for this {@link ResultSet}
            /// </summary>
            /// <returns> The integer hash code</returns>
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }
        
            /// <summary>
            /// Return the string representation of the {@link ResultSet}
            /// </summary>
            /// <returns> The {@link string} representation</returns>
            public override string ToString() {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
        
            /// <summary>
            /// Create an empty StructValue with proper name.
            /// </summary>
            /// <returns> StructValue with proper name without any fields set.</returns>
            private static StructValue CreateEmptyStructValue() {
                return new StructValue(ResourceModelDefinitions.resultSet.Value.Name);
            }
        }










        /// <summary>
        /// Class representing a resource model item as part of a result set. </summary>
        /// <remarks>
        /// This is a canonical definition which is identical for all bindings.
        /// </remarks>
        public sealed class ResourceItem : IStaticStructure, IStructure {

            private List<IDataValue> propertyValues;

            /// <summary>
            /// Backing store for the underlying data value of this structure.
            /// </summary>
            private readonly StructValue __origStructValue;

            /// <summary>
            /// Initialize a {@link ResourceItem} instance.
            /// </summary>
            public ResourceItem() {
                // Starts from an empty struct that carries only the resource item type name.
                __origStructValue = CreateEmptyStructValue();
            }

            /// <summary>
            /// Initialize a {@link ResourceItem} instance.
            /// </summary>
            /// <param name="origStructValue">StructValue instance originally constructed by vAPI.</param>
            /// <exception cref="System.NullReferenceException">
            /// if the struct value is null.
            /// </exception>
            private ResourceItem(StructValue origStructValue) {
                // Null is rejected, so the backing struct is always set for the other members.
                if (origStructValue == null) {
                    throw new System.NullReferenceException();
                }
                __origStructValue = origStructValue;
            }

            /// <summary>
            /// List of property values in the order of properties defined by the {@link ResultSet#properties} field. 
            /// </summary>
            public List<IDataValue> GetPropertyValues() {
                // The values are matched by position to ResultSet properties. For example, with
                // properties ["name", "@modelKey"], index 1 of each item holds that item's
                // @modelKey value.
                return propertyValues;
            }

            /// <summary>
            /// List of property values in the order of properties defined by the {@link ResultSet#properties} field. 
            /// </summary>
            /// <param name="propertyValues">Property to set.</param>
            public void SetPropertyValues(List<IDataValue> propertyValues) {
                // The reference is stored as given; nothing here checks that the count matches the
                // result set's property list.
                this.propertyValues = propertyValues;
            }

            /// <summary>
            /// Return the {@link StructType} representing this structure
            /// </summary>
            /// <returns> {@link StructType} </returns>
            public StructType _GetType() {
                return ResourceModelDefinitions.resourceItem.Value;
            }
        
            /// <summary>
            /// Return the {@link StructValue} representing this structure
            /// </summary>
            /// <returns> {@link StructValue} </returns>
            public StructValue _GetDataValue() {
                // Only one field exists, so this overwrites the whole known content of the backing
                // struct with the current list.
                __origStructValue.SetField("property_values", BindingsUtil.ToDataValue(propertyValues, _GetType().GetField("property_values")));
                return __origStructValue;
            }
        
            public void _Validate() {
                // Validating first rebuilds the data value, which changes the backing struct as a
                // side effect.
                _GetType().Validate(_GetDataValue());
            }
        
            public bool _HasTypeNameOf<T>() where T: IStructure {
                return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
            }
        
            public T _ConvertTo<T>() where T: IStructure {
                return BindingsUtil.ConvertTo<T>(this);
            }
        
            /// <summary>
            /// Check this {@link ResourceItem} instance for equality with the specified object.
            /// </summary>
            /// <param name="obj"> object to be compared</param>
            /// <returns> <tt>true</tt> if and only if the supplied object is also an instance of this structure
            /// and corresponding fields have the values</returns>
            public override bool Equals(System.Object obj) {
                return BindingsUtil.AreEqual(this, obj);
            }
        
            /// <summary>
            /// Return the hash code for this {@link ResourceItem}
            /// </summary>
            /// <returns> The integer hash code</returns>
            public override int GetHashCode() {
                return BindingsUtil.ComputeHashCode(this);
            }
        
            /// <summary>
            /// Return the string representation of the {@link ResourceItem}
            /// </summary>
            /// <returns> The {@link string} representation</returns>
            public override string ToString() {
                return BindingsUtil.ConvertToString(this, __origStructValue);
            }
        
            /// <summary>
            /// Create an empty StructValue with proper name.
            /// </summary>
            /// <returns> StructValue with proper name without any fields set.</returns>
            private static StructValue CreateEmptyStructValue() {
                return new StructValue(ResourceModelDefinitions.resourceItem.Value.Name);
            }
        }



        #endregion

    }
}
