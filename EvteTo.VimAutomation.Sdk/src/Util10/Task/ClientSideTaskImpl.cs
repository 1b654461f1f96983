namespace EvteTo.VimAutomation.Sdk.Util10.Task
{
   using System;
   using System.Collections.Generic;
   using System.Threading;
   using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

   /// <summary>
   /// A task that runs in this process: its work is the completion callback, run on a thread of
   /// its own (after an optional task it follows).
   /// </summary>
   public class ClientSideTaskImpl : ClientSideTask
   {
      #region Fields

      protected float _percentComplete;
      protected DateTime _startTime;
      protected TaskState _state;
      protected TaskCompletedCallback _callBack;
      protected object _clientSideResult;

      private readonly string _id;
      private readonly string _connectionId;
      private readonly string _description;
      private readonly TaskInterop _previousTask;
      private readonly List<VimException> _nonTerminatingErrorList = new List<VimException>();
      private readonly ManualResetEvent _completed = new ManualResetEvent(false);
      private Exception _error;

      #endregion

      public ClientSideTaskImpl(string connectionId, string description, TaskCompletedCallback callBack)
         : this(connectionId, null, description, callBack)
      {
      }

      private ClientSideTaskImpl(string connectionId, TaskInterop previousTask, string description, TaskCompletedCallback callBack)
      {
         _id = "ClientSideTask-" + Guid.NewGuid().ToString("N");
         _connectionId = connectionId;
         _previousTask = previousTask;
         _description = description;
         _callBack = callBack;
         _state = TaskState.Running;
      }

      #region Starting

      /// <summary>
      /// Starts a task that runs the callback.
      /// </summary>
      public static TaskInterop Run(string connectionId, string description, TaskCompletedCallback callBack)
      {
         var task = new ClientSideTaskImpl(connectionId, description, callBack);
         task.Run();
         return task;
      }

      /// <summary>
      /// Starts a task that waits for <paramref name="previousTask"/> (when it is a client-side
      /// task) and then runs the callback with that task's result.
      /// </summary>
      public static TaskInterop Run(string connectionId, TaskInterop previousTask, string description, TaskCompletedCallback callBack)
      {
         var task = new ClientSideTaskImpl(connectionId, previousTask, description, callBack);
         task.Run();
         return task;
      }

      /// <summary>
      /// Runs the callback on a thread of its own.
      /// </summary>
      protected virtual void Run()
      {
         _startTime = DateTime.UtcNow;
         _state = TaskState.Running;
         new Thread(WorkerThread) { IsBackground = true }.Start();
      }

      private void WorkerThread()
      {
         try
         {
            var previous = _previousTask as ClientSideTaskImpl;
            if (previous != null)
            {
               previous.Wait();
               _clientSideResult = previous.Result;
            }
            if (_callBack != null)
               _clientSideResult = _callBack(this, _clientSideResult);
            SetTaskCompletion(TaskState.Success);
         }
         catch (Exception ex)
         {
            _error = ex;
            SetTaskCompletion(TaskState.Error);
         }
      }

      #endregion

      #region Completion

      /// <summary>
      /// Ends the task in the given state.
      /// </summary>
      protected void SetTaskCompletion(TaskState state)
      {
         _state = state;
         if (state != TaskState.Running)
         {
            _percentComplete = 100;
            _completed.Set();
         }
      }

      /// <summary>
      /// Blocks until the task has ended; throws the error that ended it.
      /// </summary>
      public void Wait()
      {
         _completed.WaitOne();
         if (_error != null)
            throw _error as VimException
                  ?? new VimException("Core_ClientSideTask_Failed", ErrorCategory.NotSpecified, _error.Message, innerException: _error);
      }

      #endregion

      #region ClientSideTask

      public string Id
      {
         get { return _id; }
      }

      public string ConnectionId
      {
         get { return _connectionId; }
      }

      public string Description
      {
         get { return _description; }
      }

      public float PercentComplete
      {
         get { return _percentComplete; }
      }

      public DateTime StartTime
      {
         get { return _startTime; }
      }

      public TaskState State
      {
         get { return _state; }
      }

      public object Result
      {
         get { return _clientSideResult; }
      }

      public List<VimException> NonTerminatingErrorList
      {
         get { return _nonTerminatingErrorList; }
      }

      public CmdletTaskInfo CmdletTaskInfo
      {
         get { return _previousTask == null ? null : _previousTask.CmdletTaskInfo; }
      }

      #endregion
   }

   /// <summary>
   /// What the cmdlet asked for when it started a task.
   /// </summary>
   public class CmdletTaskInfoImpl : CmdletTaskInfo
   {
      public CmdletTaskInfoImpl(CmdletTaskName cmdletTaskName, bool isRequestedAsync)
      {
         CmdletTaskName = cmdletTaskName;
         IsRequestedAsync = isRequestedAsync;
      }

      public CmdletTaskName CmdletTaskName { get; private set; }

      public bool IsRequestedAsync { get; private set; }
   }
}
