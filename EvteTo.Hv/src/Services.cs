/*
 * Builds one wrapper for each service object on the server. All of the wrappers share the given
 * client, and with it the client's channel and session cookie. Each wrapper's reference uses the
 * service's name as both its type and its value. The properties are set only in the constructor.
 */
namespace EvteTo.Hv
{
    /// <summary>
    /// The service objects of one server. Each is a singleton on the server, referenced by its own name.
    /// </summary>
    public class Services
    {
        /// <summary>
        /// HviClientImpl calls this as the last step of its constructor, so the client passed in
        /// already has its channel.
        /// </summary>
        public Services(HviClient client)
        {
            AuthenticationManager = new AuthenticationManager(client, MoRef("AuthenticationManager"));
            QueryService = new QueryService(client, MoRef("QueryService"));
            AdminUserOrGroup = new AdminUserOrGroup(client, MoRef("AdminUserOrGroup"));
            ADUserOrGroup = new ADUserOrGroup(client, MoRef("ADUserOrGroup"));
            ConnectionServer = new ConnectionServer(client, MoRef("ConnectionServer"));
            ADDomain = new ADDomain(client, MoRef("ADDomain"));
            ADContainer = new ADContainer(client, MoRef("ADContainer"));
        }

        public AuthenticationManager AuthenticationManager { get; private set; }

        public QueryService QueryService { get; private set; }

        public AdminUserOrGroup AdminUserOrGroup { get; private set; }

        public ADUserOrGroup ADUserOrGroup { get; private set; }

        public ConnectionServer ConnectionServer { get; private set; }

        public ADDomain ADDomain { get; private set; }

        public ADContainer ADContainer { get; private set; }

        /// <summary>
        /// For example, MoRef("QueryService") yields Type "QueryService" and Value "QueryService".
        /// Each call creates a new reference object, so no two wrappers share one.
        /// </summary>
        private static ManagedObjectReference MoRef(string name)
        {
            return new ManagedObjectReference { Type = name, Value = name };
        }
    }
}
