/*
 * Turns a security context into a SAML token and an optional private key. CreateInstance checks
 * that the scheme id is one of the two SAML schemes and reads the token and key entries under the
 * SamlTokenSecurityContext keys. It type-checks both and hands them to the private constructor,
 * which rejects a null token.
 */
using System;
using System.Security.Cryptography;
using evteto.vapi.security;
using evteto.vapi.util.security;
using SecurityContext = evteto.vapi.core.ExecutionContext.SecurityContext;

namespace evteto.vapi.dsig {
    /**
     * Convenience module to extract SAML token and client's
     * private key from parsed security context
     */
    public sealed class SamlAuthenticationData {
        public SamlToken SamlToken { get; private set; }

        public AsymmetricAlgorithm PrivateKey { get; private set; }

        /// <summary>
        /// Private, so instances come only from CreateInstance. The key may be null, as bearer
        /// contexts carry no key, but the token may not.
        /// </summary>
        private SamlAuthenticationData(SamlToken samlToken, AsymmetricAlgorithm privateKey) {
            if (samlToken == null) {
                throw new System.ArgumentNullException("samlToken");
            }
            SamlToken = samlToken;
            PrivateKey = privateKey;
        }

        /**
         * Factory function to create SamlAuthenticationData instance
         * from parsed security context
         *
         * @param secContext  Parsed security context that is used to construct
         *     the SamlAuthenticationData instance
         * @return  SamlAuthenticationData instance constructed from the
         *     parsed security context
         */
        public static SamlAuthenticationData CreateInstance(
                SecurityContext secContext) {
            if (secContext == null) {
                throw new ArgumentNullException("secContext");
            }
            // The scheme id is read twice and compared with Equals against each SAML scheme. Any
            // other scheme, such as session or user-pass, fails with ArgumentException.
            if (!secContext.GetProperty(
                    SecurityContext.AUTHENTICATION_SCHEME_ID)
                            .Equals(StdSecuritySchemes.SAML_TOKEN) &&
                !secContext.GetProperty(
                    SecurityContext.AUTHENTICATION_SCHEME_ID)
                            .Equals(StdSecuritySchemes.SAML_BEARER_TOKEN)) {

                throw new ArgumentException("Invalid authentication scheme id.", "secContext");
            }
            var samlTokenObj =
                secContext.GetProperty(SamlTokenSecurityContext.SAML_TOKEN_ID);
            var privateKeyObj =
                secContext.GetProperty(
                    SamlTokenSecurityContext.PRIVATE_KEY_ID);
            if (samlTokenObj == null || !(samlTokenObj is SamlToken)) {
                throw new ArgumentException(
                    "Incorrectly constructed security context. SAML token is null or invalid.");
            }
            // A missing key is accepted. A key of any type other than AsymmetricAlgorithm is
            // rejected, so the cast below cannot fail.
            if (privateKeyObj != null &&
                    !(privateKeyObj is AsymmetricAlgorithm)) {
                throw new ArgumentException(
                    "Incorrectly constructed security context. Private key is type is unknown.");
            }
            return new SamlAuthenticationData(
                (SamlToken) samlTokenObj,
                (AsymmetricAlgorithm) privateKeyObj);
        }
    }
}
