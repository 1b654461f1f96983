using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Host;
using System.Net.Security;
using System.Reflection;
using System.Security;
using EvteTo.VimAutomation.HorizonView.Commands.Resources;
using EvteTo.VimAutomation.HorizonView.Interop.V1;
using EvteTo.VimAutomation.HorizonView.Types.V1;
using EvteTo.VimAutomation.Logging.SoapInterceptor;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Certificate;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.Certificate;

namespace EvteTo.VimAutomation.HorizonView.Commands.Cmdlets
{
   /// <summary>
   /// Base class for View server cmdlets
   /// </summary>
   ///
   public abstract class BaseViewServerCmdlet : BaseCmdlet
   {

      /// <summary>
      /// This is filled on first read of DefaultClientList and is not refreshed afterwards, so
      /// changes to the default servers later in the same cmdlet instance are not seen.
      /// </summary>
      private ViewServerClient[] _defaultClientList;

      protected abstract void BeginCertificateHandlingScope();
      protected abstract void EndCertificateHandlingScope();

      protected override bool DisplayObsoleteWarnings => SettingsManager.DisplayObsoleteWarnings;

      /// <summary>
      /// Called from ProcessRecord() to execute the command. Warnings and error messages that occur while processing the command will be handled.
      /// </summary>
      protected override void BeginProcessingErrorHandled()
      {
         // The certificate scope is opened before base processing, so the validation callback is
         // already in place for any connection made during processing.
         BeginCertificateHandlingScope();

         base.BeginProcessingErrorHandled();

         // ! For debugging purposes - start logging SOAP traffic.
         LoggingHelper.StartLogging();
      }

      /// <summary>
      /// Called from EndProcessing() to close the use of the command. Warnings and error messages that occur while closing will be handled.
      /// </summary>
      protected override void EndProcessingErrorHandled()
      {
         // Teardown errors are sent through ProcessException, so they are reported as terminating
         // errors with connection ids where available.
         try
         {
            EndCertificateHandlingScope();

            // ! For debugging purposes - stop logging SOAP traffic.
            LoggingHelper.StopLogging();

            // Report debug messages
            _messageHelper.LogDebug(null);

            base.EndProcessingErrorHandled();
         }
         catch (Exception e)
         {
            ProcessException(e);
         }
      }

      /// <summary>
      /// Called from ProcessRecord() to execute the command for each input object. Warnings and error messages that occur while processing the command will be handled.
      /// </summary>
      protected override void ProcessRecordErrorHandled()
      {
         try
         {
            base.ProcessRecordErrorHandled();
         }
         catch (Exception e)
         {
            ProcessException(e);
         }
      }

      protected override void BeforeDoWork(VIConnection connection, List<VIObjectCoreInterop> moList)
      {
         base.BeforeDoWork(connection, moList);

         // ! For debugging purposes - start logging SOAP traffic.
         LoggingHelper.StartLogging();
      }

      /// <summary>
      /// Performs command behavior.
      /// </summary>
      /// <param name="connection">VIConnection over which the command will be executed</param>
      /// <param name="moList">List of VIObjects for which the command will be executed</param>
      protected sealed override List<TaskInterop> DoWork(VIConnection connection, List<VIObjectCoreInterop> moList)
      {
         ViewServerClient client = null;
         // A connection that is not a View server leaves client null, and the derived DoWork then
         // receives null.
         if (connection != null && connection is ViewServerInterop)
         {
            ViewServerInterop viewServer = connection.ConvertToVersion<ViewServerInterop>();
            client = viewServer.Client; ;
         }

         return DoWork(client, moList);
      }


      /// <summary>
      /// Derived class must implement this, which will be then passed by
      /// above method with appropriate objects.
      /// </summary>
      /// <param name="client">ViewServerClient over which the command will be executed</param>
      /// <param name="moList">List of VIObjects for which the command will be executed</param>
      protected abstract List<TaskInterop> DoWork(ViewServerClient client, List<VIObjectCoreInterop> moList);

      protected override void ClearPipelineScopedCache()
      {
         // Do nothing yet.... View cmdlets do not currently use the ProxyCache utility.
      }

      /// <summary>
      /// Bind parameters with this Cmdlet.
      /// </summary>
      protected override void BindParameters() { }

