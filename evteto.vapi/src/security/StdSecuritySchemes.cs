namespace evteto.vapi.security
{
    /// <summary>
    /// Schemes that are bundled with vAPI runtime and can be used to authenticate requests.
    /// On the server side, the schemes can be used when registering the AuthenticationHandlers.
    /// On the client side, the schemes can used to specify the desired authentication alorithm 
    /// to be used when making the client API invocation requests.
    /// </summary>
    public class StdSecuritySchemes
    {
        /// <summary>
    /// No authentication scheme. Can be used to disable authentication.
        /// </summary>
        public static readonly string NO_AUTHN = "com.evteto.vapi.std.security.no_authentication";

        /// <summary>
    /// Session authentication scheme. Can be used to authenticate using a session identifier.
        /// </summary>
        public static readonly string SESSION = "com.evteto.vapi.std.security.session_id";

        /// <summary>
    /// Sso-based authentication scheme. Can be used to authenticate using a Sso token.
        /// </summary>
        public static readonly string SAML_TOKEN = "com.evteto.vapi.std.security.saml_hok_token";

        /// <summary>
    /// Sso-based bearer token authentication scheme. Can be used to authenticate using a bearer SSO token.
        /// </summary>
        public static readonly string SAML_BEARER_TOKEN = "com.evteto.vapi.std.security.saml_bearer_token";

        /// <summary>
    /// Username/password based authentication scheme. Can be used to authenticate
        /// by providing a username and password.
        /// </summary>
        public static readonly string USER_PASS = "com.evteto.vapi.std.security.user_pass";
    }
}
