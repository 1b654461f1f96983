namespace EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Reflection;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework.DefaultValue;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using SdkVIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
   using SdkTaskInterop = EvteTo.VimAutomation.Sdk.Interop.V1.Task.TaskInterop;
   using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;

   /// <summary>
   /// The base of the cmdlets that work on vim servers: the work for a connection is done with
   /// that connection's <see cref="VIAutomation"/> client, and the default connections are the
   /// default VIServers of the session.
   /// </summary>
   public abstract class BaseCmdlet : Sdk.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Fields

      /// <summary>
      /// The name of the operation, for messages and ShouldProcess.
      /// </summary>
      protected string _opName;

      #endregion

      #region Connections

      /// <summary>
      /// The connections given by the cmdlet's Server parameter (a public VIServer[] property named
      /// Server); null when there is none or it was not given.
      /// </summary>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            var serverProperty = GetType().GetProperty("Server", BindingFlags.Public | BindingFlags.Instance);
            if (serverProperty == null || serverProperty.PropertyType != typeof(VIServer[]))
               return null;
            return GetConnectionListFromParameter((VIServer[])serverProperty.GetValue(this, null));
         }
      }

      /// <summary>
      /// The given servers as connections; null for null.
      /// </summary>
      protected static List<VIConnection> GetConnectionListFromParameter(VIServer[] servers)
      {
         if (servers == null)
            return null;
         return servers.Where(s => s != null).Cast<VIConnection>().ToList();
      }

      /// <summary>
      /// The default VIServers of the session that are connected; throws the not-connected error
      /// when there are none.
      /// </summary>
      protected override List<VIConnection> TryGetDefaultConnectionList()
      {
         var servers = SessionStateManager.GetDefaultVISeversFromPSVariable(SessionState);
         var connections = servers == null
            ? new List<VIConnection>()
            : servers.Where(s => s != null && s.IsConnected).Cast<VIConnection>().ToList();
         if (connections.Count == 0)
            MessageHelper.ThrowNotConnectedError();
         return connections;
      }

      #endregion

      #region Work

      /// <summary>
      /// Does the work for one connection with its client.
      /// </summary>
      protected abstract List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList);

      protected sealed override List<SdkTaskInterop> DoWork(VIConnection connection, List<SdkVIObjectCoreInterop> moList)
      {
         var client = ViCoreServiceFactory.ViCoreService.ClientManager.GetClientByConnectionId(connection.Id);
         var viCoreMoList = moList == null ? null : moList.Cast<VIObjectCoreInterop>().ToList();
         var tasks = DoWork(client, viCoreMoList);
         return tasks == null ? null : tasks.Cast<SdkTaskInterop>().ToList();
      }

      /// <summary>
      /// Waits for a server task through its client's task service and returns the task's result; a
      /// client-side task is waited for as the base does.
      /// </summary>
      protected override object WaitForTask(SdkTaskInterop task)
      {
         var serverTask = task as TaskInterop;
         var viObject = task as VIObjectCoreInterop;
         if (serverTask == null || viObject == null)
            return base.WaitForTask(task);
         return viObject.Client.TaskService.WaitForTask(serverTask);
      }

      /// <summary>
      /// A parameter marked <see cref="VmHostContextParameterAttribute"/> that was not given stands
      /// for the host of the connection; that is only known when every connection in scope is to
      /// a host itself.
      /// </summary>
      protected override void BindParameters()
      {
         base.BindParameters();
         foreach (var property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
         {
            if (!property.IsDefined(typeof(VmHostContextParameterAttribute), true) || !property.CanRead)
               continue;

            var value = property.GetValue(this, null);
            if (!ReferenceEquals(value, DefaultVmHostValue.Instance) && !ReferenceEquals(value, DefaultVmHostValue.ArrayInstance))
               continue;

            foreach (var connection in ConnectionListFromParameter ?? TryGetDefaultConnectionList())
            {
               var client = ViCoreServiceFactory.ViCoreService.ClientManager.GetClientByConnectionId(connection.Id);
               if (client == null || client.ConnectivityService.GetApiInfo().ApiType != ApiType.HostAgent)
               {
                  throw new VimException("Core_BaseCmdlet_VmHostParameterRequired", ErrorCategory.InvalidArgument,
                     string.Format("The {0} parameter is required when connected to a server that is not a host ('{1}').",
                                   property.Name, connection.Name),
                     VimExceptionSeverity.Terminating, property.Name);
               }
            }
         }
      }

      #endregion

      #region Output

      /// <summary>
      /// Writes the object and keeps it for the not-found checks of <see cref="OutputHelper"/>.
      /// </summary>
      public new void WriteObject(object sendToPipeline)
      {
         AddToOutputCache(sendToPipeline);
         base.WriteObject(sendToPipeline);
      }

      /// <summary>
      /// Writes the object (a collection element by element when asked) and keeps what it wrote
      /// for the not-found checks of <see cref="OutputHelper"/>.
      /// </summary>
      public new void WriteObject(object sendToPipeline, bool enumerateCollection)
      {
         var collection = sendToPipeline as System.Collections.IEnumerable;
         if (enumerateCollection && collection != null && !(sendToPipeline is string))
         {
            foreach (var item in collection)
               AddToOutputCache(item);
         }
         else
         {
            AddToOutputCache(sendToPipeline);
         }
         base.WriteObject(sendToPipeline, enumerateCollection);
      }

      /// <summary>
      /// Writes a warning; called on another thread of the cmdlet (e.g. a certificate check during
      /// a TLS handshake), the warning is written when the pipeline thread next flushes.
      /// </summary>
      public new void WriteWarning(string text)
      {
         MessageHelper.WriteWarning(text);
      }

      private void AddToOutputCache(object obj)
      {
         if (obj != null)
            _outputHelper.OutputCache.Add(_outputHelper.OutputCache.Count, obj);
      }

      /// <summary>
      /// Warns that a parameter or a use of it is obsolete; a deferred warning is written at the
      /// end of the cmdlet.
      /// </summary>
      protected void RegisterObsoleteWarning(string message, bool deferred)
      {
         MessageHelper.WriteObsoleteWarning(message, deferred);
      }

      #endregion
   }
}
