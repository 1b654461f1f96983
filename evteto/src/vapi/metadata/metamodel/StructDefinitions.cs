/*
 * Describes the metamodel's structures (component, package, service, structure, operation, field,
 * enumeration, constant and type descriptions) as StructType values for the vapi bindings. Each
 * static Lazy field runs its factory once, on its first Value read, and caches the result. Each
 * factory fills a dictionary from field name to IType, optionally adds validators, and builds a
 * StructType that ties a dotted schema name to a .NET class. References to other structures go
 * through TypeReferenceImpl around a Lazy<IType> that reads another field's Value. That defers
 * each lookup until the reference is resolved, so cycles such as type, generic_instantiation, type
 * can be declared.
 */
using System.Collections.Generic;
using System;

using evteto.vapi.bindings;
using evteto.vapi.bindings.error;
using evteto.vapi.bindings.stub;
using evteto.vapi.bindings.type;
using evteto.vapi.data;
using evteto.vapi.protocol;
using evteto.vapi.std;
using evteto.vapi.std.errors;
using vapi = evteto.vapi;



namespace evteto.vapi.metadata.metamodel {
/// <summary>
/// Holds only static Lazy fields. Factories depend on one another only through deferred references,
/// so the textual order of the fields does not matter when a factory finally runs.
/// </summary>
public class StructDefinitions{
     /// <summary>
     /// A component's info plus a fingerprint string. Structures without constraints pass null as
     /// the validator list.
     /// </summary>
     public static Lazy<StructType> componentData = new Lazy<StructType>(() => {
        Dictionary<String, IType> fields = new Dictionary<String, IType>();
        // componentInfo is declared below. The inner lambda reads it only when the reference is
        // resolved, after all static initializers have run, so it never sees an unassigned field.
        fields.Add("info", new TypeReferenceImpl(new Lazy<IType>(() => componentInfo.Value)));
        fields.Add("fingerprint", new StringType());
        List<ConstraintValidator> validators = null;
        

        // The last argument is the list of validators the StructType receives. It is null here
        // because this structure has no cross-field rules.
        var  structureInfo = new StructType("com.evteto.vapi.metadata.metamodel.component_data", fields, typeof(evteto.vapi.metadata.metamodel.ComponentData),validators);

        return structureInfo;});
    
    /// <summary>
    /// A named component: packages keyed by identifiers of resource type com.evteto.vapi.package,
    /// plus free-form metadata and documentation.
    /// </summary>
    public static Lazy<StructType> componentInfo = new Lazy<StructType>(() => {
        Dictionary<String, IType> fields = new Dictionary<String, IType>();
        fields.Add("name", new StringType());
        fields.Add("packages", new MapType(new IdType("com.evteto.vapi.package"), new TypeReferenceImpl(new Lazy<IType>(() => packageInfo.Value))));
        // Metadata maps appear on most descriptions and always have string keys and element_map
        // values. Each entry is itself a map of named element values, so metadata has two levels
        // of string keys.
        fields.Add("metadata", new MapType(new StringType(), new TypeReferenceImpl(new Lazy<IType>(() => elementMap.Value))));
        fields.Add("documentation", new StringType());
        List<ConstraintValidator> validators = null;
        

        var  structureInfo = new StructType("com.evteto.vapi.metadata.metamodel.component_info", fields, typeof(evteto.vapi.metadata.metamodel.ComponentInfo),validators);

        return structureInfo;});
    
    /// <summary>
    /// A constant pairs its declared type, a type structure, with its value, a constant_value
    /// structure.
    /// </summary>
    public static Lazy<StructType> constantInfo = new Lazy<StructType>(() => {
        Dictionary<String, IType> fields = new Dictionary<String, IType>();
        fields.Add("type", new TypeReferenceImpl(new Lazy<IType>(() => type.Value)));
        fields.Add("value", new TypeReferenceImpl(new Lazy<IType>(() => constantValue.Value)));
        fields.Add("documentation", new StringType());
        List<ConstraintValidator> validators = null;
        

        var  structureInfo = new StructType("com.evteto.vapi.metadata.metamodel.constant_info", fields, typeof(evteto.vapi.metadata.metamodel.ConstantInfo),validators);

        return structureInfo;});
    
