using System;
using System.Collections.Generic;
using System.Linq;
using evteto.vapi.bindings.convert;
using evteto.vapi.bindings.convert.impl;
using evteto.vapi.protocol;
using evteto.vapi.protocol.common.json;
using evteto.vapi.security;
using evteto.vapi.util.security;
using SecurityContext = evteto.vapi.core.ExecutionContext.SecurityContext;

namespace evteto.vapi.dsig.json {
    /**
     * This processor will extract request attribute and sign it if it
     * meets all necessary criterion e.g. SAML + HOK environment
     * and finally returns signed request string
     */
    public sealed class JsonSigningProcessor : RequestProcessor {
        private static readonly Logger logger =
            Logger.GetLogger(typeof(JsonSigningProcessor));

        private static readonly Message DECODE_ERROR =
            MessageFactory.GetMessage(RuntimeMessages.VapiSsoSignprocDecoderequest);

        private readonly JsonSecurityContextSerializer scSerializer =
            new JsonSecurityContextSerializer();

        private readonly ISigner jsonSigner;

        private readonly CSharpUtilCalendarDateTimeConverter dateConverter =
            new CSharpUtilCalendarDateTimeConverter();

        public JsonSigningProcessor() {
            jsonSigner = new JsonSigner(new JsonCanonicalizer());
        }

        /**
         * This method returns signed request returned by SignRequest
         * method
         *
         * @param request JSON request string
         * @param metadata that contains SecurityContext key to extract security context
         * @return signed request or simply
         *     returns the request unmodified for other supported scheme like
         *     session or username password authentication
         * @throws CoreException if an exception occurs while signing
         *     SAML+HOK token
         */
        public override byte[] Process(byte[] request,
                Dictionary<string, object> metadata) {
            if (request == null || request.Length == 0) {
                throw new ArgumentException(
                        "Request can not be null or empty.", "request");
            }
            if (metadata == null || metadata.Count == 0) {
                throw new ArgumentException(
                        "Meta data can not be null or empty.", "metadata");
            }
            byte[] finalReq = request;
            // Indexing throws KeyNotFoundException when the security context key is absent, so
            // callers must always supply it, even if its value is null.
            object secCtx = metadata[SECURITY_CONTEXT_KEY];

            // Requests for session, user/password, bearer SAML, or a context without a private key
            // pass through as the same byte array.
            if (ShouldSignRequest(secCtx)) {
                try {
                    string requestStr = UTF8_ENCODING.GetString(request);
                    logger.Debug("request string before signing: " + requestStr);
                    finalReq = SignRequest(requestStr, (SecurityContext) secCtx);
                } catch (System.Text.EncoderFallbackException efex) {
                    throw new CoreException(DECODE_ERROR, efex);
                }
            }
            return finalReq;
        }

        /**
         * This method checks for various criterion of security context and
         * determines if this request should be signed. This method will return
         * true only if following conditions are satisfied:
         *
         * 1. authentication scheme id is saml - as client is using SAML for
         *    sending identity token
         *
         * 2. SAML token which is parsed from security context is not null
         *    ( checked in the private method below)
         *
         * 3. SAML token subject confirmation is HOK - matching the first
         *    condition as there we are using SAML token with HOK else this
         *    processor will simply send the request without signature for other
         *    schemes supported e.g. username password or session.
         *
         * 3. private key which needs to be extracted from security context is
         *    not null ( checked in the private method below)
         * <p>
         *
         * @param secCtx extract security context
         * @return true if all condition for signing is satisfied or false
         */
        private bool ShouldSignRequest(object secCtx) {
            bool shouldSign = false;
            if (secCtx != null &&
                    secCtx is SecurityContext) {
                var securityContext =
                    secCtx as SecurityContext;
                var schemeId = securityContext.GetProperty(
                    SecurityContext.AUTHENTICATION_SCHEME_ID);
                // Only the holder-of-key SAML scheme id triggers signing. A null scheme id throws
                // NullReferenceException here.
                if (schemeId.Equals(StdSecuritySchemes.SAML_TOKEN)) {
                    SamlAuthenticationData samlData =
                        SecurityContextFactory.ParseSamlSecurityContext(
                            securityContext);
                    // Requiring a private key keeps SignRequest from reaching the signer with a
                    // null key.
                    shouldSign = samlData != null && samlData.PrivateKey != null;
                }
            }
            return shouldSign;
        }

