/*
 * Opens a vAPI connection and either creates a session (user and password, or a SAML token with
 * its private key) or adopts an existing session secret, then asks the session service who the
 * user is. Open, SetSession and Close share the connection, the stub configuration and SessionId;
 * IsConnected needs both the connection and SessionId. Open must come before any Invoke, and
 * SetSession before any call made under the session. If any login step fails, Close resets this
 * shared state before the error is rethrown. GetService and ApiProviderStub hand the open
 * connection and the session context to stubs and introspection.
 */
using System;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Xml;
using EvteTo.VimAutomation.Cis.Core.Interop.V1.Service;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using evteto.vapi.bindings;
using evteto.vapi.bindings.convert;
using evteto.vapi.bindings.type;
using evteto.vapi.core;
using evteto.vapi.data;
using evteto.vapi.dsig;
using evteto.vapi.protocol;
using evteto.vapi.security;
using evteto.vapi.util.security;

namespace EvteTo.VimAutomation.Cis.Core.Impl.V1.Service
{
   /// <summary>
   /// Logs in to a vAPI endpoint (user/password, an existing session, or a SAML token with its
   /// holder-of-key) through the session service, and hands out generated stubs that call under the
   /// session.
   /// </summary>
   internal class CisConnectionServiceImpl : CisConnectionService
   {
      #region Fields

      /// <summary>The service that creates, reads and deletes sessions.</summary>
      internal const string SessionServiceId = "com.evteto.cis.session";

      /// <summary>
      /// The name of the empty struct that Invoke sends as the input of every operation it calls.
      /// </summary>
      private const string OperationInput = "operation-input";

      /// <summary>
      /// Set by Open and cleared by Close.
      /// </summary>
      private IProtocolConnection _connection;
      /// <summary>
      /// Built by SetSession around the session id; GetService passes it to every stub it creates,
      /// so stub calls run under the session.
      /// </summary>
      private StubConfiguration _stubConfiguration;

      #endregion

      #region CisConnectionService Members

      public void Login(string serverUrl, int port, string user, SecureString password,
                        RemoteCertificateValidationCallback certificateValidationCallback)
      {
         // An empty user name is rejected with the same exception as a null one.
         if (string.IsNullOrEmpty(user)) {
            throw new ArgumentNullException("user");
         }
         if (password == null) {
            throw new ArgumentNullException("password");
         }
         var serviceUri = GetServiceUri(serverUrl, port);
         // ToChars reads the SecureString through unmanaged memory that is zeroed once the chars
         // are copied.
         var credentials = new UserPassSecurityContext(user, ToChars(password));
         Connect(serviceUri, credentials, GetConnectionId(serviceUri.Host, user, serviceUri.Port));
      }

      public void Login(string serverUrl, int port, string sessionSecret,
                        RemoteCertificateValidationCallback certificateValidationCallback)
      {
         if (string.IsNullOrEmpty(sessionSecret)) {
            throw new ArgumentNullException("sessionSecret");
         }
         var serviceUri = GetServiceUri(serverUrl, port);
         // No create call here: the secret that was passed in becomes the session as it is.
         Open(serviceUri);
         try {
            SetSession(sessionSecret.ToCharArray());
            // Calling get under the adopted secret both checks that the secret is valid and
            // returns the user; a refusal raises VimException, and the catch then closes the
            // connection.
            var info = (StructValue)Invoke(SessionServiceId, "get", _stubConfiguration.GetSecurityContext());
            User = ((StringValue)info.GetFieldValue("user")).Value;
         } catch {
            Close();
            throw;
         }
         // Built from the user name the server returned, and set only once login has succeeded.
         ConnectionId = GetConnectionId(serviceUri.Host, User, serviceUri.Port);
      }

      public void Login(Uri vapiServiceUrl, XmlElement rawSsoToken, AsymmetricAlgorithm privateKey,
                        RemoteCertificateValidationCallback certificateValidationCallback)
      {
         if (vapiServiceUrl == null) {
            throw new ArgumentNullException("vapiServiceUrl");
         }
         // The token's assertion id takes the user's place in the connection id.
         var token = new SamlToken(rawSsoToken);
         Connect(vapiServiceUrl, new SamlTokenSecurityContext(token, privateKey),
                 GetConnectionId(vapiServiceUrl.Host, token.AssertionId, vapiServiceUrl.Port));
      }