    /// <summary>
    /// A tagged union whose category field is the discriminator. The PRIMITIVE category goes with
    /// primitive_value, and LIST goes with list_value, which is a list of primitive values.
    /// </summary>
    public static Lazy<StructType> constantValue = new Lazy<StructType>(() => {
        Dictionary<String, IType> fields = new Dictionary<String, IType>();
        fields.Add("category", new EnumType(typeof(evteto.vapi.metadata.metamodel.ConstantValue.Category)));
        // Both payload fields are optional, because the union validator below decides which one a
        // given category uses.
        fields.Add("primitive_value", new OptionalType(new TypeReferenceImpl(new Lazy<IType>(() => primitiveValue.Value))));
        fields.Add("list_value", new OptionalType(new ListType(new TypeReferenceImpl(new Lazy<IType>(() => primitiveValue.Value)))));
        // Capacity 1 matches the single UnionValidator added below.
        var validators = new List<ConstraintValidator>(1);
        Dictionary<string, List<string>> unionFieldMap = new Dictionary<string, List<string>>();
        // Keys are enum member names written as strings, each mapped to the payload fields of that
        // case. For example, a value with category LIST is paired with list_value and not with
        // primitive_value.
        unionFieldMap.Add("PRIMITIVE", new List<string>() {"primitive_value"});
        unionFieldMap.Add("LIST", new List<string>() {"list_value"});
        validators.Add(new UnionValidator("category", unionFieldMap));
        

        var  structureInfo = new StructType("com.evteto.vapi.metadata.metamodel.constant_value", fields, typeof(evteto.vapi.metadata.metamodel.ConstantValue),validators);

        return structureInfo;});
    
    /// <summary>
    /// A single elements map from string to element_value. It serves as the value type of every
    /// metadata map in this class.
    /// </summary>
    public static Lazy<StructType> elementMap = new Lazy<StructType>(() => {
        Dictionary<String, IType> fields = new Dictionary<String, IType>();
        fields.Add("elements", new MapType(new StringType(), new TypeReferenceImpl(new Lazy<IType>(() => elementValue.Value))));
        List<ConstraintValidator> validators = null;
        

        var  structureInfo = new StructType("com.evteto.vapi.metadata.metamodel.element_map", fields, typeof(evteto.vapi.metadata.metamodel.ElementMap),validators);

        return structureInfo;});
    
    /// <summary>
    /// A five-case union keyed by the type enum. Each case names exactly one optional payload
    /// field.
    /// </summary>
    public static Lazy<StructType> elementValue = new Lazy<StructType>(() => {
        Dictionary<String, IType> fields = new Dictionary<String, IType>();
        fields.Add("type", new EnumType(typeof(evteto.vapi.metadata.metamodel.ElementValue.Type)));
        // IntegerType backs the LONG case, as it also does for long_value in primitive_value.
        fields.Add("long_value", new OptionalType(new IntegerType()));
        fields.Add("string_value", new OptionalType(new StringType()));
        fields.Add("list_value", new OptionalType(new ListType(new StringType())));
        // Structure references are identifiers of resource type com.evteto.vapi.structure, alone
        // or as a list in structure_ids.
        fields.Add("structure_id", new OptionalType(new IdType("com.evteto.vapi.structure")));
        fields.Add("structure_ids", new OptionalType(new ListType(new IdType("com.evteto.vapi.structure"))));
        // Only one validator is added. The union map links LONG to long_value, STRING to
        // string_value, STRING_LIST to list_value, STRUCTURE_REFERENCE to structure_id and
        // STRUCTURE_REFERENCE_LIST to structure_ids.
        var validators = new List<ConstraintValidator>(1);
        Dictionary<string, List<string>> unionFieldMap = new Dictionary<string, List<string>>();
        unionFieldMap.Add("LONG", new List<string>() {"long_value"});
        unionFieldMap.Add("STRING", new List<string>() {"string_value"});
        unionFieldMap.Add("STRING_LIST", new List<string>() {"list_value"});
        unionFieldMap.Add("STRUCTURE_REFERENCE", new List<string>() {"structure_id"});
        unionFieldMap.Add("STRUCTURE_REFERENCE_LIST", new List<string>() {"structure_ids"});
        validators.Add(new UnionValidator("type", unionFieldMap));
        

        var  structureInfo = new StructType("com.evteto.vapi.metadata.metamodel.element_value", fields, typeof(evteto.vapi.metadata.metamodel.ElementValue),validators);

        return structureInfo;});
    
