namespace EvteTo.Hv
{
    /// <summary>
    /// The roles an AD user or group holds on the server.
    /// </summary>
    public class AdminUserOrGroupView
    {
        public RoleInfo[] Roles { get; set; }
    }

    /// <summary>A role held.</summary>
    public class RoleInfo
    {
        public RoleBase Base { get; set; }
    }

    /// <summary>The privileges a role grants, e.g. "GLOBAL_ADMIN_SDK_INTERACTIVE".</summary>
    public class RoleBase
    {
        public string[] Privileges { get; set; }
    }

    /// <summary>An AD user or group.</summary>
    public class ADUserOrGroupInfo
    {
        public UserOrGroupId Id { get; set; }

        public ADUserOrGroupExtendedData ExtendedData { get; set; }
    }

    /// <summary>The groups an AD user or group is a direct member of.</summary>
    public class ADUserOrGroupExtendedData
    {
        public UserOrGroupId[] GroupMemberships { get; set; }
    }
}
