/*
 * Declares the per-user permission operations on a resource identified by a DynamicID: setting an
 * entry, removing a principal's entry, listing the entries and checking privileges. Every
 * operation comes in four forms, blocking or Task-returning, each with or without a progress
 * callback and an InvocationConfig. Set and Remove return nothing, while List and HasPrivileges
 * return data.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using evteto.vapi.std;
using InvocationConfig = evteto.vapi.bindings.client.InvocationConfig;

namespace evteto.content {
/// <summary>
/// The Permission interface provides methods to manage permission policy for resources on a
/// per-user basis (service com.evteto.content.permission; PermissionStub calls it).
/// </summary>
public interface Permission : evteto.vapi.bindings.IService {
    void Set(DynamicID resourceId, PermissionTypes.Info permissionInfo);
    void Set(DynamicID resourceId, PermissionTypes.Info permissionInfo,
            Action<Progress> _progress, InvocationConfig _invocationConfig);
    Task SetAsync(DynamicID resourceId, PermissionTypes.Info permissionInfo);
    Task SetAsync(DynamicID resourceId, PermissionTypes.Info permissionInfo,
            Action<Progress> _progress, InvocationConfig _invocationConfig);
    /// <summary>
    /// Removal is keyed by the principal alone, so no permission info is needed to drop an entry.
    /// </summary>
    void Remove(DynamicID resourceId, PrincipalInfo principal);
    void Remove(DynamicID resourceId, PrincipalInfo principal,
            Action<Progress> _progress, InvocationConfig _invocationConfig);
    Task RemoveAsync(DynamicID resourceId, PrincipalInfo principal);
    Task RemoveAsync(DynamicID resourceId, PrincipalInfo principal,
            Action<Progress> _progress, InvocationConfig _invocationConfig);
    /// <summary>
    /// Returns entries of the same PermissionTypes.Info type that Set accepts, so a listed entry
    /// can be passed back to Set.
    /// </summary>
    List<PermissionTypes.Info> List(DynamicID resourceId);
    List<PermissionTypes.Info> List(DynamicID resourceId,
            Action<Progress> _progress, InvocationConfig _invocationConfig);
    Task<List<PermissionTypes.Info>> ListAsync(DynamicID resourceId);
    Task<List<PermissionTypes.Info>> ListAsync(DynamicID resourceId,
            Action<Progress> _progress, InvocationConfig _invocationConfig);
    /// <summary>
    /// The user, groups and privileges are plain strings rather than PrincipalInfo, and the answer
    /// is a single bool for the whole privilege list.
    /// </summary>
    bool HasPrivileges(DynamicID resourceId, string user, List<string> groups,
            List<string> privileges);
    bool HasPrivileges(DynamicID resourceId, string user, List<string> groups,
            List<string> privileges, Action<Progress> _progress, InvocationConfig _invocationConfig);
    Task<bool> HasPrivilegesAsync(DynamicID resourceId, string user, List<string> groups,
            List<string> privileges);
    Task<bool> HasPrivilegesAsync(DynamicID resourceId, string user, List<string> groups,
            List<string> privileges, Action<Progress> _progress, InvocationConfig _invocationConfig);
}
}
