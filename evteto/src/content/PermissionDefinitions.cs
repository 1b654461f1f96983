/*
 * Builds the type descriptions that the permission calls use to shape and check their inputs and
 * outputs, each one only on first use. Each static Lazy field creates its StructType, ListType or
 * primitive type when its Value is first read. A field that points at another structure is wrapped
 * in a TypeReferenceImpl over its own Lazy, so the target is looked up only when the reference is
 * followed. The stub reads an input and output pair for each call: set, remove, list and
 * has_privileges.
 */
using System;
using System.Collections.Generic;
using evteto.vapi.bindings.type;
using ConstraintValidator = evteto.vapi.data.ConstraintValidator;

namespace evteto.content {
public class PermissionDefinitions {
/// <summary>
/// Describes the permission record, with three fields: a principal, a string role_id and a boolean
/// propagate. It is bound to PermissionTypes.Info, and set_Input and listOutput both reach it
/// through lazy references.
/// </summary>
public static Lazy<evteto.vapi.bindings.type.StructType> info =
    new Lazy<evteto.vapi.bindings.type.StructType>(() => {
        IDictionary<String, IType> fields =
            new Dictionary<String, IType>();
        // The principal type sits behind its own lazy reference, so principalInfo is read only
        // when this field's type is followed, not while info is being built.
        fields.Add("principal", new evteto.vapi.bindings.type.TypeReferenceImpl(
            new Lazy<evteto.vapi.bindings.type.IType>(() => StructDefinitions.principalInfo.Value)));
        fields.Add("role_id", new evteto.vapi.bindings.type.StringType());
        fields.Add("propagate", new evteto.vapi.bindings.type.BooleanType());
        // No constraint validators are attached, so the structure adds no checks of its own beyond
        // its field types.
        List<ConstraintValidator> validators = null;
        // Unlike the inputs below, this structure is named after the content type and is bound to
        // PermissionTypes.Info.
        return new evteto.vapi.bindings.type.StructType(
            "com.evteto.content.permission.info", fields,
            typeof(PermissionTypes.Info), validators, false, null);
    });
/// <summary>
/// Input of set: the resource id plus the whole info record, which is reached lazily through
/// info.Value.
/// </summary>
public static Lazy<evteto.vapi.bindings.type.StructType> set_Input =
    new Lazy<evteto.vapi.bindings.type.StructType>(() => {
        IDictionary<String, IType> fields =
            new Dictionary<String, IType>();
        fields.Add("resource_id", new evteto.vapi.bindings.type.TypeReferenceImpl(
            new Lazy<evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.dynamicID.Value)));
        fields.Add("permission_info", new evteto.vapi.bindings.type.TypeReferenceImpl(
            new Lazy<evteto.vapi.bindings.type.IType>(() => info.Value)));
        List<ConstraintValidator> validators = null;
        // Every input structure here is named "operation-input" and bound to the generic
        // StructValue, not to a typed class.
        return new evteto.vapi.bindings.type.StructType(
            "operation-input", fields,
            typeof(evteto.vapi.data.StructValue), validators, false, null);
    });
/// <summary>
/// Set and remove return nothing, so their output is VoidType.
/// </summary>
public static Lazy<evteto.vapi.bindings.type.IType> set_Output =
    new Lazy<evteto.vapi.bindings.type.IType>(() => {
        return new evteto.vapi.bindings.type.VoidType();
    });
/// <summary>
/// Remove names the permission only by resource and principal, so role_id and propagate are not
/// part of its input.
/// </summary>
public static Lazy<evteto.vapi.bindings.type.StructType> remove_Input =
    new Lazy<evteto.vapi.bindings.type.StructType>(() => {
        IDictionary<String, IType> fields =
            new Dictionary<String, IType>();
        fields.Add("resource_id", new evteto.vapi.bindings.type.TypeReferenceImpl(
            new Lazy<evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.dynamicID.Value)));
        fields.Add("principal", new evteto.vapi.bindings.type.TypeReferenceImpl(
            new Lazy<evteto.vapi.bindings.type.IType>(() => StructDefinitions.principalInfo.Value)));
        List<ConstraintValidator> validators = null;
        return new evteto.vapi.bindings.type.StructType(
            "operation-input", fields,
            typeof(evteto.vapi.data.StructValue), validators, false, null);
    });
public static Lazy<evteto.vapi.bindings.type.IType> remove_Output =
    new Lazy<evteto.vapi.bindings.type.IType>(() => {
        return new evteto.vapi.bindings.type.VoidType();
    });
public static Lazy<evteto.vapi.bindings.type.StructType> listInput =
    new Lazy<evteto.vapi.bindings.type.StructType>(() => {
        IDictionary<String, IType> fields =
            new Dictionary<String, IType>();
        fields.Add("resource_id", new evteto.vapi.bindings.type.TypeReferenceImpl(
            new Lazy<evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.dynamicID.Value)));
        List<ConstraintValidator> validators = null;
        return new evteto.vapi.bindings.type.StructType(
            "operation-input", fields,
            typeof(evteto.vapi.data.StructValue), validators, false, null);
    });
/// <summary>
/// Output of list: a list whose element type is info, reached through a lazy reference.
/// </summary>
public static Lazy<evteto.vapi.bindings.type.IType> listOutput =
    new Lazy<evteto.vapi.bindings.type.IType>(() => {
        return new ListType(new evteto.vapi.bindings.type.TypeReferenceImpl(
            new Lazy<evteto.vapi.bindings.type.IType>(() => info.Value)));
    });
/// <summary>
/// Input of has_privileges: the resource id, a single user string, and lists of group and privilege
/// strings.
/// </summary>
public static Lazy<evteto.vapi.bindings.type.StructType> hasPrivilegesInput =
    new Lazy<evteto.vapi.bindings.type.StructType>(() => {
        IDictionary<String, IType> fields =
            new Dictionary<String, IType>();
        fields.Add("resource_id", new evteto.vapi.bindings.type.TypeReferenceImpl(
            new Lazy<evteto.vapi.bindings.type.IType>(() => evteto.vapi.std.StructDefinitions.dynamicID.Value)));
        fields.Add("user", new evteto.vapi.bindings.type.StringType());
        fields.Add("groups", new ListType(new evteto.vapi.bindings.type.StringType()));
        fields.Add("privileges", new ListType(new evteto.vapi.bindings.type.StringType()));
        List<ConstraintValidator> validators = null;
        return new evteto.vapi.bindings.type.StructType(
            "operation-input", fields,
            typeof(evteto.vapi.data.StructValue), validators, false, null);
    });
/// <summary>
/// Output of has_privileges: a single boolean answer.
/// </summary>
public static Lazy<evteto.vapi.bindings.type.IType> hasPrivilegesOutput =
    new Lazy<evteto.vapi.bindings.type.IType>(() => {
        return new evteto.vapi.bindings.type.BooleanType();
    });
}
}
