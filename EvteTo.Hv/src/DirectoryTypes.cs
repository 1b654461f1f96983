namespace EvteTo.Hv
{
    /// <summary>
    /// A connection server of the installation.
    /// </summary>
    public class ConnectionServerInfo
    {
        public ConnectionServerId Id { get; set; }
    }

    /// <summary>An AD domain the server knows.</summary>
    public class ADDomainInfo
    {
        public ADDomainId Id { get; set; }

        public string DnsName { get; set; }
    }

    /// <summary>An AD container (e.g. an organizational unit) of a domain.</summary>
    public class ADContainerInfo
    {
        public ADContainerId Id { get; set; }

        public string Rdn { get; set; }
    }
}
