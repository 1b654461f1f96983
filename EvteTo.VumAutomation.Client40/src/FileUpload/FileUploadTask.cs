/*
 * Runs a caller-supplied callback as a client-side task on its own thread and records success or
 * error when the callback returns. The static Run creates the task and starts it. The override
 * records the start time, marks the task Running and returns at once, leaving the worker thread to
 * invoke the callback and set the final state. Any exception from the callback marks the task as
 * Error.
 */
using System;
using System.Threading;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VumAutomation.Client40.FileUpload
{
   public class FileUploadTask : ClientSideTaskImpl
   {
      private VumClient _client;

      protected FileUploadTask(VIAutomation client, TaskCompletedCallback callBack)
        : base(client.ConnectionId, "", callBack)
      {
         // The client must be a VumClient; any other VIAutomation makes this cast throw.
         _client = (VumClient)client;
      }

      public static FileUploadTask Run(VIAutomation client, TaskCompletedCallback callback)
      {
         FileUploadTask task = new FileUploadTask(client, callback);
         task.Run();
         return task;
      }
      
      public virtual void SetPercentComplete(float percentComplete)
      {
         // Rounds to a whole percent. Math.Round rounds half to even here, so 42.5 becomes 42 and
         // 43.5 becomes 44.
         _percentComplete = (float)Math.Round(percentComplete, 0);
      }

      protected override void Run()
      {
         //set the times to compute upload speed
         _startTime = DateTime.UtcNow;

         _state = TaskState.Running;

         Thread t = new Thread(new ParameterizedThreadStart(WorkerThread));
         t.Start();
      }

      private void WorkerThread(Object obj)
      {
         LocalDataStoreSlot slot;
         int threadid = Thread.CurrentThread.ManagedThreadId;
         // The task is stored in a named data slot keyed by the worker's managed thread id, so
         // code running on this thread can look it up through that name.
         slot = Thread.GetNamedDataSlot(threadid.ToString());
         if (slot == null)
         {
            slot = Thread.AllocateNamedDataSlot(Thread.CurrentThread.ManagedThreadId.ToString());
         }
         Thread.SetData(slot, this);
         try
         {
            _callBack(this, _clientSideResult);
            SetTaskCompletion(TaskState.Success);
         }
         catch (VimException)
         {
            SetTaskCompletion(TaskState.Error);
         }
         catch (Exception)
         {
            SetTaskCompletion(TaskState.Error);
         }
      }
   }
}
