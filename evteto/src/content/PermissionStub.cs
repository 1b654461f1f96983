/*
 * Client proxy for the permission service that turns each typed call into a structured remote
 * invocation. Each operation packs its arguments into a StructValueBuilder shaped by the matching
 * input type from PermissionDefinitions. It then passes the builder to the base Stub's
 * InvokeMethod or InvokeMethodAsync, together with a method id, the input and output types, and
 * the error types the call may raise. Every operation has a synchronous and an asynchronous form,
 * and each form has a short overload that passes null for the progress callback and the invocation
 * config. The field names handed to AddStructField have to match the keys declared in
 * PermissionDefinitions.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using evteto.vapi.std;
using evteto.vapi.bindings.type;

namespace evteto.content {
using InvocationConfig = evteto.vapi.bindings.client.InvocationConfig;
using IType = evteto.vapi.bindings.type.IType;
using VoidType = evteto.vapi.bindings.type.VoidType;
using StringType = evteto.vapi.bindings.type.StringType;
using BooleanType = evteto.vapi.bindings.type.BooleanType;
using IntegerType = evteto.vapi.bindings.type.IntegerType;
using StructType = evteto.vapi.bindings.type.StructType;
using ListType = evteto.vapi.bindings.type.ListType;
using OptionalType = evteto.vapi.bindings.type.OptionalType;
using StructValue = evteto.vapi.data.StructValue;
using BindingsUtil = evteto.vapi.bindings.BindingsUtil;
using StructValueBuilder = evteto.vapi.bindings.StructValueBuilder;
using StubConfiguration = evteto.vapi.bindings.IStubConfiguration;
using ServiceId = evteto.vapi.core.InterfaceIdentifier;
using IMethodId = evteto.vapi.core.MethodIdentifier;
/**
 * The Permission interface provides methods to manage permission policy for
 * resources on a per-user basis.
 */

public class PermissionStub : evteto.vapi.bindings.Stub, Permission, evteto.vapi.bindings.IService {
/// <summary>
/// All calls go through the base Stub under the interface id "com.evteto.content.permission".
/// Method ids below are formed from that interface id and the wire name of each operation.
/// </summary>
public PermissionStub(
        evteto.vapi.core.IApiProvider iApiProvider,
        evteto.vapi.bindings.IStubConfiguration config)
            : base(iApiProvider, new ServiceId("com.evteto.content.permission"), config) {
}
/// <summary>
/// Passes null for both the progress callback and the invocation config, so the full overload gets
/// no callback and no per-call settings.
/// </summary>
public void Set(DynamicID resourceId, PermissionTypes.Info permissionInfo) {
    Set(resourceId, permissionInfo, null, null);
}
/// <summary>
/// Packs resourceId and permissionInfo as the two fields of set_Input, then blocks until the remote
/// call finishes.
/// </summary>
public void Set(DynamicID resourceId, PermissionTypes.Info permissionInfo,
            Action<Progress> _progress, InvocationConfig _invocationConfig) {
    StructValueBuilder _builder = new StructValueBuilder(
        PermissionDefinitions.set_Input.Value, this.converter);
    // These names are the keys of set_Input; renaming one here needs the same change in
    // PermissionDefinitions.
    _builder.AddStructField("resource_id", resourceId);
    _builder.AddStructField("permission_info", permissionInfo);
    // The type argument is Object because set_Output is VoidType, and the result is discarded. Set
    // is the only operation here that lists notFound as well as invalidArgument.
    this.InvokeMethod<System.Object>(
        new IMethodId(interfaceId, "set"), _builder,
    PermissionDefinitions.set_Input.Value,
    PermissionDefinitions.set_Output.Value,
        new List<IType>
            {
            new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.notFound.Value))
            ,
            new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.invalidArgument.Value))
            },
        _invocationConfig, _progress);
    return;
}
/**
 * Asynchronous counterpart of <code>PermissionStub</code> for
 * Set call.
 */
public Task SetAsync(DynamicID resourceId, PermissionTypes.Info permissionInfo) {
    return SetAsync(resourceId, permissionInfo, null, null);
}
/**
 * Asynchronous counterpart of <code>PermissionStub</code> for
 * Set call.
 */