      /// <summary>
      /// Returns the default View servers of the session as connection list.
      /// Throws a not connected error if there are none.
      /// </summary>
      /// <returns>Default connection list</returns>
      protected override List<VIConnection> TryGetDefaultConnectionList()
      {
         ViewServer[] defaultServerList = SessionManager.GetDefaultSeversFromPSVariable(SessionState);

         if (defaultServerList == null || defaultServerList.Length == 0)
         {
            // This is expected to throw. If it returned instead, the following UpcastList call
            // would receive null or an empty list.
            MessageHelper.ThrowNotConnectedError();
         }

         return defaultServerList.UpcastList<ViewServer, VIConnection>();
      }

      /// <summary>
      /// Reports the exception as terminating error. If the exception is not a VimException,
      /// the connection id stored in its data (if any) is passed along.
      /// </summary>
      protected void ProcessException(Exception ex)
      {
         // ! If this exception is already an evolved VimException, we are done:
         if (ex is VimException)
         {
            _messageHelper.ThrowTerminatingError((VimException)ex);
         }
         else
         {
            // ! the exception was not evolved
            // ! (e.g. it's from an assembly we don't own).
            String connId = ex.Data.Contains("ConnectionId") ? (String)ex.Data["ConnectionId"] : null;
            if (connId != null)
            {
               _messageHelper.ThrowTerminatingError(ex, connId);
            }
            else
            {
               _messageHelper.ThrowTerminatingError(ex, null);
            }
         }
      }

      /// <summary>
      /// Return Connection List if Server parameter is not null o/w return null.
      /// Return type must same for all cmdlets - VIConnection list otherwise other variants of this 
      /// function for other cmdlets classes.
      /// </summary>
      /// <param name="servers">Server parameters as comming from cmdlet that inherits</param>
      /// <returns>List of VIConnection type or null</returns>
      protected internal static List<VIConnection> GetConnectionListFromParameter(ViewServer[] servers)
      {
         List<VIConnection> connections = null;
         
         if (servers != null)
         {
            connections = new List<VIConnection>();
            foreach (var item in servers)
            {
               connections.Add(item);
            }
         }
         return connections;
      }

      /// <summary>
      /// Returns an array of View server client objects contained in the current PowerShell session state. 
      /// Returns null if the current PowerShell session state does not have any View clients assigned.
      /// </summary>
      protected internal ViewServerClient[] DefaultClientList
      {
         get
         {
            if (_defaultClientList == null)
            {
               // Returns null while no default servers exist, and it then tries again on the next
               // read because the cache stays null.
               ViewServerInterop[] defaultServerList = SessionManager.GetDefaultSeversFromPSVariable(SessionState);
               if (defaultServerList != null)
               {
                  _defaultClientList = Array.ConvertAll(defaultServerList, delegate(ViewServerInterop input) { return input.Client; });
               }
            }
            return _defaultClientList;
         }
      }

      /// <summary>
      /// Returns a list of VIConnection objects which were specified as the value of the
      /// cmdlet's "Server" property, found via reflection.
      ///
      /// If the property is an array, all of its connections are returned in the list.
      ///
      /// Returns null if there is no such property, its value is null or it does not take connections.
      /// </summary>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            IList<VIConnection> connections = null;

            // Found by name through reflection, so this works for any derived cmdlet whose
            // property is named "Server", whether it holds one connection or an array.
            // Connect-HVServer's string Server is not assignable to VIConnection, so it yields
            // null.
            PropertyInfo vCenterProperty = GetType().GetProperty("Server");
            if (vCenterProperty != null)
            {
               bool isVIConnectionParameter = IsVIConnectionParameter(vCenterProperty);
               object value = vCenterProperty.GetValue(this, null);
               if (value != null)
               {
                  if (isVIConnectionParameter)
                  {
                     VIConnection[] vCenters = vCenterProperty.PropertyType.IsArray 
                        ? (VIConnection[])value
                        : new VIConnection[] { (VIConnection)value };

                     connections = new List<VIConnection>(vCenters);
                  }
               }
            }

