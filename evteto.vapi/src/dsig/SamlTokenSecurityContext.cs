/*
 * Stores a SAML token, its private key and a derived scheme id in a private dictionary that
 * GetProperty and GetAllProperties read. The entries match what
 * SamlAuthenticationData.CreateInstance expects.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using evteto.vapi.security;
using evteto.vapi.util.security;
using SecurityContext = evteto.vapi.core.ExecutionContext.SecurityContext;

namespace evteto.vapi.dsig {
    /**
    * Security context that carries SAML token along with the
    * private key for sender or holder of key verification
    */
    public sealed class SamlTokenSecurityContext : SecurityContext {

        public SamlTokenSecurityContext(SamlToken samlToken,
                AsymmetricAlgorithm privateKey) {
            if (samlToken == null) {
                throw new ArgumentNullException("samlToken");
            }
            // Holder-of-key tokens need a key and get the SAML_TOKEN scheme. Other tokens get
            // SAML_BEARER_TOKEN and may have a null key, which is still stored under
            // PRIVATE_KEY_ID.
            var holderOfKey = samlToken.ConfirmationType ==
                    SamlTokenConfirmationType.HOLDER_OF_KEY;
            if (holderOfKey && privateKey == null) {
                throw new ArgumentNullException(
                    "privateKey", "Private key is needed for Holder-of-Key tokens.");
            }

            // The properties field initializer runs before this constructor body, so the
            // dictionary already exists here.
            properties.Add(SAML_TOKEN_ID, samlToken);
            properties.Add(PRIVATE_KEY_ID, privateKey);
            properties.Add(SecurityContext.AUTHENTICATION_SCHEME_ID,
                holderOfKey ? StdSecuritySchemes.SAML_TOKEN :
                    StdSecuritySchemes.SAML_BEARER_TOKEN);
        }

        public override Object GetProperty(String key) {
            if (properties.ContainsKey(key)) {
                return properties[key];
            }
            return null;
        }

        public override Dictionary<string, Object> GetAllProperties() {
            // Returns a copy, so changes made by the caller do not reach this context.
            return new Dictionary<string, object>(properties);
        }

        public static readonly string SAML_TOKEN_ID = "samlToken";

        public static readonly string PRIVATE_KEY_ID = "privateKey";
        private readonly Dictionary<string, Object> properties =
            new Dictionary<string, Object>();
    }
}