public Task SetAsync(DynamicID resourceId, PermissionTypes.Info permissionInfo,
            Action<Progress> _progress, InvocationConfig _invocationConfig) {
    // Builds the same input as the synchronous Set. The Task from InvokeMethodAsync is returned as
    // it is, without awaiting.
    StructValueBuilder _builder = new StructValueBuilder(
        PermissionDefinitions.set_Input.Value, this.converter);
    _builder.AddStructField("resource_id", resourceId);
    _builder.AddStructField("permission_info", permissionInfo);
    return InvokeMethodAsync<System.Object>(
        new IMethodId(interfaceId, "set"), _builder,
    PermissionDefinitions.set_Input.Value,
    PermissionDefinitions.set_Output.Value,
        new List<IType>
            {
            new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.notFound.Value))
            ,
            new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.invalidArgument.Value))
            },
        _invocationConfig, _progress);
}

public void Remove(DynamicID resourceId, PrincipalInfo principal) {
    Remove(resourceId, principal, null, null);
}
/// <summary>
/// Sends only the resource and the principal, matching remove_Input; the role and the propagate
/// flag are not part of a removal.
/// </summary>
public void Remove(DynamicID resourceId, PrincipalInfo principal,
            Action<Progress> _progress, InvocationConfig _invocationConfig) {
    StructValueBuilder _builder = new StructValueBuilder(
        PermissionDefinitions.remove_Input.Value, this.converter);
    _builder.AddStructField("resource_id", resourceId);
    _builder.AddStructField("principal", principal);
    // Only invalidArgument is declared for remove, unlike set, which also lists notFound.
    this.InvokeMethod<System.Object>(
        new IMethodId(interfaceId, "remove"), _builder,
    PermissionDefinitions.remove_Input.Value,
    PermissionDefinitions.remove_Output.Value,
        new List<IType>
            {
            new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.invalidArgument.Value))
            },
        _invocationConfig, _progress);
    return;
}
/**
 * Asynchronous counterpart of <code>PermissionStub</code> for
 * Remove call.
 */
public Task RemoveAsync(DynamicID resourceId, PrincipalInfo principal) {
    return RemoveAsync(resourceId, principal, null, null);
}
/**
 * Asynchronous counterpart of <code>PermissionStub</code> for
 * Remove call.
 */
public Task RemoveAsync(DynamicID resourceId, PrincipalInfo principal,
            Action<Progress> _progress, InvocationConfig _invocationConfig) {
    // Same packing as the synchronous Remove, with the call's Task handed back to the caller.
    StructValueBuilder _builder = new StructValueBuilder(
        PermissionDefinitions.remove_Input.Value, this.converter);
    _builder.AddStructField("resource_id", resourceId);
    _builder.AddStructField("principal", principal);
    return InvokeMethodAsync<System.Object>(
        new IMethodId(interfaceId, "remove"), _builder,
    PermissionDefinitions.remove_Input.Value,
    PermissionDefinitions.remove_Output.Value,
        new List<IType>
            {
            new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.invalidArgument.Value))
            },
        _invocationConfig, _progress);
}

public List<PermissionTypes.Info> List(DynamicID resourceId) {
    return List(resourceId, null, null);
}
/// <summary>
/// Sends only the resource id and returns the permission records that come back for it.
/// </summary>
public List<PermissionTypes.Info> List(DynamicID resourceId,
            Action<Progress> _progress, InvocationConfig _invocationConfig) {
    StructValueBuilder _builder = new StructValueBuilder(
        PermissionDefinitions.listInput.Value, this.converter);
    _builder.AddStructField("resource_id", resourceId);
    // Starts as null and is replaced by whatever InvokeMethod returns.
    List<PermissionTypes.Info> _returnValue = null;
    // The list of info records described by listOutput is returned as List<PermissionTypes.Info>,
    // the type argument given here.
    _returnValue =
        this.InvokeMethod<List<PermissionTypes.Info>>(
            new IMethodId(interfaceId, "list"), _builder,
        PermissionDefinitions.listInput.Value,
        PermissionDefinitions.listOutput.Value,
            new List<IType>
                {
                new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.invalidArgument.Value))
                },
            _invocationConfig, _progress);
    return _returnValue;
}
/**
 * Asynchronous counterpart of <code>PermissionStub</code> for
 * List call.
 */
