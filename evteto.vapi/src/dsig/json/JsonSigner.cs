using System;
using System.Security.Cryptography;

using evteto.vapi.util.security;

namespace evteto.vapi.dsig.json {
    /**
     * This implementation knows how to use JSON canonicalizer and able
     * to sign the JSON canonicalized string with provided private key.
     */
    public sealed class JsonSigner : ISigner {
        /// <summary>
        /// Algorithm name placed in the signed request's security context so the receiver knows how
        /// the signature was produced.
        /// </summary>
        public static readonly string SHA256_WITH_RSA = "RS256";

        /// <summary>
        /// Name passed to CryptoConfig.MapNameToOID to get the SHA-256 OID that SignData expects.
        /// </summary>
        private static readonly string SHA256_HASHER_NAME = "SHA256";

        // The canonicalizer used for converting JSON string into canonicalize
        // string.
        private readonly ICanonicalizer jsonCanonicalizer;

        /**
         * Constructor to create an instance of JSON signer.
         *
         * @param jsonCanonicalizer
         *            data value converter to serialize structured value
         */
        public JsonSigner(ICanonicalizer jsonCanonicalizer) {
            if (jsonCanonicalizer == null) {
                throw new ArgumentNullException("jsonCanonicalizer");
            }
            this.jsonCanonicalizer = jsonCanonicalizer;
        }

        public string Sign(string jsonMessage, SamlToken samlToken,
                AsymmetricAlgorithm privateKey) {
            if (String.IsNullOrWhiteSpace(jsonMessage)) {
                throw new ArgumentException(
                        "JSON payload can not be null or empty.", "jsonMessage");
            }
            if (samlToken == null) {
                throw new ArgumentNullException("samlToken");
            }
            // Only holder-of-key tokens may sign. A bearer token is rejected here even when a key
            // is supplied.
            if (samlToken.ConfirmationType != SamlTokenConfirmationType.HOLDER_OF_KEY) {
                throw new SignatureException(HOK_ERROR);
            }
            if (privateKey == null) {
                throw new ArgumentNullException("privateKey");
            }
            // The canonical form, not the raw message, is what gets signed, so the receiver must
            // canonicalize the same way to verify.
            string jsonCanStringFinal =
                jsonCanonicalizer.AsCanonicalString(jsonMessage);

            logger.Debug(
                    "canonicalized request: " + jsonCanStringFinal);
            string signValueString = Sign(jsonCanStringFinal, privateKey);
            logger.Debug("signature value: " + signValueString);
            return signValueString;
        }

        // Returns signature in BASE64 encoded format.
        private string Sign(string payload, AsymmetricAlgorithm privateKey) {
            if (String.IsNullOrWhiteSpace(payload)) {
                throw new ArgumentException(
                        "JSON payload can not be null or empty.", "payload");
            }
            if (privateKey == null) {
                throw new ArgumentNullException("privateKey");
            }
            try {
                // Perform RSA signing.
                using (var rsa = new RSACryptoServiceProvider()) {
                    // Any RSA key will do (from RSA.Create(), a certificate, or a crypto service
                    // provider); another key type throws InvalidCastException.
                    RSA privateRsaKey = (RSA) privateKey;
                    // The key is copied including private parameters into a fresh provider, which
                    // is disposed after signing.
                    rsa.FromXmlString(privateRsaKey.ToXmlString(true));
                    var result = rsa.SignData(UTF_8.GetBytes(payload),
                        CryptoConfig.MapNameToOID(SHA256_HASHER_NAME));
                    return Convert.ToBase64String(result);
                }
            } catch (ArgumentException argEx) {
                throw new SignatureException(SIGN_ERROR, argEx);
            }
        }

        private static readonly System.Text.Encoding UTF_8 =
            System.Text.Encoding.UTF8;

        private static readonly Logger logger =
            Logger.GetLogger(typeof(JsonSigner));

        private static readonly Message SIGN_ERROR =
            MessageFactory.GetMessage(RuntimeMessages.VapiSignatureSign);

        private static readonly Message HOK_ERROR =
            MessageFactory.GetMessage(RuntimeMessages.VapiSignatureHokexpected);
    }
}
