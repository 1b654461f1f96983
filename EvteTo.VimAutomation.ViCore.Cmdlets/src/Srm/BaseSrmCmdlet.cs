using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Reflection;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Interop.V1.Srm;
using EvteTo.VimAutomation.ViCore.Types.V1.Srm;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Logging.SoapInterceptor;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Srm
{
   /// <summary>
   /// <para type="description">
   /// The BaseCmdlet is the default base class for SRM cmdlets.
   /// </para>
   /// </summary>
   public abstract class BaseSrmCmdlet : Sdk.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region BaseCmdlet public overrides

      /// <summary>
      /// Gets the default client list by using PowerShell variable iteration.
      /// </summary>
      protected internal SrmClientInterop[] DefaultClientList
      {
         // The result is cached after the first successful read, so later changes to the session
         // variable are not seen by this instance.
         get
         {
            // use if statement to help performance
            if (_defaultClientList == null)
            {
               // get the list
               SrmServerInterop[] optionalClientList = this.SessionManager.GetDefaultSeversFromPSVariable(SessionState);
               // When the variable is unset the cache stays null, and the next access looks it up
               // again.
               if (optionalClientList != null)
               {
                  _defaultClientList = Array.ConvertAll(optionalClientList, input => input.GetClient());
               }
            }

            return _defaultClientList;
         }
      }

      /// <summary>
      /// Gets the extracted list of connections (clients or servers).
      /// For SRM, we are only using servers and not clients
      /// </summary>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            // Assume there's no Server parameter
            List<VIConnection> result = null;

            // Get Server property from derived cmdlet
            PropertyInfo parameter = this.GetType().GetProperty("Server");
            // The Server property is found by name through reflection, so a derived cmdlet with no
            // Server property yields null.
            if (parameter != null)
            {
               // Get value of this property
               object value = parameter.GetValue(this, null);
               // A Server property whose type is not a connection type is ignored.
               if (value != null && IsVIConnectionParameter(parameter))
               {
                  // We have a valid parameter, unify it as an array
                  VIConnection[] connections = parameter.PropertyType.IsArray ?
                     (VIConnection[])value :
                     new VIConnection[] { (VIConnection)value };

                  // A single server and an array of servers both end up as one list.
                  result = new List<VIConnection>(connections);
               }
            }

            // Null means no servers were given, which leads the base class to the defaults.
            return result;
         }
      }

      /// <summary>
      /// Returns the default SRM servers of the session as a list of connections.
      /// Throws a not-connected error if no default server is available.
      /// </summary>
      /// <returns>
      /// The list of default SRM server connections.
      /// </returns>
      protected override List<VIConnection> TryGetDefaultConnectionList()
      {
         // This method never returns an empty list: with no default servers it throws instead.
         SrmServer[] availableServers = SessionManager.GetDefaultSeversFromPSVariable(SessionState);
         if (availableServers == null || availableServers.Length == 0)
         {
            // This must throw!!!
            Sdk.Util10Ps.BaseCmdlet.MessageHelper.ThrowNotConnectedError();
         }

         // The list holds servers rather than clients, which is what DoWork relies on when it
         // casts to SrmServerInterop.
         return availableServers.UpcastList<SrmServer, VIConnection>();
      }
      #endregion BaseCmdlet public overrides

      #region SRM-specific, protected implementation

      /// <summary>
      /// <para type="description">Determines whether a specific parameter is connection parameter
      /// either alone or as an array.</para>
      /// </summary>
      /// <param name="parameter">PropertyInfo of the parameter to check.</param>
      /// <returns>True if the parameter is connection parameter, false otherwise.</returns>
      protected static bool IsVIConnectionParameter(PropertyInfo parameter)
      {
         // if this parameter is array, we have to get the element type
         var type = parameter.PropertyType.IsArray ? parameter.PropertyType.GetElementType() : parameter.PropertyType;
         // The check covers subclasses as well, so any property typed as or derived from
         // VIConnection counts.
         return typeof(VIConnection).IsAssignableFrom(type);
      }

      /// <summary>
      /// Converts the given SRM servers into a list of connections.
      /// </summary>
      /// <param name="servers">The servers to convert.</param>
      /// <returns>The list of connections, or null if no servers are given.</returns>
      protected internal static List<VIConnection> GetConnectionListFromParameter(SrmServer[] servers)
      {
         // Null input yields null rather than an empty list, which callers treat as "no Server
         // parameter".
         List<VIConnection> result = null;
         if (servers != null)
         {
            result = new List<VIConnection>();
            foreach (SrmServer server in servers)
            {
               result.Add(server);
            }
         }

         return result;
      }

      /// <summary>
      /// Reports the given exception as a terminating error.
      /// </summary>
      /// <param name="ex">The exception to report.</param>
      protected void ProcessException(Exception ex)
      {
         // A VimException is thrown with its own details; any other exception carries an optional
         // connection id from its Data.
         var vimException = ex as VimException;
         if (vimException != null)
         {
            _messageHelper.ThrowTerminatingError(vimException);
            return;
         }

         // A missing ConnectionId entry gives null, so the error is not tied to a connection.
         string connectionId = ex.Data.Contains("ConnectionId") ? (string)ex.Data["ConnectionId"] : null;
         _messageHelper.ThrowTerminatingError(ex, connectionId);
      }

      /// <summary>
      /// The default SRM servers are kept in the global variable DefaultSrmServers.
      /// </summary>
      protected ViCore.Util10Ps.BaseCmdlet.PSSessionManager<SrmServerInterop> SessionManager = new ViCore.Util10Ps.BaseCmdlet.PSSessionManager<SrmServerInterop>(string.Format("global:{0}", "DefaultSrmServers"));
      #endregion

      #region Protected base class overrides
      /// <summary>
      /// <para type="description">Write the object to the output sink.</para>
      /// </summary>
      protected override void DoWrite(object obj, string connectionId)
      {
         // Null results are dropped, and collections are enumerated into separate pipeline items.
         if (obj != null)
         {
            WriteObject(obj, true);
         }
      }

      /// <summary>
      /// Starts logging of the SOAP messages when processing begins.
      /// </summary>
      protected override void BeginProcessingErrorHandled()
      {
         // The base logic runs first, then SOAP logging starts before any record is processed.
         base.BeginProcessingErrorHandled();

         // Turns on logging of the SOAP as early as possible
         LoggingHelper.StartLogging();
      }

      /// <summary>
      /// Any failure during shutdown, including a not-found report, becomes a terminating error.
      /// </summary>
      protected override void EndProcessingErrorHandled()
      {
         try
         {
            // Turn off logging of the SOAP.
            LoggingHelper.StopLogging();

            // Clear debug stream
            _messageHelper.LogDebug(null);

            // Write out not-found errors after we finish processing.
            base.EndProcessingErrorHandled();
         }
         catch (Exception ex)
         {
            ProcessException(ex);
         }
      }

      /// <summary>
      /// Exceptions from record processing are turned into terminating errors, as ProcessException
      /// always throws.
      /// </summary>
      protected override void ProcessRecordErrorHandled()
      {
         try
         {
            base.ProcessRecordErrorHandled();
         }
         catch (Exception ex)
         {
            ProcessException(ex);
         }
      }

      /// <summary>
      /// Gets whether obsolete warnings are displayed, as configured in the settings.
      /// </summary>
      protected override bool DisplayObsoleteWarnings
      {
         get
         {
            return SettingsManager.DisplayObsoleteWarnings;
         }
      }

      /// <summary>
      /// Do the prework for DoWork function. Override if needed in the cmdlets.
      /// Called from inside of the ParallelController thread to make sure the thread
      /// ID is valid for ViCore code using TLS.
      /// NOTE: You have to immediately call your OVERRIDING BeforeDoWork method.
      /// </summary>
      /// <param name="connection">The per-connection VIConnection object.</param>
      /// <param name="moList">The per-connection mo list to process.</param>
      protected override void BeforeDoWork(
                                                            VIConnection connection,
                                                            List<VIObjectCoreInterop> moList)
      {
         // Logging is started again here because this runs on the worker thread that the
         // ParallelController uses.
         base.BeforeDoWork(connection, moList);

         // The server must still be connected before any API call is made on it.
         if (connection != null)
         {
            ((SrmServerInterop)connection).GetClient().ConnectivityService.TryVerifyIsConnected();
         }

         // Turn on logging of the SOAP messages when executing API calls.
         LoggingHelper.StartLogging();
      }

      /// <summary>
      /// Implementation of the worker logic.
      /// <remarks>
      /// Need to cast VIConnection to SrmServer here since that is the
      /// only client and avoids moving a lot of code unnecessarily.
      /// </remarks>
      /// </summary>
      /// <param name="connection">Connection to work with</param>
      /// <param name="moList">List of objects to process</param>
      /// <returns>List of vSphere tasks, if started.</returns>
      protected sealed override List<TaskInterop> DoWork(VIConnection connection, List<VIObjectCoreInterop> moList)
      {
         // If the connection is not an SRM server, the abstract DoWork receives a null client.
         SrmClientInterop client = null;
          // for SRM, the connection is always a server since we use servers
         // see TryGetDefaultConnectionList for more details
         if (connection != null && connection is SrmServerInterop)
         {
            client = MoHelper.ConvertToVersion<SrmServerInterop>(connection).GetClient();
         }

         return DoWork(client, moList);
      }

      /// <summary>
      /// Clears the pipeline cache.
      /// </summary>
      protected override void ClearPipelineScopedCache()
      {
         // Nothing at the moment
      }

      /// <summary>
      /// Bind pipeline/cmdline params
      /// </summary>
      protected override void BindParameters()
      {
      }
      #endregion Protected base class overrides
      private SrmClientInterop[] _defaultClientList;
      protected abstract List<TaskInterop> DoWork(SrmClientInterop client, List<VIObjectCoreInterop> moList);
   }
}