        /**
         * This method signs JSON request with following basic approach:
         * <pre>
         * 1. Create partial signed request with schemeId marked as sml token,
         *    timestamp and algorithm name.
         * 2. Add a temporary place holder for signature
         * 3. Get instance of signer
         * 4. Get attribute from security context which also includes private
         *    key used to sign e.g. SamlAuthenticationData
         * 5. Finally call sign on complete signed request (which has a
         *    temporary place holder for signature) to calculate signature
         * 6. Place the newly generated signature
         * 7. Finally invoke SecurityContextSerializer.serializeSecurityContext()
         *    to get updated JSON string and encode it by UTF-8 encoding
         * </pre>
         *
         * @param jsonRequest request which needs to be signed
         * @param secCtx extract security context
         * @return JSON request string with security context added in it
         * @throws RuntimeException if the key is not defined or invalid
         *     instance type in security context for signing or common signature
         *     exception thrown by signer
         */
        private byte[] SignRequest(string jsonRequest,
                SecurityContext secCtx) {
            if (String.IsNullOrWhiteSpace(jsonRequest)) {
                throw new ArgumentNullException("JSON request can not be null or empty.", "jsonRequest");
            }
            if (secCtx == null) {
                throw new ArgumentNullException("Security context can not be null", "secCtx");
            }
            // The order matters. The scheme, timestamp and algorithm are serialized and signed
            // first, and the signature entry is added only afterwards. The signature therefore
            // never covers itself, and the receiver must remove it before verifying.
            var secCtxMap = new Dictionary<string, object>();
            secCtxMap.Add(JsonSecurityContextSerializer.SCHEME_ID_KEY,
                          StdSecuritySchemes.SAML_TOKEN);
            secCtxMap.Add(JsonSecurityContextSerializer.TIMESTAMP_KEY,
                          CreateTimestamp(JsonSecurityContextSerializer.TS_DEF_OFFSET));
            secCtxMap.Add(JsonSecurityContextSerializer.SIGNATURE_ALGORITHM_KEY,
                          JsonSigner.SHA256_WITH_RSA);

            // This partial request is the exact text that gets signed.
            string partialReq = scSerializer.SerializeSecurityContext(
                            secCtxMap, jsonRequest);

            var samlAuthenticationData =
                SecurityContextFactory.ParseSamlSecurityContext(
                    secCtx);

            string signValueString = jsonSigner.Sign(
                            partialReq,
                            samlAuthenticationData.SamlToken,
                            samlAuthenticationData.PrivateKey);

            var signature = new Dictionary<string, string>();
            signature.Add(JsonSecurityContextSerializer.SIG_VALUE_KEY, signValueString);
            signature.Add(JsonSecurityContextSerializer.SAML_TOKEN_KEY,
                          samlAuthenticationData.SamlToken.TokenString);
            // The same map, now including the signature and token, is serialized again over the
            // original request. The timestamp sent is therefore the one that was signed.
            secCtxMap.Add(JsonSecurityContextSerializer.SIGNATURE_KEY, signature);

            jsonRequest = scSerializer.SerializeSecurityContext(
                            secCtxMap, jsonRequest);
            return UTF8_ENCODING.GetBytes(jsonRequest);
        }

        /// <summary>
        /// The timestamp is valid from now until offset minutes later. For example, an offset of 10
        /// with a creation time of 12:00 gives an expiry of 12:10.
        /// </summary>
        private IDictionary<string, string> CreateTimestamp(int offset) {
            IDictionary<string, string> timestamp = new Dictionary<string, string>();
            var createTime = DateTimeOffset.Now;
            timestamp.Add(JsonSecurityContextSerializer.TS_CREATED_KEY,
                          dateConverter.ToValue(createTime).Value);

            var expireTime = createTime.AddMinutes(offset);
            timestamp.Add(JsonSecurityContextSerializer.TS_EXPIRES_KEY,
                          dateConverter.ToValue(expireTime).Value);

            return timestamp;
        }
    }
}