            return (List<VIConnection>) connections;
         }
      }

      /// <summary>
      /// Returns true if the parameter is of type assignable to VIConnection.
      /// </summary>
      protected static bool IsVIConnectionParameter(PropertyInfo parameter)
      {
         Type parameterType = parameter.PropertyType.IsArray
            ? parameter.PropertyType.GetElementType()
            : parameter.PropertyType;

         return typeof(VIConnection).IsAssignableFrom(parameterType);
      }

      /// <summary>
      /// Override for DoWrite to write comman Api result output object to the pipeline after each successful
      /// execution.
      /// </summary>
      /// <param name="obj">Command output Api object</param>
      /// <param name="connectionId">mob Id of the connection for which the Api was executed</param>
      protected override void DoWrite(object obj, string connectionId)
      {
         if (obj != null)   // null indicates that no result was returned
         {
            WriteObject(obj, true);
         }
      }
      /// <summary>
      /// This is bound to the global-scope variable named by DefaultViewServerVariableName. Connect
      /// adds sessions to it and Disconnect removes them.
      /// </summary>
      protected EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.PSSessionManager<ViewServerInterop> SessionManager = new EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.PSSessionManager<ViewServerInterop>(String.Format("global:{0}", ConnectHVServer.DefaultViewServerVariableName));
   }

    #region Connect-HVServer

   /// <summary>
   /// Connects and Creates connection object for the Horizon View server 
   /// </summary>
   [OutputType(typeof(ViewServer))]
   [Cmdlet( VerbsCommunications.Connect, "HVServer", ConfirmImpact = ConfirmImpact.None)]
   public class ConnectHVServer : BaseViewServerCmdlet
   {
      /// <param name="Server">View server names</param>
      [Parameter(Position = 1, ParameterSetName = ConnectHVServer.DefaultParamSetName, Mandatory = true)]
      [Parameter(Position = 1, ParameterSetName = ConnectHVServer.SessionSecretParamSetName, Mandatory = true)]
      [Parameter(Position = 1, ParameterSetName = ConnectHVServer.CredentialParamSetName, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public string Server { get; set; }

      /// <param name="User">Username.If one of -User,-Password or -Domain is specified then all must be specified.</param>
      [Parameter(ParameterSetName = ConnectHVServer.DefaultParamSetName)]
      [ValidateNotNullOrEmpty]
      [Alias("Username")]
      public string User { get; set; }

      /// <param name="Password">Password for authentication.If one of -User,-Password or - Domain is specified then all must be specified.</param>
      [Parameter(ParameterSetName = ConnectHVServer.DefaultParamSetName)]
      [SecureStringArgumentTransformation]
      [ValidateNotNullOrEmpty]
      public SecureString Password { get; set; }

      /// <param name="Domain">Domain in which View User is stored. If one of -User,  -Password or -Domain is specified then all  must be specified.</param>
      [Parameter(ParameterSetName = ConnectHVServer.DefaultParamSetName)]
      [Parameter(ParameterSetName = ConnectHVServer.CredentialParamSetName)]
      [ValidateNotNullOrEmpty]
      public string Domain { get; set; }

      /// <param name="Credential">User name and Password combination of user. 
      /// If -Credential is specified then -User,-Password and -Domain is not required.</param>
      [Parameter(ParameterSetName = ConnectHVServer.CredentialParamSetName, Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public PSCredential Credential { get; set; }
      /// <param name="SessionId">Session that can be used to connect to a View Server i.e.,Reconnect </param>
      [Parameter(ParameterSetName = ConnectHVServer.SessionSecretParamSetName, Mandatory = true)]
      public string SessionId { get; set; }

      /// <param name="NotDefault">Specifies if created connection to View server server is default or not</param>
      [Parameter(ParameterSetName = ConnectHVServer.DefaultParamSetName)]
      [Parameter(ParameterSetName = ConnectHVServer.CredentialParamSetName)]
      [Parameter(ParameterSetName = ConnectHVServer.SessionSecretParamSetName)]
      public SwitchParameter NotDefault { get; set; }

      /// <param name="Force">Specifies if certificate check should be ignored</param>
      [Parameter(ParameterSetName = ConnectHVServer.DefaultParamSetName)]
      [Parameter(ParameterSetName = ConnectHVServer.CredentialParamSetName)]
      [Parameter(ParameterSetName = ConnectHVServer.SessionSecretParamSetName)]
      public SwitchParameter Force { get; set; }

      /// <summary>
      /// Returns the default View servers of the session as connection list.
      /// Throws a not connected error if there are none.
      /// </summary>
      /// <returns>Default connection list</returns>
      protected override List<VIConnection> TryGetDefaultConnectionList()
      {
         ViewServer[] defaultServerList = SessionManager.GetDefaultSeversFromPSVariable(SessionState);
         if (defaultServerList == null || defaultServerList.Length == 0)
         {
            MessageHelper.ThrowNotConnectedError();
         }

         return defaultServerList.UpcastList<ViewServer, VIConnection>();
      }

      private string[] SplitUsername(string username)
      {
         string[] components;
          // Domain\User or User@Domain
         if (username.Contains("@"))
         {
            // @ can't appear in a domain name, so this is non-ambiguous.
            components = username.Split('@');
            Array.Reverse(components);    // components[0] = domain
         }
         else
         {
            // A name with neither separator yields a one-element array, and a name with several
            // '@' or '\' yields more than two; callers treat any length other than two as "no
            // domain in the name".
            components = username.Split('\\');
         }
         return components;
      }

      protected override void ProcessRecordErrorHandled()
      {
         try
         {
            ViewServerInterop session = null;
            // The order of checks decides the sign-in mode. A credential wins over a session id,
            // which wins over user, password and domain. Only the first non-empty one is used.
            if (!(Credential.IsEmpty()))
            {
                  string[] components = SplitUsername(Credential.UserName);

                  // Exactly two parts means the credential carried its own domain. A -Domain
                  // parameter is then allowed only if it is equal to that domain, and the
                  // comparison is case-sensitive.
                  if (components.Length == 2)
                  {
                     if ((Domain != null) && (!(components [0].Equals(Domain))))
                     {
                        throw new Exception(Strings.ConnectHVServer_DomainInUsername_NotMatchedWith_ParameterDomainValue);
                     }
                     session = ViewServerServiceFactory.HorizonViewService.ClientManager.ConnectViewServer(Server, components [1], Credential.Password, components [0]);
                  }
                  else
                  {
                     // The credential name has no usable domain part, so the whole user name is
                     // sent as it is and -Domain becomes mandatory.
                     if (Domain == null)
                     {
                        throw new Exception(Strings.ConnectHVServer_ValidDomain_Required);
                     }
                     session = ViewServerServiceFactory.HorizonViewService.ClientManager.ConnectViewServer(Server, Credential.UserName, Credential.Password, Domain);
                  }
            }
            else if (!(((IEnumerable)SessionId).IsEmpty()))
            {
               session = ViewServerServiceFactory.HorizonViewService.ClientManager.ConnectViewServer(Server, SessionId);
            }
            else
            {
               // If any of the three is missing, the prompt and the user-name parsing fill them in
               // or throw. If all three are given, they are passed through unchanged, even when
               // User still contains a separator.
               if ((User == null) || (Password == null) || (Domain == null))
               {
                  ProcessUsernamePassword();
               }
               session = ViewServerServiceFactory.HorizonViewService.ClientManager.ConnectViewServer(Server, User, Password, Domain);
            }

            // Unless -NotDefault is set, the new session is added to the global default-server
            // variable, which later cmdlets read when no -Server is given.
            if (!NotDefault)
            {
               SessionManager.AddServerToDefaultServersPSVariables(session, SessionState, Host);
            }

            WriteObject(session);
         }
         catch (Exception exc)
         {
            // Only the message text is kept, so the original exception type and stack are not
            // passed to the caller.
            throw new Exception(exc.Message.ToString());
         }
      }
      private void ProcessUsernamePassword()
      {
         // The prompt is shown only when User or Password is absent. Any value that was already
         // given is passed in as the starting value through the ref arguments.
         if ((User == null) || (Password == null))
         {
            // One of User/Password isn't there... Prompt whether they gave us any or not
            string username = User;
            SecureString password = Password;

            EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.PromptForCredential(ref username, ref password, "server", Host.UI);

            if ((username == null) || (password == null))
            {
               throw new Exception(Strings.ConnectHVServer_UsernameOrPassword_NotSpecified);
            }
            else
            {
               User = username;
               Password = password;
            }
         }
         if (User.Contains("\\") || User.Contains("@"))   // Domain\User or User@Domain
         {
            string[] components = SplitUsername(User);  // @ can't appear in a domain name, so this is non-ambiguous.
            if ((Domain != null) && (!(components [0].Equals(Domain))))
            {
               throw new Exception(Strings.ConnectHVServer_DomainInUsername_NotMatchedWith_ParameterDomainValue);
            }
            // For "a\b\c" the split gives more than two parts, and only the first two are used
            // here.
            User = components [1];
            Domain = components [0];
         }
         else
         {
            if (Domain == null)
            {
               throw new Exception(Strings.ConnectHVServer_ValidDomain_Required);
            }
         }
      }

      protected override List<TaskInterop> DoWork(ViewServerClient client, List<VIObjectCoreInterop> moList)
      {
         return null;
      }

      /// <summary>
      /// This replaces the process-wide ServicePointManager callback, so every HTTPS request in the
      /// process is checked by this validator while the cmdlet runs. The previous handler is saved
      /// but nothing here restores it.
      /// </summary>
      protected override void BeginCertificateHandlingScope()
      {
         _previousHandler = System.Net.ServicePointManager.ServerCertificateValidationCallback;

         var validator = new ServerCertificateValidationManager(
            PromptForInvalidCertificateActionCallback, new ErrorMessageMediator(MessageWriter, Host.UI));

         System.Net.ServicePointManager.ServerCertificateValidationCallback =
            validator.RemoteCertificateValidationHandler;
      }

      private void MessageWriter(String s)
      {
         // The certificate check runs on the thread that opens the TLS connection; the warning is
         // posted to the pipeline thread.
         _messageHelper.WriteWarningMessage(s);
      }

      private bool PromptForInvalidCertificateActionCallback(
         BadCertificateAction badCertificateAction,
         IServerCertificateValidationManager certificateValidator)
      {
         // -Force changes only the local copy of the action, so Ignore applies to this validation
         // call alone.
         if (Force)
         {
            badCertificateAction = BadCertificateAction.Ignore;
         }
  
         return SharedCertificateHelper.PromptForInvalidCertificateActionCallback(
            badCertificateAction,
            certificateValidator);
      }

    
      /// <summary>
      /// Only prompting and warning writing are supported. Every other member throws, so a
      /// validator that uses the event or polling route fails with InvalidOperationException.
      /// </summary>
      private class ErrorMessageMediator : IInvalidCertificateMediator
      {
         private readonly Action<String> _messageWriter;
         private readonly PSHostUserInterface _hostUI;

         public ErrorMessageMediator(Action<String> messageWriter, PSHostUserInterface hostUi)
         {
            _messageWriter = messageWriter;
            _hostUI = hostUi;
         }

         public IInvalidCertificateUiEventRequest UiEventRequest
         {
            get
            {
               throw new InvalidOperationException(Strings.ConnectHVServer_Operation_NotSupported_For_Mediator);
            }
         }

         public int TimeoutMs
         {
            get
            {
               throw new InvalidOperationException(Strings.ConnectHVServer_Operation_NotSupported_For_Mediator);
            }
         }

         public IInvalidCertificateUiEventRequest PollForRequest()
         {
            throw new InvalidOperationException(Strings.ConnectHVServer_Operation_NotSupported_For_Mediator);
         }

         public PromptAction PromptInvalidCertificateAction(string warningMessage)
         {
            return SharedCertificateHelper.PromptForInvalidCertificateAction(_hostUI);
         }

         public void WriteValidationWarning(string warningMessage)
         {
            _messageWriter(warningMessage);
         }

         public void ReportWriteWarningCompleted()
         {
            throw new InvalidOperationException(Strings.ConnectHVServer_Operation_NotSupported_For_Mediator);
         }

         public void ReportRequestCompleted(PromptAction promptAction)
         {
            throw new InvalidOperationException(Strings.ConnectHVServer_Operation_NotSupported_For_Mediator);
         }
      }

      protected override void EndCertificateHandlingScope()
      {
      }

      public const string DefaultViewServerVariableName = "DefaultHVServers";

      /// <summary>
      ///  Default Parameter Set
      /// </summary>
      private const string DefaultParamSetName = "Default";

      /// <summary>
      ///  Session Id Parameter Set
      /// </summary>
      private const string SessionSecretParamSetName = "SessionSecret";

      /// <summary>
      ///  Credential Parameter Set
      /// </summary>
      private const string CredentialParamSetName = "Credential";

      private RemoteCertificateValidationCallback _previousHandler = null;
   }
    #endregion Connect-HVServer

   #region Disconnect-HVServer

   /// <summary>
   /// Disconnects from a Horizon View server
   /// </summary>
   [Cmdlet(VerbsCommunications.Disconnect, "HVServer", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(void))]
   public class DisconnectHVServer : BaseViewServerCmdlet
   {
      /// <param name="Force">Specifies if certificate check should be ignored</param>
      [Parameter]
      public SwitchParameter Force { get; set; }
  
      /// <param name="Server">View servers</param>
      [Parameter(Position = 0, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(ViewServer), Critical = true)]
      public ViewServer[] Server { get; set; }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isScalarCmdlet)
      {
         moList = Server.ConvertToVersion<VIObjectCoreInterop>();
         parameterName = "Server";
         isScalarCmdlet = false; 
      }

      protected override void BeginCertificateHandlingScope()
      {
      }

      protected override void EndCertificateHandlingScope()
      {
      }

      protected override void BeforeDoWork(VIConnection connection, List<VIObjectCoreInterop> moList)
      {
         try
         {
            ViewServerInterop server = null;

            if (moList == null)
            {
               // The user specified no View Servers, so we need to take the default server.
               // ! If moList is null, we still need to pass the connection to the core API.
               List<VIConnection> defaultConnectionList = this.TryGetDefaultConnectionList();

               // With no -Server and more than one default server, the target is ambiguous, so the
               // cmdlet stops rather than choose one.
               if (defaultConnectionList.Count > 1)
               {
                  VimException vimException = new VimException(
                     Strings.DisconnectHVServer_ViewServer_NotSpecified,
                     EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidOperation,
                     Strings.DisconnectHVServer_ConnectedTo_MoreThanOneConnection,
                     VimExceptionSeverity.High);

                  throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError(vimException);
               }
               else
               {
                  // A single default server is disconnected here in BeforeDoWork, because DoWork
                  // only handles servers that come through moList.
                  server = defaultConnectionList[0].ConvertToVersion<ViewServerInterop>();
               }
            }
            else
            {
               server = CommonUtil.FirstOrDefault(moList.ConvertToVersion<ViewServerInterop>());
            }
      
            string target = String.Format(Strings.DisconnectHVServer_ConnectionTo, server.Uid);
            string action = Strings.DisconnectHVServer_Disconnect;

            // The confirmation result is stored so that DoWork can skip the disconnect when
            // -WhatIf is used or the user declines.
            _userConfirmation = ShouldProcess(target, action);

           // For scalar operation, we need to pass in the connection id since we probably
            // don't have a connection id flowing from the pipeline
            if (_userConfirmation && moList == null)
            {
               ViewServerServiceFactory.HorizonViewService.ClientManager.DisconnectViewServer(server, Force);
               SessionManager.RemoveServerFromDefaultServersPSVariables(server, SessionState, Host);     
            }
         }
         catch (ViServerConnectionException)
         {
         }
      }

      protected override List<TaskInterop> DoWork(ViewServerClient client, List<VIObjectCoreInterop> moList)
      {
         // For non-scalar operations, each object piped in has a connection id as one of its properties
         // No need to pass in the connection id
         if (_userConfirmation && moList != null)
         {
            List<ViewServerInterop> servers = new List<ViewServerInterop>();
            servers.AddRange(moList.Cast<ViewServerInterop>());
            foreach (var server in servers)
            {
               ViewServerServiceFactory.HorizonViewService.ClientManager.DisconnectViewServer(server, Force);
               // A server is removed from the default list only after its client has no remaining
               // references, so a client shared by several sessions stays listed until the last
               // one is closed.
               if (client.RefCount == 0)
               {
                  SessionManager.RemoveServerFromDefaultServersPSVariables(Server => Server.Uid == client.Uid, SessionState, Host);
               }
            }
         }

         return null;
      }

      private bool _userConfirmation = false;   //Indicates whether it is OK to go ahead with the disconnect operation
   }
   #endregion Disconnect-HVServer
}
