using SecurityContext = evteto.vapi.core.ExecutionContext.SecurityContext;

namespace evteto.vapi.dsig {
    /**
     * This class provides functionality to retrieve attributes from security
     * context
     */
    public sealed class SecurityContextFactory {
        /**
         * This method retrieves SecurityContext COntrol attributes defined in
         * SecurityContext interface and construct SamlAuthenticationData from it.
         *
         * @param securityContext Security context object
         * @return SamlAuthenticationData object to get SAML token and private key
         */
        public static SamlAuthenticationData ParseSamlSecurityContext(
                SecurityContext securityContext) {
            // Throws ArgumentException for non-SAML schemes or a malformed context, rather than
            // returning null.
            return SamlAuthenticationData.CreateInstance(securityContext);
        }
    }
}
