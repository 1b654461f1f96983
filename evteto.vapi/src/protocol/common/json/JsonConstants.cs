namespace evteto.vapi.protocol.common.json
{
    /**
     * Final class with all constant fields used for processing Json messages.
     */
    public sealed class JsonConstants
    {
        private JsonConstants() { }

        /*
         * Supported JSON RPC request type for remote client communication.
         */
        public enum RequestType
        {
            /// <summary>
            /// Members are sent by name through ToString, so their spelling and case must match
            /// what the server expects.
            /// </summary>
            getDefinition,
            getMethodIdentifiers,
            getInterfaceIdentifiers,
            getMethods,
            getInterfaces,
            invoke
        }

        // Base request
        // JSON RPC tag
        public static readonly string FIELD_JSONRPC = "jsonrpc";

        // JSON RPC version
        public static readonly string JSON_RPC_VERSION = "2.0";

        /*
         * Json request client message.
         */

        // Request service identifier
        public static readonly string FIELD_SERVICE_ID = "serviceId";

        // Request operation identifier
        public static readonly string FIELD_OPERATION_ID = "operationId";

        // Request identifier
        public static readonly string FIELD_ID = "id";

        // Request method
        public static readonly string FIELD_METHOD = "method";

        // Request parameter
        public static readonly string FIELD_PARAMS = "params";

        // Execution context
        public static readonly string CONTEXT = "ctx";

        // Application context
        public static readonly string APP_CTX = "appCtx";

        // Security context
        public static readonly string SEC_CTX = "securityCtx";

        // Input data value
        public static readonly string INPUT = "input";

        // Response result
        public static readonly string FIELD_RESULT = "result";

        // Response error
        public static readonly string FIELD_ERROR = "error";

        /*
         * Json method identifier.
         */

        // Method name
        public static readonly string METHOD_IDENTIFIER_NAME = "name";

        // Method interface identifier
        public static readonly string METHOD_IDENTIFIER_INTERFACE = "interfaceIdentifier";

        /*
         * Json method definition.
         */

        // Method identifier
        public static readonly string METHOD_DEFINITION_IDENTIFIER = "id";

        // Method input definition
        public static readonly string METHOD_DEFINITION_INPUT = "inputDefinition";

        // Method output definition
        public static readonly string METHOD_DEFINITION_OUTPUT = "outputDefinition";

        // Method possible errors
        public static readonly string METHOD_DEFINITION_ERRORS = "errors";

        /*
         * Json interface identifier.
         */

        // Interface identifier name
        public static readonly string INTERFACE_IDENTIFIER_NAME = "name";

        /*
         * Json interface definition.
         */

        // Interface identifier
        public static readonly string INTERFACE_DEFINITION_IDENTIFIER = "id";

        // Interface method identifier
        public static readonly string INTERFACE_DEFINITION_METHODIDEN = "methodIdentifiers";

        /*
         * Json provider definition
         */

        // Provider identifier
        public static readonly string PROVIDER_DEFINITION_IDENTIFIER = "id";

    }
}
