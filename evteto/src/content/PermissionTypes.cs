using System;
using StructValue = evteto.vapi.data.StructValue;
using BindingsUtil = evteto.vapi.bindings.BindingsUtil;

namespace evteto.content {

/// <summary>
/// Holder class for the structure types used by the permission service.
/// </summary>
public class PermissionTypes {

/**
 * Creates a RoleBinding representing an (Authorization.Principal, Role) pair.
 */
public sealed class Info : evteto.vapi.bindings.IStaticStructure, evteto.vapi.bindings.IStructure {
/**
 * @return The PrincipalInfo field
 */
private PrincipalInfo principal;
/**
 * System-generated unique identifier ({@term identifier}) of the
 * Authorization.Role associated with this principal.
 * @return The string field
 * {@term identifier}.
 */
private String roleId;
/**
 * Whether to propagate the permission to child objects in the resource
 * hierarchy. Only permissions that are applicable to children will be
 * propagated. Setting this field to {@code false} will make the permission
 * only applicable to the resource target.
 * @return The boolean field
 */
private bool propagate;
/**
 * Storage of original data for possibly waylaid fields with same name as
 * defined in current type or comes from a super-type
 */
private readonly StructValue __origStructValue;
/**
 * Constructor to create the default value stored in this class
 */
public Info() {
    // A default instance starts with an empty StructValue named after the info definition. Field
    // values are written into it only when _GetDataValue is called.
    __origStructValue = CreateEmptyStructValue();
}
/// <summary>
/// Wraps an existing StructValue. A null argument is rejected with NullReferenceException so that
/// __origStructValue is never null.
/// </summary>
Info(StructValue origStructValue) {
    if (origStructValue == null) {
        throw new NullReferenceException();
    }
    this.__origStructValue = origStructValue;
}
/**
 * @return The principal Field.
 */
public PrincipalInfo GetPrincipal() {
    return principal;
}
/**
 * Sets the Info field principal .
 *
 * @param principal
 *                    The new principal of this class
 */
public void SetPrincipal(PrincipalInfo principal) {
    this.principal = principal;
}
/**
 * @return The roleId Field.
 */
public String GetRoleId() {
    return roleId;
}
/**
 * Sets the Info field roleId .
 *
 * @param roleId
 *                    The new roleId of this class
 */
public void SetRoleId(String roleId) {
    this.roleId = roleId;
}
/**
 * @return The propagate Field.
 */
public bool GetPropagate() {
    return propagate;
}
/**
 * Sets the Info field propagate .
 *
 * @param propagate
 *                    The new propagate of this class
 */
public void SetPropagate(bool propagate) {
    this.propagate = propagate;
}
/**
 * Returns the Type defining the structure com.evteto.content.permission.Info
 *
 * @return Type representing this structure
 */
public evteto.vapi.bindings.type.StructType _GetType() {
    return PermissionDefinitions.info.Value;
}
/**
 * Returns the corresponding StructValue
 */
public StructValue _GetDataValue() {
    // Each call overwrites the three known fields in the stored StructValue with the current
    // property values. Any other fields already held there stay in place, and the same instance is
    // returned, not a copy.
    __origStructValue.SetField("principal",
        evteto.vapi.bindings.BindingsUtil.ToDataValue(principal,
            _GetType().GetField("principal")));
    __origStructValue.SetField("role_id",
        evteto.vapi.bindings.BindingsUtil.ToDataValue(roleId,
            _GetType().GetField("role_id")));
    __origStructValue.SetField("propagate",
        evteto.vapi.bindings.BindingsUtil.ToDataValue(propagate,
            _GetType().GetField("propagate")));
    return __origStructValue;
}
/**
 * Validates all the invariants ({@term constraint}) specified in the IDL for the structure
 */
public void _Validate() {
    evteto.vapi.bindings.type.StructType structType = _GetType();
    // Validation runs against _GetDataValue, so calling it also writes the current field values
    // into __origStructValue.
    structType.Validate(_GetDataValue());
}
public bool _HasTypeNameOf<T>() where T : evteto.vapi.bindings.IStructure {
    // The type-name check reads __origStructValue, which reflects its creation name, not the typed
    // fields.
    return BindingsUtil.HasTypeNameOf<T>(__origStructValue);
}
public T _ConvertTo<T>() where T : evteto.vapi.bindings.IStructure {
    return BindingsUtil.ConvertTo<T>(this);
}
/// <summary>
/// Equality and hashing are both delegated to BindingsUtil, so the two stay consistent with each
/// other.
/// </summary>
public override bool Equals(System.Object obj) {
    return BindingsUtil.AreEqual(this, obj);
}
public override int GetHashCode() {
    return BindingsUtil.ComputeHashCode(this);
}
public override string ToString() {
    // The string form is built from both the typed object and the stored StructValue.
    return BindingsUtil.ConvertToString(this, __origStructValue);
}
private static StructValue CreateEmptyStructValue() {
    return new StructValue(PermissionDefinitions.info.Value.Name);
}
// End of class Info
}
}
}
