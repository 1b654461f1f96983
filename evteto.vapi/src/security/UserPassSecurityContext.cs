using System;
using System.Collections.Generic;
using System.Linq;
using evteto.vapi.core;

namespace evteto.vapi.security
{
    /// <summary>
    /// Security context containing the username and password of the client
    /// </summary>
    public sealed class UserPassSecurityContext : ExecutionContext.SecurityContext
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        public static readonly string USER_KEY = "userName";
        public static readonly string PASSWORD_KEY = "password";

        /// <summary>
    /// Constructor which takes a string and a char[] as input
        /// </summary>
    /// <param name="user">Username of the client</param>
    /// <param name="password">
    /// Password of the client in an array of characters; Should never return 
    /// null or empty.;
    /// </param>
        public UserPassSecurityContext(string user, char[] password)
        {
            if (String.IsNullOrWhiteSpace(user))
            {
                // Whitespace-only names are refused as well, though the exception type is
                // ArgumentNullException even for a non-null value.
                throw new ArgumentNullException("user", "user name can not be null or empty.");
            }
            if (password == null || password.Length == 0)
            {
                throw new ArgumentNullException(
                    "password", "password can not be null or empty");
            }
            properties.Add(USER_KEY, user);
            // The char array is copied into a string, so later changes to the caller's array do
            // not affect the stored password.
            properties.Add(PASSWORD_KEY, new string(password));
            // The scheme is stored with the credentials, so GetProperty and GetAllProperties both
            // report USER_PASS.
            properties.Add(AUTHENTICATION_SCHEME_ID, StdSecuritySchemes.USER_PASS);
        }

        /// <summary>
    /// Gets the corresponding value when a key is specified
        /// </summary>
    /// <param name="key">Key corresponding to the required value</param>
    /// <returns>Value when a valid key is given</returns>
        public override object GetProperty(string key)
        {
            // An unknown key gives null, not a KeyNotFoundException. A null key throws
            // ArgumentNullException from ContainsKey.
            if (properties.ContainsKey(key))
                return properties[key];
            return null;
        }

        /// <summary>
    /// Gets all the properties in the security context
        /// </summary>
    /// <returns>All the properties in the security context</returns>
        public override Dictionary<string, object> GetAllProperties()
        {
            // A copy is returned, so callers cannot change the stored credentials through it.
            return new Dictionary<string, object>(properties);
        }

        /// <summary>
    /// Provide a new instance of UserPassSecurityContext from the input security context
        /// </summary>
        /// <param name="context">Input Session Security context</param>
    /// <returns>New instance of this security context; null if the user name is not a string</returns>
    /// <exception cref="ArgumentNullException">
    /// if the <c>context</c> is null.
    /// </exception>
    /// <exception cref="ArgumentException">
    /// if the <c>Password</c> value is not a string or array of characters.
    /// </exception>
        public static UserPassSecurityContext GetInstance(ExecutionContext.SecurityContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            string user = GetAsString(context.GetProperty(USER_KEY));
            char[] password = null;
            // The password is checked before the user name: a missing or mistyped password throws
            // even when the user name is absent.
            object passwordValue = context.GetProperty(PASSWORD_KEY);
            if (passwordValue is string)
            {
                password = (passwordValue as String).ToCharArray();
            }
            else if (passwordValue is char[])
            {
                password = (passwordValue as char[]);
            }
            else
            {
                throw new ArgumentException("Password value is not a string or array of characters.");
            }
            // password is never null at this point, so a null return means only that the user name
            // was missing or not a string.
            if (user != null && password != null)
            {
                // An empty or blank string user name, or an empty password, makes the constructor
                // throw instead of returning null.
                return new UserPassSecurityContext(user, password);
            }
            return null;
        }

        /// <summary>
    /// Converts an input object to a string
        /// </summary>
        /// <param name="value">Object to be converted</param>
    /// <returns>Object as a string</returns>
        private static string GetAsString(Object value)
        {
            // Only a real string passes; a char[] or any other type is treated as absent and
            // becomes null.
            if (value is string)
            {
                return (string)value;
            }
            return null;
        }
    }
}
