namespace EvteTo.Hv
{
    /// <summary>
    /// Base of the ids of the server's entities.
    /// </summary>
    public class EntityId
    {
        public string Id { get; set; }
    }

    /// <summary>Id of an AD user or group.</summary>
    public class UserOrGroupId : EntityId
    {
    }

    /// <summary>Id of an AD domain.</summary>
    public class ADDomainId : EntityId
    {
    }

    /// <summary>Id of an AD container.</summary>
    public class ADContainerId : EntityId
    {
    }

    /// <summary>Id of a view composer domain administrator.</summary>
    public class ViewComposerDomainAdministratorId : EntityId
    {
    }

    /// <summary>Id of a connection server.</summary>
    public class ConnectionServerId : EntityId
    {
    }
}