    /// <summary>
    /// An enumeration: its name, its ordered values as enumeration_value_info entries, plus
    /// metadata and documentation.
    /// </summary>
    public static Lazy<StructType> enumerationInfo = new Lazy<StructType>(() => {
        Dictionary<String, IType> fields = new Dictionary<String, IType>();
        fields.Add("name", new StringType());
        fields.Add("values", new ListType(new TypeReferenceImpl(new Lazy<IType>(() => enumerationValueInfo.Value))));
        fields.Add("metadata", new MapType(new StringType(), new TypeReferenceImpl(new Lazy<IType>(() => elementMap.Value))));
        fields.Add("documentation", new StringType());
        List<ConstraintValidator> validators = null;
        

        var  structureInfo = new StructType("com.evteto.vapi.metadata.metamodel.enumeration_info", fields, typeof(evteto.vapi.metadata.metamodel.EnumerationInfo),validators);

        return structureInfo;});
    
    /// <summary>
    /// One enumeration value, given as a string, with its own metadata and documentation.
    /// </summary>
    public static Lazy<StructType> enumerationValueInfo = new Lazy<StructType>(() => {
        Dictionary<String, IType> fields = new Dictionary<String, IType>();
        fields.Add("value", new StringType());
        fields.Add("metadata", new MapType(new StringType(), new TypeReferenceImpl(new Lazy<IType>(() => elementMap.Value))));
        fields.Add("documentation", new StringType());
        List<ConstraintValidator> validators = null;
        

        var  structureInfo = new StructType("com.evteto.vapi.metadata.metamodel.enumeration_value_info", fields, typeof(evteto.vapi.metadata.metamodel.EnumerationValueInfo),validators);

        return structureInfo;});
    
    /// <summary>
    /// An error that an operation can report. Unlike the structure references in element_value,
    /// structure_id here is required rather than optional.
    /// </summary>
    public static Lazy<StructType> errorInfo = new Lazy<StructType>(() => {
        Dictionary<String, IType> fields = new Dictionary<String, IType>();
        fields.Add("structure_id", new IdType("com.evteto.vapi.structure"));
        fields.Add("documentation", new StringType());
        List<ConstraintValidator> validators = null;
        

        var  structureInfo = new StructType("com.evteto.vapi.metadata.metamodel.error_info", fields, typeof(evteto.vapi.metadata.metamodel.ErrorInfo),validators);

        return structureInfo;});
    
    /// <summary>
    /// A named, typed field description. Operation params and structure fields both use it, so a
    /// change here affects both.
    /// </summary>
    public static Lazy<StructType> fieldInfo = new Lazy<StructType>(() => {
        Dictionary<String, IType> fields = new Dictionary<String, IType>();
        fields.Add("name", new StringType());
        fields.Add("type", new TypeReferenceImpl(new Lazy<IType>(() => type.Value)));
        fields.Add("metadata", new MapType(new StringType(), new TypeReferenceImpl(new Lazy<IType>(() => elementMap.Value))));
        fields.Add("documentation", new StringType());
        List<ConstraintValidator> validators = null;
        

        var  structureInfo = new StructType("com.evteto.vapi.metadata.metamodel.field_info", fields, typeof(evteto.vapi.metadata.metamodel.FieldInfo),validators);

        return structureInfo;});
    
