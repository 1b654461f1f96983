using System;
using System.Collections.Generic;
using System.Linq;

using evteto.vapi.core;

namespace evteto.vapi.security
{
    /// <summary>
  /// Security context containing information required for session based security
    /// </summary>
    public sealed class SessionSecurityContext : ExecutionContext.SecurityContext
    {
        /// <summary>
    /// Session ID
    /// </summary>
        public string SessionId
        {
            get;
            private set;
        }

        /// <summary>
    /// Key for the session id property in the SecurityContext
    /// </summary>
        public static readonly string SESSION_ID_KEY = "sessionId";

        /// <summary>
    /// Constructor which accepts the Session ID data in a char array
        /// </summary>
    /// <param name="sessionId">Session ID input in char array</param>
        public SessionSecurityContext(char[] sessionId)
            : this(new string(sessionId))
        {
        }

        /// <summary>
    /// Constructor which accepts the Session ID as a string
        /// </summary>
    /// <param name="sessionId">Session ID input in a string</param>
        public SessionSecurityContext(String sessionId)
        {
            // Whitespace-only IDs are rejected too, so SessionId is never null, empty or blank
            // after construction. The char[] constructor passes through this check, but a null
            // array would make new string produce an empty string, so it is rejected here as well.
            if (String.IsNullOrWhiteSpace(sessionId))
            {
                throw new ArgumentException("Session ID can not be null or empty.", "sessionId");
            }
            SessionId = sessionId;
        }


        /// <summary>
    /// Get a specific property in the security context
    /// </summary>
    /// <param name="key">Property key</param>
    /// <returns>
    /// Associated value; null if the key is not present
    /// </returns>
        public override object GetProperty(string key)
        {
            // The lookup is ordinal and case-sensitive; a key that differs only in case gives
            // null.
            if (SESSION_ID_KEY.Equals(key))
            {
                return SessionId;
            }
            else if (ExecutionContext.SecurityContext.AUTHENTICATION_SCHEME_ID.Equals(key))
            {
                // The scheme is fixed to SESSION and not stored, so it cannot disagree with this
                // type.
                return StdSecuritySchemes.SESSION;
            }

            return null;
        }

        /// <summary>
    /// Get all the security context properties as a dictionary
    /// </summary>
    /// <returns>
    /// Dictionary of all properties and values
    /// </returns>
        public override Dictionary<string, object> GetAllProperties()
        {
            // The session ID and the authentication scheme returned by GetProperty are both
            // listed in this dictionary.
            return new Dictionary<string, object>
            {
                { SESSION_ID_KEY, SessionId },
                { ExecutionContext.SecurityContext.AUTHENTICATION_SCHEME_ID, StdSecuritySchemes.SESSION }
            };
        }

        /// <summary>
  /// Provide a new instance of SessionSecurityContext from the input security context
        /// </summary>
        /// <param name="context">Input Session Security context</param>
    /// <returns>New instance of this security context</returns>
    /// <exception cref="ArgumentNullException">
    /// if the <c>context</c> is null.
    /// </exception>
    /// <exception cref="ArgumentException">
    /// if the <c>Session ID</c> is not a string or array of characters.
    /// </exception>
        public static SessionSecurityContext NewInstance(ExecutionContext.SecurityContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            // Any context type works as a source, as long as it exposes a session ID under
            // SESSION_ID_KEY.
            var sessionId = context.GetProperty(SESSION_ID_KEY);
            if (sessionId is String)
            {
                return new SessionSecurityContext(sessionId as String);
            }
            else if (sessionId is char[])
            {
                return new SessionSecurityContext(sessionId as char[]);
            }
            else
            {
                // A missing key (null) ends up here too, because null matches neither type test.
                throw new ArgumentException("Session ID value is not a string or array of characters.");
            }
        }
    }
}