public Task<List<PermissionTypes.Info>> ListAsync(DynamicID resourceId) {
    return ListAsync(resourceId, null, null);
}
/**
 * Asynchronous counterpart of <code>PermissionStub</code> for
 * List call.
 */
public Task<List<PermissionTypes.Info>> ListAsync(DynamicID resourceId,
            Action<Progress> _progress, InvocationConfig _invocationConfig) {
    // Same single-field input as the synchronous List; the Task's result is the same typed list.
    StructValueBuilder _builder = new StructValueBuilder(
        PermissionDefinitions.listInput.Value, this.converter);
    _builder.AddStructField("resource_id", resourceId);
    return InvokeMethodAsync<List<PermissionTypes.Info>>(
        new IMethodId(interfaceId, "list"), _builder,
    PermissionDefinitions.listInput.Value,
    PermissionDefinitions.listOutput.Value,
        new List<IType>
            {
            new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.invalidArgument.Value))
            },
        _invocationConfig, _progress);
}

public bool HasPrivileges(DynamicID resourceId, string user, List<string> groups,
        List<string> privileges) {
    return HasPrivileges(resourceId, user, groups, privileges, null, null);
}
/// <summary>
/// Sends the resource, the user, the groups and the privileges to be checked, and returns the
/// service's single boolean answer.
/// </summary>
public bool HasPrivileges(DynamicID resourceId, string user, List<string> groups,
        List<string> privileges, Action<Progress> _progress,
            InvocationConfig _invocationConfig) {
    StructValueBuilder _builder = new StructValueBuilder(
        PermissionDefinitions.hasPrivilegesInput.Value, this.converter);
    _builder.AddStructField("resource_id", resourceId);
    // user is a plain string, while groups and privileges are passed as string lists, matching
    // hasPrivilegesInput.
    _builder.AddStructField("user", user);
    _builder.AddStructField("groups", groups);
    _builder.AddStructField("privileges", privileges);
    // Held as a nullable bool; InvokeMethod<bool> returns a non-nullable bool, so by the return it
    // always holds that result.
    bool? _returnValue = null;
    _returnValue =
        this.InvokeMethod<bool>(
            new IMethodId(interfaceId, "has_privileges"), _builder,
            PermissionDefinitions.hasPrivilegesInput.Value, PermissionDefinitions.hasPrivilegesOutput.Value,
            new List<IType>
                {
                new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.invalidArgument.Value))
                },
            _invocationConfig, _progress);
    // Unwraps the boolean that InvokeMethod stored above.
    return _returnValue.Value;
}
/**
 * Asynchronous counterpart of <code>PermissionStub</code> for
 * HasPrivileges call.
 */
public Task<bool> HasPrivilegesAsync(DynamicID resourceId, string user, List<string> groups,
        List<string> privileges) {
    return HasPrivilegesAsync(resourceId, user, groups, privileges, null, null);
}
/**
 * Asynchronous counterpart of <code>PermissionStub</code> for
 * HasPrivileges call.
 */
public Task<bool> HasPrivilegesAsync(DynamicID resourceId, string user, List<string> groups,
        List<string> privileges, Action<Progress> _progress,
            InvocationConfig _invocationConfig) {
    // Packs the same four fields as the synchronous HasPrivileges.
    StructValueBuilder _builder = new StructValueBuilder(
        PermissionDefinitions.hasPrivilegesInput.Value, this.converter);
    _builder.AddStructField("resource_id", resourceId);
    _builder.AddStructField("user", user);
    _builder.AddStructField("groups", groups);
    _builder.AddStructField("privileges", privileges);
    // The Task completes with the boolean that hasPrivilegesOutput describes.
    return InvokeMethodAsync<bool>(
        new IMethodId(interfaceId, "has_privileges"), _builder,
    PermissionDefinitions.hasPrivilegesInput.Value,
    PermissionDefinitions.hasPrivilegesOutput.Value,
        new List<IType>
            {
            new TypeReferenceImpl(new Lazy<IType>(() => evteto.vapi.std.errors.StructDefinitions.invalidArgument.Value))
            },
        _invocationConfig, _progress);
}
}
}
