using System;
using System.Collections.Generic;
using evteto.vapi.protocol.common.json;
using evteto.vapi.security;

namespace evteto.vapi.dsig.json {
    /**
     * This class provides manipulation of the security context for the
     * user pass authentication scheme for JSON protocol
     */
    public sealed class JsonUserPassProcessor : SecurityContextProcessor {
        /**
         * Checks if the given authentication scheme is supported
         *
         * @param requestedScheme  authentication scheme id requested by the
         *     client
         * @return true if the authentication scheme is supported
         */
        public override bool IsSchemeSupported(string requestedScheme) {
            // Matches the user/password scheme id ignoring case under the current culture. A null
            // argument throws.
            return requestedScheme.Equals(
                    StdSecuritySchemes.USER_PASS,
                    StringComparison.CurrentCultureIgnoreCase);
        }

        /**
         * Returns the security context properties applicable to JSON protocol
         *
         * @param ctx  Security context that needs to be processed
         * @return A map of key-value pairs representing properties of the
         *     given security context
         */
        public override Dictionary<string, object> GetSecurityContextProperties(
                evteto.vapi.core.ExecutionContext.SecurityContext ctx) {

            // The user name and password are copied as-is. Missing entries become null values.
            return new Dictionary<string, object> {
                { JsonSecurityContextSerializer.SCHEME_ID_KEY, StdSecuritySchemes.USER_PASS },
                { UserPassSecurityContext.USER_KEY, ctx.GetProperty(UserPassSecurityContext.USER_KEY) },
                { UserPassSecurityContext.PASSWORD_KEY, ctx.GetProperty(UserPassSecurityContext.PASSWORD_KEY) }
            };
        }
    }
}
