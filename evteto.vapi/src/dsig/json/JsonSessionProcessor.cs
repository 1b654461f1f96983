using System;
using System.Collections.Generic;
using evteto.vapi.protocol.common.json;
using evteto.vapi.security;

namespace evteto.vapi.dsig.json {
    /**
     * This class provides manipulation of the security context for the
     * session authentication scheme for JSON protocol
     */
    public sealed class JsonSessionProcessor : SecurityContextProcessor {

        /**
         * Checks if the given authentication scheme is supported
         *
         * @param requestedScheme  authentication scheme id requested by the
         *     client
         * @return true if the authentication scheme is supported
         */
        public override bool IsSchemeSupported(string requestedScheme) {
            // Comparison is case-insensitive under the current culture, so a scheme id differing
            // only in letter case still matches. A null requestedScheme throws rather than
            // returning false.
            return requestedScheme.Equals(
                    StdSecuritySchemes.SESSION,
                    StringComparison.CurrentCultureIgnoreCase);
        }

        /**
         * Returns the security context properties applicable to JSON protocol
         *
         * @param secContext  Security context that needs to be processed
         * @return A map of key-value pairs representing properties of the
         *     given security context
         */
        public override Dictionary<string, object> GetSecurityContextProperties(
                evteto.vapi.core.ExecutionContext.SecurityContext secContext) {

            // Only the scheme id and session id are emitted. If the context lacks a session id,
            // the value is null rather than the key being omitted.
            return new Dictionary<string, object> {
                { JsonSecurityContextSerializer.SCHEME_ID_KEY, StdSecuritySchemes.SESSION },
                { SessionSecurityContext.SESSION_ID_KEY,
                    secContext.GetProperty(
                            SessionSecurityContext.SESSION_ID_KEY) }
            };
        }
    }
}