      /// <summary>
      /// Deletes the session on the server and closes the connection. Does nothing when not connected.
      /// </summary>
      public void Logout()
      {
         // Logging out while not connected is not an error.
         if (!IsConnected) {
            return;
         }
         try {
            Invoke(SessionServiceId, "delete", _stubConfiguration.GetSecurityContext());
         } finally {
            // Runs even when the server refuses delete, so the client ends disconnected either
            // way.
            Close();
         }
      }

      public void AssertConnected()
      {
         if (!IsConnected) {
            throw new VimException("Cis_ConnectionService_NotConnected", ErrorCategory.ConnectionError,
               string.Format("Not connected to the CIS server {0}.", ServerName), connectionId: ConnectionId);
         }
      }

      public bool IsConnected
      {
         // False after a failed login, because Close clears both values.
         get { return _connection != null && SessionId != null; }
      }

      public char[] SessionId { get; private set; }

      public string ServerName { get; private set; }

      public string ServiceUri { get; private set; }

      public string User { get; private set; }

      public int Port { get; private set; }

      public string ConnectionId { get; private set; }

      /// <summary>
      /// The stub of the service interface (the class named like it with "Stub" added, beside it), calling
      /// under this connection's session. A stub class may also be asked for directly.
      /// </summary>
      public TServiceType GetService<TServiceType>() where TServiceType : IService
      {
         AssertConnected();
         var serviceType = typeof(TServiceType);
         // For an interface Foo.Bar, this looks up the class Foo.BarStub in the same assembly; a
         // class type is used as it is.
         var stubType = serviceType.IsInterface
            ? serviceType.Assembly.GetType(serviceType.FullName + "Stub")
            : serviceType;
         // A missing stub, or one that does not implement the requested type, raises
         // InvalidArgument.
         if (stubType == null || !serviceType.IsAssignableFrom(stubType)) {
            throw new VimException("Cis_ConnectionService_NoStub", ErrorCategory.InvalidArgument,
               string.Format("No stub implements the service {0}.", serviceType.FullName), connectionId: ConnectionId);
         }
         // The stub needs a constructor that takes (API provider, StubConfiguration); each call
         // creates a new stub.
         return (TServiceType)Activator.CreateInstance(stubType, _connection.GetApiProvider(), _stubConfiguration);
      }

      #endregion

      #region Internals

      /// <summary>The provider of the open connection (introspection included).</summary>
      internal IApiProviderStub ApiProviderStub
      {
         get
         {
            AssertConnected();
            return _connection.GetApiProviderStub();
         }
      }

      /// <summary>The security context of calls under the session.</summary>
      internal ExecutionContext.SecurityContext SessionContext
      {
         get { return _stubConfiguration.GetSecurityContext(); }
      }

      /// <summary>Opens the connection and creates a session under the given credentials.</summary>
      private void Connect(Uri serviceUri, ExecutionContext.SecurityContext credentials, string connectionId)
      {
         Open(serviceUri);
         try {
            // create runs under the login credentials and returns the session secret; every later
            // call uses the session context instead.
            var secret = (SecretValue)Invoke(SessionServiceId, "create", credentials);
            SetSession(secret.Value);
            // The user name is taken from the server's session info, not from the login arguments.
            var info = (StructValue)Invoke(SessionServiceId, "get", _stubConfiguration.GetSecurityContext());
            User = ((StringValue)info.GetFieldValue("user")).Value;
         } catch {
            // No half-open state is left behind; the bare throw rethrows the original exception
            // unchanged.
            Close();
            throw;
         }
         ConnectionId = connectionId;
      }

      private void Open(Uri serviceUri)
      {
         _connection = new ProtocolConnectionFactory().GetInsecureConnection(Protocol.Http, serviceUri.ToString());
         ServiceUri = serviceUri.ToString();
         ServerName = serviceUri.Host;
         Port = serviceUri.Port;
      }

      private void SetSession(char[] sessionId)
      {
         // SessionId holds the same array that is handed to the security context.
         SessionId = sessionId;
         _stubConfiguration = new StubConfiguration();
         _stubConfiguration.SetSecurityContext(new SessionSecurityContext(sessionId));
      }