    /// <summary>
    /// Describes a generic type. generic_type selects LIST, OPTIONAL, SET or MAP, and the remaining
    /// fields hold the argument types.
    /// </summary>
    public static Lazy<StructType> genericInstantiation = new Lazy<StructType>(() => {
        Dictionary<String, IType> fields = new Dictionary<String, IType>();
        fields.Add("generic_type", new EnumType(typeof(evteto.vapi.metadata.metamodel.GenericInstantiation.GenericType)));
        // The argument types refer back to type, which in turn can hold a generic_instantiation.
        // This cycle is the reason every reference is deferred.
        fields.Add("element_type", new OptionalType(new TypeReferenceImpl(new Lazy<IType>(() => type.Value))));
        fields.Add("map_key_type", new OptionalType(new TypeReferenceImpl(new Lazy<IType>(() => type.Value))));
        fields.Add("map_value_type", new OptionalType(new TypeReferenceImpl(new Lazy<IType>(() => type.Value))));
        var validators = new List<ConstraintValidator>(1);
        Dictionary<string, List<string>> unionFieldMap = new Dictionary<string, List<string>>();
        unionFieldMap.Add("LIST", new List<string>() {"element_type"});
        // LIST, OPTIONAL and SET all map to the same element_type field. A single field therefore
        // serves three cases.
        unionFieldMap.Add("OPTIONAL", new List<string>() {"element_type"});
        unionFieldMap.Add("SET", new List<string>() {"element_type"});
        // MAP is the only case with two fields. A map from string to long would set map_key_type
        // and map_value_type and leave element_type empty.
        unionFieldMap.Add("MAP", new List<string>() {"map_key_type","map_value_type"});
        validators.Add(new UnionValidator("generic_type", unionFieldMap));
        

        var  structureInfo = new StructType("com.evteto.vapi.metadata.metamodel.generic_instantiation", fields, typeof(evteto.vapi.metadata.metamodel.GenericInstantiation),validators);

        return structureInfo;});
    
    /// <summary>
    /// An operation: its name, its ordered params as field_info entries, one output description, a
    /// list of possible errors, plus metadata and documentation.
    /// </summary>
    public static Lazy<StructType> operationInfo = new Lazy<StructType>(() => {
        Dictionary<String, IType> fields = new Dictionary<String, IType>();
        fields.Add("name", new StringType());
        fields.Add("params", new ListType(new TypeReferenceImpl(new Lazy<IType>(() => fieldInfo.Value))));
        fields.Add("output", new TypeReferenceImpl(new Lazy<IType>(() => operationResultInfo.Value)));
        fields.Add("errors", new ListType(new TypeReferenceImpl(new Lazy<IType>(() => errorInfo.Value))));
        fields.Add("metadata", new MapType(new StringType(), new TypeReferenceImpl(new Lazy<IType>(() => elementMap.Value))));
        fields.Add("documentation", new StringType());
        List<ConstraintValidator> validators = null;
        

        var  structureInfo = new StructType("com.evteto.vapi.metadata.metamodel.operation_info", fields, typeof(evteto.vapi.metadata.metamodel.OperationInfo),validators);

        return structureInfo;});
    
    /// <summary>
    /// The result of an operation, given as a type with its own metadata and documentation.
    /// </summary>
    public static Lazy<StructType> operationResultInfo = new Lazy<StructType>(() => {
        Dictionary<String, IType> fields = new Dictionary<String, IType>();
        fields.Add("type", new TypeReferenceImpl(new Lazy<IType>(() => type.Value)));
        fields.Add("metadata", new MapType(new StringType(), new TypeReferenceImpl(new Lazy<IType>(() => elementMap.Value))));
        fields.Add("documentation", new StringType());
        List<ConstraintValidator> validators = null;
        

        var  structureInfo = new StructType("com.evteto.vapi.metadata.metamodel.operation_result_info", fields, typeof(evteto.vapi.metadata.metamodel.OperationResultInfo),validators);

        return structureInfo;});
    
