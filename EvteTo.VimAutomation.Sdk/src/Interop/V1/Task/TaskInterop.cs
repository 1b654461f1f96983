namespace EvteTo.VimAutomation.Sdk.Interop.V1.Task
{
   using System.Collections.Generic;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

   /// <summary>
   /// A task started by a cmdlet.
   /// </summary>
   public interface TaskInterop
   {
      string Id { get; }

      /// <summary>
      /// What the cmdlet asked for when it started the task.
      /// </summary>
      CmdletTaskInfo CmdletTaskInfo { get; }
   }

   /// <summary>
   /// A task that runs in this process instead of on a server.
   /// </summary>
   public interface ClientSideTask : TaskInterop
   {
      TaskState State { get; }

      /// <summary>
      /// Errors that did not stop the task.
      /// </summary>
      List<VimException> NonTerminatingErrorList { get; }

      object Result { get; }
   }

   /// <summary>
   /// The cmdlet side of a task: which operation, and whether the caller asked not to wait.
   /// </summary>
   public interface CmdletTaskInfo
   {
      CmdletTaskName CmdletTaskName { get; }

      bool IsRequestedAsync { get; }
   }

   public enum TaskState
   {
      Running,
      Success,
      Error
   }

   /// <summary>
   /// The cmdlet operations that start tasks.
   /// </summary>
   public enum CmdletTaskName
   {
      Unknown,
      MoveVM
   }

   /// <summary>
   /// The work of a client-side task: gets the task and the result of the task it follows, and
   /// returns the task's result.
   /// </summary>
   public delegate object TaskCompletedCallback(ClientSideTask task, object result);
}
