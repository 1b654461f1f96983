using evteto.vapi.core;

namespace evteto.vapi.provider.introspection
{
    /// <summary>
    /// Constants related to API Introspection service and operations
    /// </summary>
    public class IntrospectionConstants
    {
        /// <summary>
    /// Interface identifier for the Provider Introspection service
    /// </summary>
        public static readonly InterfaceIdentifier PROVIDER_INTROSPECTION_SERVICE_ID =
            new InterfaceIdentifier("com.evteto.vapi.std.introspection.provider");

        /// <summary>
    /// Interface identifier for the Service Introspection service
    /// </summary>
        public static readonly InterfaceIdentifier SERVICE_INTROSPECTION_SERVICE_ID =
            new InterfaceIdentifier("com.evteto.vapi.std.introspection.service");

        /// <summary>
    /// Interface identifier for the Operation Introspection service
    /// </summary>
        public static readonly InterfaceIdentifier OPERATION_INTROSPECTION_SERVICE_ID =
            new InterfaceIdentifier("com.evteto.vapi.std.introspection.operation");
    }
}