    /// <summary>
    /// A package: its structures, enumerations and services, each keyed by an identifier of the
    /// matching resource type.
    /// </summary>
    public static Lazy<StructType> packageInfo = new Lazy<StructType>(() => {
        Dictionary<String, IType> fields = new Dictionary<String, IType>();
        fields.Add("name", new StringType());
        // This nested lambda reads the static structureInfo field. The local below is therefore
        // named structType, because a local named structureInfo in this lambda would capture that
        // name and the code would not compile. serviceInfo follows the same rule.
        fields.Add("structures", new MapType(new IdType("com.evteto.vapi.structure"), new TypeReferenceImpl(new Lazy<IType>(() => structureInfo.Value))));
        fields.Add("enumerations", new MapType(new IdType("com.evteto.vapi.enumeration"), new TypeReferenceImpl(new Lazy<IType>(() => enumerationInfo.Value))));
        fields.Add("services", new MapType(new IdType("com.evteto.vapi.service"), new TypeReferenceImpl(new Lazy<IType>(() => serviceInfo.Value))));
        fields.Add("metadata", new MapType(new StringType(), new TypeReferenceImpl(new Lazy<IType>(() => elementMap.Value))));
        fields.Add("documentation", new StringType());
        List<ConstraintValidator> validators = null;
        

        var  structType = new StructType("com.evteto.vapi.metadata.metamodel.package_info", fields, typeof(evteto.vapi.metadata.metamodel.PackageInfo),validators);

        return structType;});
    
    /// <summary>
    /// A four-case union of scalar values, discriminated by the type enum: BOOLEAN, DOUBLE, LONG or
    /// STRING, each with its own optional field.
    /// </summary>
    public static Lazy<StructType> primitiveValue = new Lazy<StructType>(() => {
        Dictionary<String, IType> fields = new Dictionary<String, IType>();
        fields.Add("type", new EnumType(typeof(evteto.vapi.metadata.metamodel.PrimitiveValue.Type)));
        fields.Add("boolean_value", new OptionalType(new BooleanType()));
        fields.Add("double_value", new OptionalType(new DoubleType()));
        fields.Add("long_value", new OptionalType(new IntegerType()));
        fields.Add("string_value", new OptionalType(new StringType()));
        // The union map below pairs each enum name with the one payload field of its scalar kind.
        var validators = new List<ConstraintValidator>(1);
        Dictionary<string, List<string>> unionFieldMap = new Dictionary<string, List<string>>();
        unionFieldMap.Add("BOOLEAN", new List<string>() {"boolean_value"});
        unionFieldMap.Add("DOUBLE", new List<string>() {"double_value"});
        unionFieldMap.Add("LONG", new List<string>() {"long_value"});
        unionFieldMap.Add("STRING", new List<string>() {"string_value"});
        validators.Add(new UnionValidator("type", unionFieldMap));
        

        var  structureInfo = new StructType("com.evteto.vapi.metadata.metamodel.primitive_value", fields, typeof(evteto.vapi.metadata.metamodel.PrimitiveValue),validators);

        return structureInfo;});
    
    /// <summary>
    /// A service: operations keyed by operation identifiers, the structures and enumerations it
    /// declares, constants keyed by plain strings, plus metadata and documentation.
    /// </summary>
    public static Lazy<StructType> serviceInfo = new Lazy<StructType>(() => {
        Dictionary<String, IType> fields = new Dictionary<String, IType>();
        fields.Add("name", new StringType());
        fields.Add("operations", new MapType(new IdType("com.evteto.vapi.operation"), new TypeReferenceImpl(new Lazy<IType>(() => operationInfo.Value))));
        fields.Add("structures", new MapType(new IdType("com.evteto.vapi.structure"), new TypeReferenceImpl(new Lazy<IType>(() => structureInfo.Value))));
        fields.Add("enumerations", new MapType(new IdType("com.evteto.vapi.enumeration"), new TypeReferenceImpl(new Lazy<IType>(() => enumerationInfo.Value))));
        // Constants are keyed by plain strings, not by IdType identifiers, unlike operations,
        // structures and enumerations. structureInfo keys its constants the same way.
        fields.Add("constants", new MapType(new StringType(), new TypeReferenceImpl(new Lazy<IType>(() => constantInfo.Value))));
        fields.Add("metadata", new MapType(new StringType(), new TypeReferenceImpl(new Lazy<IType>(() => elementMap.Value))));
        fields.Add("documentation", new StringType());
        List<ConstraintValidator> validators = null;
        

        var  structType = new StructType("com.evteto.vapi.metadata.metamodel.service_info", fields, typeof(evteto.vapi.metadata.metamodel.ServiceInfo),validators);

        return structType;});
    
