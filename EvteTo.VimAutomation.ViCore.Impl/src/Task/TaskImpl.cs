namespace EvteTo.VimAutomation.ViCore.Impl.V1.Task
{
   using System;
   using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using VimBinding = EvteTo.Vim;
   using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;

   /// <summary>
   /// A task of the server ("Task-task-12"), as its info was read from the task manager.
   /// </summary>
   public class TaskImpl : VIObjectImpl, TaskInterop
   {
      #region Fields

      private readonly VimBinding.TaskInfo _info;

      #endregion

      public TaskImpl(VimBinding.TaskInfo info, VIAutomation client)
         : base(InteropHelper.ConvertToStringId(info.Task), info.Name, "Task", client)
      {
         _info = info;
      }

      #region Properties

      /// <summary>The state of the task: running while queued or running.</summary>
      public TaskState State
      {
         get
         {
            switch (_info.State)
            {
               case VimBinding.TaskInfoState.Success: return TaskState.Success;
               case VimBinding.TaskInfoState.Error: return TaskState.Error;
               default: return TaskState.Running;
            }
         }
      }

      /// <summary>The id of the object the task runs on ("HostSystem-host-12"), or null.</summary>
      public string ObjectId
      {
         get { return _info.Entity == null ? null : InteropHelper.ConvertToStringId(_info.Entity); }
      }

      public DateTime? StartTime
      {
         get { return _info.StartTime; }
      }

      public DateTime? FinishTime
      {
         get { return _info.CompleteTime; }
      }

      /// <summary>The result of a task that succeeded.</summary>
      public object Result
      {
         get { return VimBinding.VIConvert.FromWire(_info.Result); }
      }

      public CmdletTaskInfo CmdletTaskInfo
      {
         get { return null; }
      }

      /// <summary>The task's info as the server gave it.</summary>
      internal VimBinding.TaskInfo Info
      {
         get { return _info; }
      }

      #endregion
   }
}
