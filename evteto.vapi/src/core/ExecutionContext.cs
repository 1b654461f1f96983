using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace evteto.vapi.core {
    /**
     * The context object used to pass around various contextual data needed to
     * perform a method invocation. This invovles information retrieved from the
     * RPC request context like the wire data and the security context. It also
     * has references to application components like service factories
     * through which requests are processed.
     */
    public class ExecutionContext {
        public SecurityContext ExecSecurityContext { get; private set; }

        public ApplicationData ExecApplicationData { get; private set; }

        /// <summary>
        /// Creates a context with no application data and no security context. Both properties are
        /// null.
        /// </summary>
        public ExecutionContext() : this(null, null) {

        }

        public ExecutionContext(ApplicationData wireData, SecurityContext securityContext) {
            ExecApplicationData = wireData;
            ExecSecurityContext = securityContext;
        }

        /**
         * Application specific data needed to process an RPC request. The
         * information included here must be retrieved from the RPC request
         * context.
         */
        public class ApplicationData {
            public IReadOnlyDictionary<string, string> WireData { get; private set; }

            public ApplicationData(IDictionary<string, string> appData) {
                // The input is copied before wrapping, so later changes to the caller's dictionary
                // do not show through WireData. A null appData throws.
                var dataCopy = new Dictionary<string, string>(appData);
                WireData = new ReadOnlyDictionary<string, string>(dataCopy);
            }
        }

        /**
         * A structure to hold all SecurityContext information. This information
         * is used for authenticating calls, and also to authorize the execution
         * of operations in protected methods
         */
        public abstract class SecurityContext {
            // Indicates that the security context is a principal id
            public static readonly string AUTHENTICATION_SCHEME_ID = "authn_scheme_id";

            /**
             * Get the property mapped to the key.
             *
             * @param key  The key for the attribute.
             * @return The value for this key. Null if the key is not present in
             *      the security context
             */
            public abstract Object GetProperty(String key);

            /**
             * Get all the properties in the given security context.
             *
             * @return A map of key value pairs for all properties in the
             *      security context
             */
            public abstract Dictionary<string, Object> GetAllProperties();
        }
    }
}
