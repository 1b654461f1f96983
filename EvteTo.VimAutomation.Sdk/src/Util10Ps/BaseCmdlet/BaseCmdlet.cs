namespace EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Linq;
   using System.Management.Automation;
   using System.Reflection;
   using System.Threading;
   using EvteTo.VimAutomation.Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10.Task;
   using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;
   using ObnTransformation = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.ObnArgumentTransformationAttribute;

   /// <summary>
   /// The base of the cmdlets that work on server objects. For each pipeline record it resolves
   /// names to objects, splits the objects by the connection they are on, and does the work per
   /// connection: on threads, one worker per connection, for a
   /// <see cref="Util10.ParallelConnectionExecutor"/>; otherwise one DoWork call after another.
   /// The parameters are restored after every record.
   /// </summary>
   public abstract class BaseCmdlet : ErrorCallbackCmdletBase
   {
      #region Nested types

      /// <summary>
      /// A cmdlet that runs one worker per connection (see <see cref="Util10.ParallelConnectionExecutor"/>).
      /// </summary>
      public interface ParallelConnectionExecutor : Util10.ParallelConnectionExecutor
      {
      }

      /// <summary>
      /// The name-to-object transformation, also found by the cmdlets that do not import its
      /// namespace.
      /// </summary>
      [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
      public class ObnArgumentTransformationAttribute : ObnTransformation
      {
         public ObnArgumentTransformationAttribute(params Type[] types)
            : base(types)
         {
         }
      }

      #endregion

      #region Fields

      /// <summary>
      /// How long the pipeline thread waits for worker output before it looks again.
      /// </summary>
      private const int WorkerPollMs = 50;

      protected MessageHelper _messageHelper;
      protected OutputHelper _outputHelper;
      protected ParameterBackupHelper _parameterBackupHelper;

      #endregion

      protected BaseCmdlet()
      {
         _parameterBackupHelper = new ParameterBackupHelper(this);
         _messageHelper = new MessageHelper(this, _parameterBackupHelper);
         _outputHelper = new OutputHelper(_messageHelper);
      }

      #region Members for the cmdlets

      public MessageHelper MessageHelper
      {
         get { return _messageHelper; }
      }

      /// <summary>
      /// The connections given by the cmdlet's Server parameter; null when none were given.
      /// </summary>
      public virtual List<VIConnection> ConnectionListFromParameter
      {
         get { return null; }
      }

      /// <summary>
      /// The connections to work on when none were given: all connected ones. Throws the
      /// not-connected error when there are none.
      /// </summary>
      protected virtual List<VIConnection> TryGetDefaultConnectionList()
      {
         var connections = CoreServiceFactory.CoreService.ConnectionService.ConnectionList.Where(c => c.IsConnected).ToList();
         if (connections.Count == 0)
            MessageHelper.ThrowNotConnectedError();
         return connections;
      }

      /// <summary>
      /// The objects to work on (null for none), the parameter they came from, and whether a
      /// Server parameter only scopes name lookups.
      /// </summary>
      protected virtual void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName,
                                                          out bool isServerParameterObnOnly)
      {
         moList = null;
         parameterName = null;
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Does the work for one connection, with the objects on it (null when the cmdlet works on
      /// no objects).
      /// </summary>
      protected abstract List<TaskInterop> DoWork(VIConnection connection, List<VIObjectCoreInterop> moList);

      protected virtual void BeforeDoWork(VIConnection connection, List<VIObjectCoreInterop> moList)
      {
      }

      /// <summary>
      /// Writes one result.
      /// </summary>
      protected virtual void DoWrite(object obj, string connectionId)
      {
         WriteObject(obj);
      }

      /// <summary>
      /// Called after every record.
      /// </summary>
      protected virtual void ClearPipelineScopedCache()
      {
      }

      /// <summary>
      /// Called first for every record.
      /// </summary>
      protected virtual void BindParameters()
      {
      }

      /// <summary>
      /// The object types the cmdlet works on.
      /// </summary>
      protected virtual Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      /// <summary>
      /// When true, the tasks are written as they are instead of being waited for.
      /// </summary>
      protected virtual bool ShouldRunAsync
      {
         get { return false; }
      }

      protected virtual void TryValidateParameterList_OnBeginProcessing()
      {
      }

      protected virtual void TryValidateParameterList_OnProcessRecord()
      {
      }

      /// <summary>
      /// False skips the record.
      /// </summary>
      protected virtual bool TryValidateParameterListEx_OnProcessRecord()
      {
         return true;
      }

      /// <summary>
      /// Waits for a task the work started and returns what is to be written for it: a client-side
      /// task's result, any other task as it is.
      /// </summary>
      protected virtual object WaitForTask(TaskInterop task)
      {
         var clientSideTask = task as ClientSideTaskImpl;
         if (clientSideTask == null)
            return task;

         clientSideTask.Wait();
         foreach (var error in clientSideTask.NonTerminatingErrorList)
            _messageHelper.WriteNonTerminatingError(error);
         return clientSideTask.Result;
      }

      #endregion

      #region Steps

      protected override void BeginProcessingErrorHandled()
      {
         TryValidateParameterList_OnBeginProcessing();
      }

      protected override void ProcessRecordErrorHandled()
      {
         _parameterBackupHelper.Backup();
         try
         {
            BindParameters();
            TryValidateParameterList_OnProcessRecord();
            if (!TryValidateParameterListEx_OnProcessRecord())
               return;

            ResolveObnParameters();
            CheckMandatoryParameters();

            IList<VIObjectCoreInterop> moList;
            string parameterName;
            bool isServerParameterObnOnly;
            GetMoListFromCmdletParameter(out moList, out parameterName, out isServerParameterObnOnly);

            var work = SplitByConnection(moList);
            var tasks = this is Util10.ParallelConnectionExecutor
               ? DoWorkInParallel((Util10.ParallelConnectionExecutor)this, work)
               : DoWorkInSequence(work);
            HandleTasks(tasks);
         }
         finally
         {
            _parameterBackupHelper.Restore();
            ClearPipelineScopedCache();
         }
      }

      #endregion

      #region Name-to-object resolution

      /// <summary>
      /// Replaces the names (string wrappers) in the parameters with the objects they name.
      /// Connection parameters go first (they scope the others), then parameters without context,
      /// then those whose context is another parameter.
      /// </summary>
      private void ResolveObnParameters()
      {
         var parameters = new List<KeyValuePair<PropertyInfo, ObnTransformation>>();
         foreach (var property in ParameterBackupHelper.GetParameterProperties(GetType()))
         {
            var attribute = (ObnTransformation)property.GetCustomAttribute(
               typeof(ObnTransformation), true);
            if (attribute != null && GetWrappers(property.GetValue(this, null)).Count > 0)
               parameters.Add(new KeyValuePair<PropertyInfo, ObnTransformation>(property, attribute));
         }
         if (parameters.Count == 0)
            return;

         var ordered = parameters.OrderBy(p => IsConnectionParameter(p.Value) ? 0 : string.IsNullOrEmpty(p.Value.ContextPrincipalName) ? 1 : 2).ToList();
         var providers = ((CoreServiceImpl)CoreServiceFactory.CoreService).ObjectInteropProviders;
         foreach (var provider in providers)
            provider.CreateObjectCache();
         try
         {
            using (MessageHelper.SuppressObsoleteWarnings())
            {
               foreach (var parameter in ordered)
                  ResolveParameter(parameter.Key, parameter.Value, providers);
            }
         }
         finally
         {
            foreach (var provider in providers)
               provider.DestroyObjectCache();
         }
      }

      private void ResolveParameter(PropertyInfo property, ObnTransformation attribute,
                                    List<ObjectInteropCoreServiceProvider> providers)
      {
         var value = property.GetValue(this, null);
         var connectionIds = IsConnectionParameter(attribute)
            ? CoreServiceFactory.CoreService.ConnectionService.ConnectionList.Select(c => c.Id).ToList()
            : (ConnectionListFromParameter ?? TryGetDefaultConnectionList()).Select(c => c.Id).ToList();

         IList<object> contextList = null;
         if (!string.IsNullOrEmpty(attribute.ContextPrincipalName))
         {
            var contextProperty = GetType().GetProperty(attribute.ContextPrincipalName);
            var contextValue = contextProperty == null ? null : contextProperty.GetValue(this, null);
            var contextObjects = contextValue == null ? new List<object>() : ToList(contextValue);
            if (contextObjects.Count > 0)
               contextList = contextObjects;
         }

         var result = new List<object>();
         foreach (var item in ToList(value))
         {
            var wrapper = item as StringWrapper;
            if (wrapper == null)
            {
               result.Add(item);
               continue;
            }

            var found = FindByName(wrapper.String, attribute, connectionIds, contextList, providers);
            if (found.Count == 0)
            {
               var error = new VimException("Core_ObnSelector_SelectObjectByName_ObjNotFound",
                                            ErrorCategory.ObjectNotFound,
                                            string.Format("Could not find {0} with name '{1}'.",
                                                          string.Join(" or ", attribute.Types.Select(t => t.Name)), wrapper.String),
                                            attribute.Critical ? VimExceptionSeverity.Terminating : VimExceptionSeverity.Error,
                                            wrapper.String);
               if (attribute.Critical)
                  throw error;
               _messageHelper.WriteNonTerminatingError(error);
               continue;
            }

            foreach (var obj in found)
            {
               if (!result.Any(r => ReferenceEquals(r, obj)))
                  result.Add(obj);
            }
         }

         property.SetValue(this, ToParameterValue(result, property.PropertyType), null);
      }

      /// <summary>
      /// Asks every provider for the objects of the attribute's types whose name matches the
      /// (wildcard) name.
      /// </summary>
      private static List<NamedObjectInterop> FindByName(string name, ObnTransformation attribute,
                                                         List<string> connectionIds, IList<object> contextList,
                                                         List<ObjectInteropCoreServiceProvider> providers)
      {
         var names = new List<string> { name };
         var types = new List<Type>(attribute.Types);
         var pattern = new WildcardPattern(name ?? string.Empty, WildcardOptions.IgnoreCase);
         var result = new List<NamedObjectInterop>();
         foreach (var provider in providers)
         {
            var provider2 = provider as ObjectInteropCoreServiceProvider2;
            var found = provider2 != null
               ? provider2.GetObn(connectionIds, names, types, contextList, attribute.ContextPrincipalName)
               : provider.GetObn(connectionIds, names, types, contextList);
            if (found == null)
               continue;

            foreach (var obj in found)
            {
               if (obj != null && types.Any(t => t.IsInstanceOfType(obj)) && pattern.IsMatch(obj.Name ?? string.Empty))
                  result.Add(obj);
            }
         }
         return result;
      }

      /// <summary>
      /// Connection parameters (e.g. OMServer) are looked up among all connections.
      /// </summary>
      private static bool IsConnectionParameter(ObnTransformation attribute)
      {
         return attribute.Types.Length > 0 && attribute.Types.All(t => typeof(VIConnection).IsAssignableFrom(t));
      }

      /// <summary>
      /// Ends the record when a given [ViParameter(Mandatory = true)] parameter holds nothing (all
      /// its names were not found). Parameters not given (e.g. of another parameter set) are not
      /// checked.
      /// </summary>
      private void CheckMandatoryParameters()
      {
         foreach (var property in ParameterBackupHelper.GetParameterProperties(GetType()))
         {
            var attribute = (ViParameterAttribute)property.GetCustomAttribute(typeof(ViParameterAttribute), true);
            if (attribute == null || !attribute.Mandatory || !MyInvocation.BoundParameters.ContainsKey(property.Name))
               continue;

            var value = property.GetValue(this, null);
            if (value == null || (value is ICollection && ((ICollection)value).Count == 0))
            {
               throw new VimException("Core_BaseCmdlet_MandatoryParameterEmpty",
                                      ErrorCategory.InvalidArgument,
                                      string.Format("Value cannot be found for the mandatory parameter {0}.", property.Name),
                                      targetObject: property.Name);
            }
         }
      }

      private static List<StringWrapper> GetWrappers(object value)
      {
         return value == null ? new List<StringWrapper>() : ToList(value).OfType<StringWrapper>().ToList();
      }

      private static List<object> ToList(object value)
      {
         var result = new List<object>();
         if (value is IEnumerable && !(value is string))
         {
            foreach (var item in (IEnumerable)value)
               result.Add(item is PSObject ? ((PSObject)item).BaseObject : item);
         }
         else if (value != null)
         {
            result.Add(value is PSObject ? ((PSObject)value).BaseObject : value);
         }
         return result;
      }

      /// <summary>
      /// An array of the parameter's element type, or the first object for a single-valued
      /// parameter.
      /// </summary>
      private static object ToParameterValue(List<object> objects, Type parameterType)
      {
         if (parameterType.IsArray)
         {
            var array = Array.CreateInstance(parameterType.GetElementType(), objects.Count);
            for (int i = 0; i < objects.Count; i++)
               array.SetValue(objects[i], i);
            return array;
         }
         return objects.Count == 0 ? null : objects[0];
      }

      #endregion

      #region Work per connection

      /// <summary>
      /// Pairs each connection with its objects. With no object list, every connection of the
      /// Server parameter (or every default one) gets null. An object that is itself a connection
      /// is its own connection; an object on no known connection is reported and skipped.
      /// </summary>
      private List<KeyValuePair<VIConnection, List<VIObjectCoreInterop>>> SplitByConnection(IList<VIObjectCoreInterop> moList)
      {
         var result = new List<KeyValuePair<VIConnection, List<VIObjectCoreInterop>>>();
         if (moList == null)
         {
            foreach (var connection in ConnectionListFromParameter ?? TryGetDefaultConnectionList())
               result.Add(new KeyValuePair<VIConnection, List<VIObjectCoreInterop>>(connection, null));
            return result;
         }

         var connections = CoreServiceFactory.CoreService.ConnectionService.ConnectionList;
         using (MessageHelper.SuppressObsoleteWarnings())
         {
            foreach (var mo in moList)
            {
               if (mo == null)
                  continue;

               var connection = mo as VIConnection;
               if (connection == null)
               {
                  var connectionDn = DistinguishedName.GetConnectionDn(mo.Uid);
                  connection = connections.FirstOrDefault(c => string.Equals(c.Id, connectionDn, StringComparison.OrdinalIgnoreCase));
               }
               if (connection == null)
               {
                  _messageHelper.WriteNonTerminatingError(new VimException(
                     "Core_BaseCmdlet_ObjectNotOnConnection", ErrorCategory.InvalidArgument,
                     string.Format("The object '{0}' is not on any connected server.", mo.Uid), targetObject: mo));
                  continue;
               }

               var index = result.FindIndex(p => string.Equals(p.Key.Id, connection.Id, StringComparison.OrdinalIgnoreCase));
               if (index < 0)
               {
                  result.Add(new KeyValuePair<VIConnection, List<VIObjectCoreInterop>>(connection, new List<VIObjectCoreInterop>()));
                  index = result.Count - 1;
               }
               result[index].Value.Add(mo);
            }
         }
         return result;
      }

      /// <summary>
      /// Calls DoWork for each connection in turn. A non-terminating error ends only the work for
      /// that connection; a distributed terminating one ends the cmdlet after all connections.
      /// </summary>
      private List<KeyValuePair<string, TaskInterop>> DoWorkInSequence(List<KeyValuePair<VIConnection, List<VIObjectCoreInterop>>> work)
      {
         var tasks = new List<KeyValuePair<string, TaskInterop>>();
         foreach (var item in work)
         {
            try
            {
               BeforeDoWork(item.Key, item.Value);
               // The work is the module's own code: its reads of obsolete members are not the
               // user's.
               using (MessageHelper.SuppressObsoleteWarnings())
                  AddTasks(tasks, item.Key.Id, DoWork(item.Key, item.Value));
            }
            catch (VimException ex) when (!ex.IsTerminating || ex.IsDistributedTerminating)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
            }
         }
         return tasks;
      }

      /// <summary>
      /// Runs one worker per connection on its own thread. The pipeline thread writes their output
      /// and queued messages as they come. An error a worker throws ends that worker; a
      /// terminating one ends the cmdlet once all workers have finished.
      /// </summary>
      private List<KeyValuePair<string, TaskInterop>> DoWorkInParallel(Util10.ParallelConnectionExecutor executor,
                                                                        List<KeyValuePair<VIConnection, List<VIObjectCoreInterop>>> work)
      {
         var sink = new ThreadSafeList();
         var tasks = new List<KeyValuePair<string, TaskInterop>>();
         var threads = new List<Thread>();
         var context = CmdletContext.Current;

         foreach (var item in work)
         {
            BeforeDoWork(item.Key, item.Value);
            var worker = executor.CreateWorker(sink, item.Key.Id, item.Value);
            var thread = new Thread(() =>
               {
                  try
                  {
                     // The workers are the module's own code: their reads of obsolete members
                     // are not the user's.
                     List<TaskInterop> workerTasks;
                     using (MessageHelper.SuppressObsoleteWarnings())
                        workerTasks = worker.Execute();
                     lock (tasks)
                        AddTasks(tasks, worker.ConnectionId, workerTasks);
                  }
                  catch (Exception ex)
                  {
                     var vimException = ex as VimException;
                     if (vimException != null && !vimException.IsTerminating)
                        CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
                     else
                        context.AddDistributedTerminatingError(vimException ??
                           new VimException(ex.GetType().Name, ErrorCategory.NotSpecified, ex.Message,
                                            VimExceptionSeverity.Terminating, innerException: ex, connectionId: worker.ConnectionId));
                  }
               }) { IsBackground = true, Name = "Worker for " + item.Key.Id };
            threads.Add(thread);
            thread.Start();
         }

         while (threads.Any(t => t.IsAlive))
         {
            if (StopRequested)
               throw new PipelineStoppedException();

            sink.ItemAdded.WaitOne(WorkerPollMs);
            WriteWorkerOutput(executor, sink);
         }
         WriteWorkerOutput(executor, sink);
         return tasks;
      }

      private void WriteWorkerOutput(Util10.ParallelConnectionExecutor executor, ThreadSafeList sink)
      {
         foreach (var obj in sink.TakeAll())
         {
            _outputHelper.AddToCache(obj);
            // The cmdlet's own output code (e.g. its client-side filters) is not the user's.
            using (MessageHelper.SuppressObsoleteWarnings())
               executor.WriteOutput(obj);
         }
         FlushPendingWrites();
      }

      private static void AddTasks(List<KeyValuePair<string, TaskInterop>> tasks, string connectionId, List<TaskInterop> newTasks)
      {
         if (newTasks == null)
            return;

         foreach (var task in newTasks)
         {
            if (task != null)
               tasks.Add(new KeyValuePair<string, TaskInterop>(connectionId, task));
         }
      }

      /// <summary>
      /// Writes the tasks when the cmdlet runs async, otherwise waits for each and writes what it
      /// gave.
      /// </summary>
      private void HandleTasks(List<KeyValuePair<string, TaskInterop>> tasks)
      {
         foreach (var task in tasks)
         {
            object result;
            if (ShouldRunAsync)
            {
               result = task.Value;
            }
            else
            {
               try
               {
                  result = WaitForTask(task.Value);
               }
               catch (VimException ex) when (!ex.IsTerminating)
               {
                  _messageHelper.WriteNonTerminatingError(ex);
                  continue;
               }
            }

            if (result != null)
            {
               _outputHelper.AddToCache(result);
               DoWrite(result, task.Key);
            }
         }
      }

      #endregion
   }
}