    /// <summary>
    /// A structure definition. The type enum comes from StructureInfo.Type; its nested enumerations
    /// and constants are held in maps, and its fields in an ordered list.
    /// </summary>
    public static Lazy<StructType> structureInfo = new Lazy<StructType>(() => {
        Dictionary<String, IType> fields = new Dictionary<String, IType>();
        fields.Add("name", new StringType());
        fields.Add("type", new EnumType(typeof(evteto.vapi.metadata.metamodel.StructureInfo.Type)));
        fields.Add("enumerations", new MapType(new IdType("com.evteto.vapi.enumeration"), new TypeReferenceImpl(new Lazy<IType>(() => enumerationInfo.Value))));
        fields.Add("constants", new MapType(new StringType(), new TypeReferenceImpl(new Lazy<IType>(() => constantInfo.Value))));
        fields.Add("fields", new ListType(new TypeReferenceImpl(new Lazy<IType>(() => fieldInfo.Value))));
        fields.Add("metadata", new MapType(new StringType(), new TypeReferenceImpl(new Lazy<IType>(() => elementMap.Value))));
        fields.Add("documentation", new StringType());
        List<ConstraintValidator> validators = null;
        

        // Naming the local structureInfo is allowed here, because no lambda inside this factory
        // refers to the static field of the same name.
        var  structureInfo = new StructType("com.evteto.vapi.metadata.metamodel.structure_info", fields, typeof(evteto.vapi.metadata.metamodel.StructureInfo),validators);

        return structureInfo;});
    
    /// <summary>
    /// The root of the type description, a three-case union on category. BUILTIN uses builtin_type,
    /// USER_DEFINED uses user_defined_type, and GENERIC uses generic_instantiation.
    /// </summary>
    public static Lazy<StructType> type = new Lazy<StructType>(() => {
        Dictionary<String, IType> fields = new Dictionary<String, IType>();
        fields.Add("category", new EnumType(typeof(evteto.vapi.metadata.metamodel.Type.Category)));
        fields.Add("builtin_type", new OptionalType(new EnumType(typeof(evteto.vapi.metadata.metamodel.Type.BuiltinType))));
        // Both user-defined and generic types are reached through deferred references.
        // generic_instantiation refers back to this structure, so building it eagerly would
        // recurse.
        fields.Add("user_defined_type", new OptionalType(new TypeReferenceImpl(new Lazy<IType>(() => userDefinedType.Value))));
        fields.Add("generic_instantiation", new OptionalType(new TypeReferenceImpl(new Lazy<IType>(() => genericInstantiation.Value))));
        var validators = new List<ConstraintValidator>(1);
        Dictionary<string, List<string>> unionFieldMap = new Dictionary<string, List<string>>();
        unionFieldMap.Add("BUILTIN", new List<string>() {"builtin_type"});
        unionFieldMap.Add("USER_DEFINED", new List<string>() {"user_defined_type"});
        unionFieldMap.Add("GENERIC", new List<string>() {"generic_instantiation"});
        validators.Add(new UnionValidator("category", unionFieldMap));
        

        var  structureInfo = new StructType("com.evteto.vapi.metadata.metamodel.type", fields, typeof(evteto.vapi.metadata.metamodel.Type),validators);

        return structureInfo;});
    
    /// <summary>
    /// A reference to a named structure or enumeration, stored as a resource_type string and a
    /// resource_id.
    /// </summary>
    public static Lazy<StructType> userDefinedType = new Lazy<StructType>(() => {
        Dictionary<String, IType> fields = new Dictionary<String, IType>();
        fields.Add("resource_type", new StringType());
        // This IdType lists the two resource types it allows and also names the sibling field
        // resource_type. Renaming that field would break the link between them.
        fields.Add("resource_id", new IdType(new string[] {"com.evteto.vapi.structure", "com.evteto.vapi.enumeration"}, "resource_type"));
        // Here the validator list is empty rather than null, unlike the other structures without
        // constraints.
        var validators = new List<ConstraintValidator>(0);
        

        var  structureInfo = new StructType("com.evteto.vapi.metadata.metamodel.user_defined_type", fields, typeof(evteto.vapi.metadata.metamodel.UserDefinedType),validators);

        return structureInfo;});
    
}

}