      private void Close()
      {
         if (_connection != null) {
            _connection.Disconnect();
         }
         // The fields are reset even when no connection was open, so calling Close again does no
         // harm.
         _connection = null;
         _stubConfiguration = null;
         SessionId = null;
      }

      /// <summary>
      /// Calls an operation without input; an error reply is raised as a VimException over its typed
      /// vAPI error.
      /// </summary>
      private IDataValue Invoke(string serviceId, string operation, ExecutionContext.SecurityContext context)
      {
         // Blocks until the async call finishes; GetAwaiter().GetResult() rethrows a failure as it
         // is rather than wrapped. Progress reports are ignored.
         var result = _connection.GetApiProvider()
            .InvokeAsync(serviceId, operation, new StructValue(OperationInput), new ExecutionContext(null, context), progress => { })
            .GetAwaiter().GetResult();
         if (result.Success) {
            return result.Output;
         }
         // The typed vAPI error becomes the inner exception, so callers can check its type.
         var error = new TypeConverter().ConvertToCSharp<Exception>(result.Error, new AnyErrorType());
         // Unauthenticated becomes SecurityError; every other refusal becomes ServerError.
         var category = error is evteto.vapi.std.errors.Unauthenticated ? ErrorCategory.SecurityError : ErrorCategory.ServerError;
         // The error id ends with the operation, e.g. Cis_ConnectionService_create.
         throw new VimException("Cis_ConnectionService_" + operation, category,
            string.Format("The CIS server {0} refused '{1}.{2}': {3}", ServerName, serviceId, operation,
                          ServerMessage(result.Error)),
            innerException: error, connectionId: ConnectionId);
      }

      private static string ServerMessage(ErrorValue error)
      {
         // The first message that has a default_message wins; otherwise the error's name is used.
         if (error.HasField("messages")) {
            foreach (var message in (ListValue)error.GetFieldValue("messages")) {
               var text = message as StructValue;
               if (text != null && text.HasField("default_message")) {
                  return ((StringValue)text.GetFieldValue("default_message")).Value;
               }
            }
         }
         return error.Name;
      }

      /// <summary>
      /// A full http(s) URL is taken as it is (with the given port); a host name gives the default
      /// endpoint https://host:port/api.
      /// </summary>
      private static Uri GetServiceUri(string serverUrl, int port)
      {
         if (string.IsNullOrEmpty(serverUrl)) {
            throw new ArgumentNullException("serverUrl");
         }
         Uri absolute;
         UriBuilder builder;
         if (Uri.TryCreate(serverUrl, UriKind.Absolute, out absolute) &&
             (absolute.Scheme == Uri.UriSchemeHttp || absolute.Scheme == Uri.UriSchemeHttps)) {
            builder = new UriBuilder(absolute);
         } else {
            builder = new UriBuilder(Uri.UriSchemeHttps, serverUrl) { Path = "api" };
         }
         if (port > 0) {
            builder.Port = port;
         }
         return builder.Uri;
      }

      /// <summary>
      /// E.g. user Admin on Srv1 port 443 gives the connection DN with "admin@srv1:443".
      /// </summary>
      private static string GetConnectionId(string host, string user, int port)
      {
         // Lowercasing makes ids match whatever the case of the input; a null user gives
         // "@srv1:443".
         var instanceName = string.Format("{0}@{1}:{2}", (user ?? string.Empty).ToLower(), host.ToLower(), port);
         return DistinguishedName.AppendRdn(DistinguishedName.RootDn, "CisServer", instanceName);
      }

      private static char[] ToChars(SecureString password)
      {
         // Copies the protected string into unmanaged memory; the finally block zeroes and frees
         // it even if the copy fails.
         var pointer = Marshal.SecureStringToGlobalAllocUnicode(password);
         try {
            // Length counts UTF-16 chars, which matches the Unicode buffer being copied.
            var chars = new char[password.Length];
            Marshal.Copy(pointer, chars, 0, chars.Length);
            return chars;
         } finally {
            Marshal.ZeroFreeGlobalAllocUnicode(pointer);
         }
      }

      #endregion
   }
}
