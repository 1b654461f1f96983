/*
 * Acts as a request step that adds security data to a serialized request. It reads the call's
 * security context from the metadata and asks the subclass whether it handles that context's
 * authentication scheme. If so, it decodes the request as UTF-8 and has the serializer merge in
 * the subclass's properties, then re-encodes the result. Missing metadata, context or scheme
 * leaves the original bytes unchanged. The bearer subclass supplies the scheme and the token
 * string.
 */
using System;
using System.Collections.Generic;
using evteto.vapi.protocol;
using evteto.vapi.protocol.common.json;
using evteto.vapi.security;
using evteto.vapi.util.security;
using SecurityContext = evteto.vapi.core.ExecutionContext.SecurityContext;

namespace evteto.vapi.dsig.json
{
   /// <summary>
   /// Adds the call's security context to the request as "securityCtx" when its scheme is the one this
   /// processor handles; other requests pass unchanged.
   /// </summary>
   public abstract class SecurityContextProcessor : RequestProcessor
   {
      /// <summary>
      /// One serializer is created per processor instance.
      /// </summary>
      private readonly JsonSecurityContextSerializer _serializer = new JsonSecurityContextSerializer();

      public abstract bool IsSchemeSupported(string requestedScheme);

      public abstract Dictionary<string, object> GetSecurityContextProperties(SecurityContext secContext);

      public override byte[] Process(byte[] request, Dictionary<string, object> metadata)
      {
         object value;
         // Without metadata or a security context entry, the request goes out unchanged.
         if (metadata == null || !metadata.TryGetValue(SECURITY_CONTEXT_KEY, out value)) {
            return request;
         }
         var context = value as SecurityContext;
         // A value that is not a SecurityContext, or a scheme that is not a string, gives null
         // here. The request then goes out unchanged, and IsSchemeSupported never receives null.
         var scheme = context == null ? null : context.GetProperty(SecurityContext.AUTHENTICATION_SCHEME_ID) as string;
         if (scheme == null || !IsSchemeSupported(scheme)) {
            return request;
         }
         var text = UTF8_ENCODING.GetString(request);
         return UTF8_ENCODING.GetBytes(_serializer.SerializeSecurityContext(GetSecurityContextProperties(context), text));
      }
   }

   /// <summary>
   /// Sends a SAML bearer token as it is (nothing to sign).
   /// </summary>
   public sealed class BearerTokenProcessor : SecurityContextProcessor
   {
      public override bool IsSchemeSupported(string requestedScheme)
      {
         // Ordinal, case-insensitive match, so any casing of the bearer scheme name is accepted.
         return requestedScheme.Equals(StdSecuritySchemes.SAML_BEARER_TOKEN, StringComparison.OrdinalIgnoreCase);
      }

      public override Dictionary<string, object> GetSecurityContextProperties(SecurityContext secContext)
      {
         // A token property of another type makes this cast throw. The scheme written below is the
         // constant, whatever casing the request used.
         var token = (SamlToken)secContext.GetProperty(SamlTokenSecurityContext.SAML_TOKEN_ID);
         return new Dictionary<string, object> {
            { JsonSecurityContextSerializer.SCHEME_ID_KEY, StdSecuritySchemes.SAML_BEARER_TOKEN },
            { JsonSecurityContextSerializer.SAML_TOKEN_KEY, token.TokenString }
         };
      }
   }
}
